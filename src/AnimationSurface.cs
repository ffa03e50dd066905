/*
 * Serializable pair of a maximum speed and an integer layer mask.
 */
using System;
using UnityEngine;

[Serializable]
public class AnimationSurface
{
	public float maxSpeed;
	public int layerMask;

	public AnimationSurface(float speed, int mask) {
		maxSpeed = speed;
		layerMask = mask;	
	}
}
