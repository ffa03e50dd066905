/*
 * Bit flags that combine with |, e.g. Crossfade | Play | StopOnFinish is 0x8006.
 */
using System;
using UnityEngine;

[Flags]
public enum ItemAnimationMode
{
	Default = 0x0000, 
	
	Blend = 0x0001,
	Crossfade = 0x0002,
		
	Play = 0x0004,
	SetFrame = 0x0008,
	
	FireAndForget = 0x1000,
	Random = 0x2000,
	
	StopOnFastForward = 0x4000,
	StopOnFinish = 0x8000
}
