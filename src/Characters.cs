using UnityEngine;

/// <summary>
/// Actor ids for AdventureManager.FindActor.
/// </summary>
public enum Characters
{
	/// <summary>
	/// The hero, AdventureGame.ActorSymbol.MIS; minigameTester writes the literal 1.
	/// </summary>
	Teddy = 1,
}
