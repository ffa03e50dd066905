using System;

/// <summary>
/// Nav mesh layer mask an NPC (by actor symbol) walks on while its move area is set.
/// </summary>
[Serializable]
public class NpcMoveAreaSettings
{
	public string symbol;
	public int layerMask;
}
