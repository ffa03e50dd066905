/*
 * Plays the wagon animation once every 85 seconds of scaled time; HideWagon and ShowWagon switch
 * every sprite renderer off or on.
 */
using UnityEngine;

public class WagonikAnimacja : MonoBehaviour {

	public GameObject [] sprite;
	public GameObject wagon;
	float time;
	
	void Start () {
		time = 0;
	}
	
	void Update () {
		time += Time.deltaTime;
		if (time >= 85)
		{
			wagon.animation.Play();
			time = 0;
		}
	}
	
	public void HideWagon()
	{
		for(int i=0; i<sprite.Length; i++)
		{
			sprite[i].renderer.enabled = false;
		}
	}
	
	public void ShowWagon()
	{
		for(int i=0; i<sprite.Length; i++)
		{
			sprite[i].renderer.enabled = true;
		}
	}
}
