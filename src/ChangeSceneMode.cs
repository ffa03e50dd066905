/// <summary>
/// Selects the kind of scene change; implicit values run from 0 (Menu) to 6 (Loading).
/// </summary>
public enum ChangeSceneMode
{
	Menu, AdventureScene, Cutscene, 
	Minigame, Dress, Lessons,
	Loading,
}
