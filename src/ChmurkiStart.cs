/*
 * Offsets the first five chmurka objects to different normalized points in their own clips, so
 * their animations never move in step.
 */
using UnityEngine;

public class ChmurkiStart : MonoBehaviour
{
	public GameObject[] chmurka;
	
	private void Start ()
	{
		chmurka[0].animation["Chmurka1"].normalizedTime = 0.21428572f;
		chmurka[1].animation["Chmurka2"].normalizedTime = 0.4857143f;
		chmurka[2].animation["Chmurka3"].normalizedTime = 0.6571429f;
		chmurka[3].animation["Chmurka4"].normalizedTime = 0.51428574f;
		chmurka[4].animation["Chmurka5"].normalizedTime = 0.35714287f;
	}
}
