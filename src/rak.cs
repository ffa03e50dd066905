/*
 * Drives an animated enemy with two colliders. Start builds the "stay" and "stay2" clips and calls
 * Restart. Restart re-enables both colliders, plays "stay", and for rak2 puts the parent back at
 * starPosition. WynurzAtakuj plays the parent's emerge clip and runs Chowaj, which attacks,
 * disables the colliders and plays the parent's retreat clip.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class rak : MonoBehaviour
{
	public GameObject kollider;
	public GameObject kollider2;
	public Vector3 starPosition;
	public bool rak2;
	public AudioSource sound;
	public SkinnedMeshRenderer meshRenderer;
	
	void Start()
	{
		// Frames 0–1 and 1–4 of the attack clips become separate clips named "stay" and "stay2".
		animation.AddClip(animation["claws_attack"].clip, "stay", 0, 1);
		animation.AddClip(animation["claws_attack2"].clip, "stay2", 1, 4);
		animation["claws_attack2"].wrapMode = WrapMode.Loop;
		animation["claws_attack"].wrapMode = WrapMode.Loop;
		
		Restart();
	}
	
	public void Restart()
	{
		if (rak2)
		{
			transform.parent.transform.position = starPosition;
			transform.parent.transform.localRotation = Quaternion.Euler(Vector3.zero);
			meshRenderer.enabled = true;
		}
		
		animation.Play("stay");
		kollider.collider.enabled = true;
		kollider2.collider.enabled = true;
		// Name-based StopCoroutine stops Chowaj because it was started by name, so a restart
		// cancels a retreat in progress.
		StopCoroutine("Chowaj");
		sound.Stop();
	}

	public void Atakuj()
	{
		animation.CrossFade("claws_attack", 0.5f);
		sound.Play();
	}
	
	public void WynurzAtakuj()
	{
		transform.parent.animation.Play("rakWynurza");
		StartCoroutine("Chowaj");
	}
	
	IEnumerator Chowaj()
	{
		yield return new WaitForSeconds(0.3f);
		sound.Play();
		animation.CrossFade("claws_attack2", 2.0f);
		yield return new WaitForSeconds(animation["claws_attack2"].length);
		kollider.collider.enabled = false;
		kollider2.collider.enabled = false;
		animation.CrossFade("claws_attack", 1.0f);
		yield return new WaitForSeconds(0.3f);
		sound.Stop();
		transform.parent.animation.Play("rakUcieka");
	}
}
