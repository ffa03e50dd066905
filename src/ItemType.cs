using UnityEngine;

/// <summary>
/// Values of AdventureItem.type, the same as AdventureGame.ActorType (actor 0, item 1, npc 2).
/// </summary>
public enum ItemType
{
	NPC = 2,
}
