using UnityEngine;

/// <summary>
/// Turns an NPC's head toward the one it talks to. The head follows the target only while
/// forceAttention is set (during a conversation).
/// </summary>
public class NPCHeadCtrl : MonoBehaviour
{
	public Transform head;
	public float turnSpeed = 5f;
	public bool forceAttention;
	
	private Transform target;
	
	public void SetTarget(Transform target)
	{
		this.target = target;
	}
	
	void LateUpdate()
	{
		if (!forceAttention || head == null || target == null)
			return;
		Vector3 dir = target.position - head.position;
		if (dir.sqrMagnitude < 0.0001f)
			return;
		head.rotation = Quaternion.Slerp(head.rotation, Quaternion.LookRotation(dir), turnSpeed * Time.deltaTime);
	}
}
