using System;

/// <summary>
/// One walk setup of a scene (BaseAdventureScene.moveAreas): the walk paths turned on, those
/// turned off, the under-walk paths, and the nav layer of each NPC. Arrays start empty, as the
/// engine's serializer leaves them.
/// </summary>
[Serializable]
public class MoveAreaDescription
{
	public string name;
	public BrodcastCollider[] onWalkPaths = new BrodcastCollider[0];
	public BrodcastCollider[] offWalkPaths = new BrodcastCollider[0];
	public BrodcastCollider[] onUnderWalkPaths = new BrodcastCollider[0];
	public NpcMoveAreaSettings[] npcSettings = new NpcMoveAreaSettings[0];
}
