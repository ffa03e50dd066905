/// <summary>
/// Pairs a Vector3 position with a WalkType; a default instance holds Vector3.zero and
/// WalkType.Default.
/// </summary>
public struct MoveTarget
{
	public UnityEngine.Vector3 pos;
	public WalkType walkType;
}
