using System;

/// <summary>
/// Level name of a minigame scene id in the 100..199 range, keyed by id - 100.
/// </summary>
[Serializable]
public class AdventureMinigame
{
	public int id;
	public string file;
}
