/// <summary>
/// Minigame UI states: Hidden, Visible and five transition states, numbered 0 to 6.
/// </summary>
public enum MinigameUIState
{
	Hidden,
	Visible,
	TransitionToExit,
	TransitionToPause,
	TransitionToResume,
	TransitionToVisible,
	TransitionToHide,
}
