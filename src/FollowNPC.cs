/*
 * Keeps navAgent trailing followAgent. Each frame, if both the agent's current destination and the
 * agent itself are more than 7 units (squared 49) from the followed agent, the destination is
 * reset to the followed agent's position.
 */
using UnityEngine;

public class FollowNPC : MonoBehaviour
{
	public static readonly float SqrMoveDistance = 100;
	public static readonly float SqrStopDistance = 25;
	
	public static readonly float SqrMinDistance = 49;
	public static readonly float SqrMaxDistance = 144;
	
	public static readonly float MinSpeed = 2;
	public static readonly float MaxSpeed = 4;
	
	public NavMeshAgent followAgent;
	public NavMeshAgent navAgent;
	
	void Start ()
	{
	}
	
	void Update ()
	{
		float sqrDistance = Vector3.SqrMagnitude(navAgent.transform.position - followAgent.transform.position);
		float sqrStop = Vector3.SqrMagnitude(navAgent.destination - followAgent.transform.position);
			
		if (sqrStop > SqrMinDistance && sqrDistance > SqrMinDistance)
		{
			navAgent.destination = followAgent.transform.position;
		}
	}
}
