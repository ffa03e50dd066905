/*
 * Orders renderers left to right by the smallest x of their world-space bounds.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class BoundsComparer : IComparer<Renderer>

{
	public int Compare(Renderer x, Renderer y)
	{
		return x.bounds.min.x.CompareTo(y.bounds.min.x);
	}
}
