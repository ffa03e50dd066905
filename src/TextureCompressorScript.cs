/*
 * Holds four inspector-set texture arrays grouped by size; Start and Update do nothing.
 */
using UnityEngine;

public class TextureCompressorScript : MonoBehaviour
{
    
	public Texture2D[] texture128;
	public Texture2D[] texture256;
	public Texture2D[] texture512;
	public Texture2D[] texture1024;


	void Start()
	{
	}
	
	
	void Update()
	{
		
		
	}
	
}
