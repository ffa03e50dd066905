/*
 * Minigame button choices, implicitly numbered from 0 (Replay) to 2 (Exit).
 */
using UnityEngine;

public enum MinigameButtons
{
	Replay,
	Restart,
	Exit,
}
