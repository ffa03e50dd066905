/// <summary>
/// One point of an NPC_MoveTo path: the name of the scene marker to walk to and how to walk there.
/// </summary>
[System.Serializable]
public class NPC_MoveTarget
{
	public string targetName;
	public WalkType walkType;

	public NPC_MoveTarget(string targetName, WalkType walkType)
	{
		this.targetName = targetName;
		this.walkType = walkType;
	}
}
