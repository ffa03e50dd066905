using UnityEngine;

/// <summary>
/// Phase of a pointer input that TraceCollider raises on a BrodcastCollider. The files spell the
/// same phase several ways, so the other names are aliases of the four values: press (InputBegan),
/// release (InputEnded), and the pointer entering or leaving a collider while held.
/// </summary>
public enum InputPhase
{
	InputBegan = 0,
	InputEnded = 1,
	InputFocusOn = 2,
	InputFocusOff = 3,
	
	Began = InputBegan,
	Begin = InputBegan,
	Started = InputBegan,
	
	Ended = InputEnded,
	ended = InputEnded,
	Up = InputEnded,
}
