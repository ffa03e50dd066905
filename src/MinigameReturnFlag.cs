/// <summary>
/// Minigame result flag in which Fail is 0, the default, and Success is 1.
/// </summary>
public enum MiniGameReturnFlag
{
	Fail = 0,
	Success = 1,
}
