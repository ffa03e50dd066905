/*
 * Drives a catfish that surfaces on cue. Restart puts it at a fixed local position with its
 * collider off and its colour transparent. Wynurz plays particles, then after 0.4 s plays a sound
 * and the surfacing animation.
 */
using UnityEngine;
using System.Collections;

public class Sumik : MonoBehaviour {
	public ParticleSystem partic;
	public GameObject kolider;
	public AudioSource sound;
	// Use this for initialization
	void Start () {
		Restart();
	}
	
	public void Restart()
	{
		transform.localPosition = new Vector3(98.23515f,56.42212f,1.326309f);
		transform.localScale = new Vector3(1.5f,1.5f,1.5f);
		
		animation.Stop();
		kolider.collider.enabled=false;
		// Stopping by name works because Wynurz starts Czekaj by the same string, so a restart
		// within 0.4 s cancels the surfacing.
		StopCoroutine("Czekaj");
		renderer.material.color = new Color(1f,1f,1f,0f);
		sound.Stop();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public void Wynurz()
	{
		partic.Play();
		
		StartCoroutine("Czekaj");
	}
	
	IEnumerator Czekaj()
    {
        yield return new WaitForSeconds(0.4f);
        
		sound.Play();
		animation.Play("sumWynurza");
    }
}
