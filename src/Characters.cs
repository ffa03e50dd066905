using UnityEngine;

/// <summary>
/// Actor ids for AdventureManager.FindActor.
/// </summary>
public enum Characters
{
	/// <summary>
	/// The hero, AdventureGame.ActorSymbol.MIS.
	/// </summary>
	Teddy = 1,
}
