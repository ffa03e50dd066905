using UnityEngine;

/// <summary>
/// Cutscene that ends the game and shows the score (or end movie)
/// </summary>
public class EndGame : Cutscene
{
	public EndGame() : this(0)
	{
	}

	public EndGame(int id) : this(IgnoreCutsceneId, CutsceneFlags.Default, id)
	{
	}
	
	/// <summary>
	/// The cos argument is accepted but not stored.
	/// </summary>
	public EndGame(int id, CutsceneFlags flags, int cos) : base(id, flags)
	{
	}
	
	public override void Start()
	{
		base.Start();
		// Marked finished before the game-ending call so the cutscene does not stay in the playing
		// list.
		IsPlaying = false;
		AdventureManager.Instance.EndGame();
	}
}
