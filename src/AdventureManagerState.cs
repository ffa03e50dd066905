using UnityEngine;

public enum AdventureManagerState
{
	/// <summary>
	/// The explicit numbers keep each stage's value fixed even if members are reordered.
	/// </summary>
	Spawned = 0, 
	Initialized = 1, 
	Playing = 2, 
	NotInitialized = Spawned, // the state before Initialize(): AdventureManager reads this name, PlayMenu sets Spawned
}
