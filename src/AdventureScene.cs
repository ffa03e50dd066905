using System;

/// <summary>
/// One scene: file is the level name Application.LoadLevel gets, items the actor ids installed on
/// entry, music the clip names for SoundSystem.SetMusic, and the two root cutscene lists played
/// after install (dialogsOnLoad) and by EnterStageCutscene (dialogsOnEnter).
/// </summary>
[Serializable]
public class AdventureScene
{
	public int id;
	public string file;
	public int[] items;
	public string[] music;
	public int[] dialogsOnLoad;
	public int[] dialogsOnEnter;
}
