/*
 * Three dialog kinds, implicitly numbered 0 to 2 in declaration order.
 */
using UnityEngine;
using System;

public enum DialogType
{
	Action,
	Event,
	Dialog,
}
