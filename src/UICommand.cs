/*
 * UI command choices: Replay is 0 and Restart is 1.
 */
using UnityEngine;

public enum UICommand
{
	Replay,
	Restart,
}
