/// <summary>
/// How a scene is entered; Normal is 0 and so the default value.
/// </summary>
public enum EnterMode
{
	Normal,
	Loading,
	BackFromMinigame,
}
