/*
 * Cursor kinds numbered 0 to 5 in declaration order, with NONE as 0.
 */
using UnityEngine;

public enum CursorType
{
	NONE, PICK, SPEAK, DOOR, EXIT,
	FOTO
}
