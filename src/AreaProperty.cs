/*
 * Identifies an area property; members take implicit values 0 through 4 in declaration order.
 */
using UnityEngine;

public enum AreaProperty
{
	ORTHOGONALSIZE,
	DISPLACEMENT_X,
	DISPLACEMENT_Y,
	COLOR,
	SCALE
}
