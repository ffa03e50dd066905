using System;

/// <summary>
/// One entry of AdventureItem.dialogs: the root cutscene ids for one AdventureGame.DialogEvent,
/// checked in order by CutsceneManager.GetValidCutscene.
/// </summary>
[Serializable]
public class AdventureDialogs
{
	public int[] ids;
}
