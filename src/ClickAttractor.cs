/*
 * Sends a NavMeshAgent to the spot the player touches on path colliders. Each BrodcastCollider's
 * Input event is wired to a handler that, on the Began phase, reads the point from
 * TraceCollider.Instance.Hit and makes it the agent's destination. Renderers of both collider sets
 * are hidden at start.
 */
using UnityEngine;

public class ClickAttractor : MonoBehaviour {

	public NavMeshAgent agent;

	public BrodcastCollider[] pathColliders;

	public BrodcastCollider[] outPathColliders;
	// Use this for initialization
	void Start () {
		EnableRenderers(false);

		AttachColliders();
	}

	public void EnableRenderers(bool enable) {
		for (int i = 0; i < pathColliders.Length; i++) {
			// Colliders without a renderer are skipped.
			if (pathColliders[i].renderer != null) {
				pathColliders[i].renderer.enabled = enable;
			}
		}

		for (int i = 0; i < outPathColliders.Length; i++) {
			if (outPathColliders[i].renderer != null) {
				outPathColliders[i].renderer.enabled = enable;
			}
		}
	}

	public void AttachColliders() {
		for (int i = 0; i < pathColliders.Length; i++) {
			// Each call adds another subscription, so calling this twice makes each touch run the
			// handler twice.
			pathColliders[i].Input += new BrodcastCollider.InputEventHandler(OnPathInput);
		}

		for (int i = 0; i < outPathColliders.Length; i++) {
			outPathColliders[i].Input += new BrodcastCollider.InputEventHandler(OnOutPathInput);
		}
	}

	public void DetachColliders() {
		for (int i = 0; i < pathColliders.Length; i++) {
			// A new delegate for the same method on this instance compares equal, so this removes
			// the one added in AttachColliders.
			pathColliders[i].Input -= new BrodcastCollider.InputEventHandler(OnPathInput);
		}
		
		for (int i = 0; i < outPathColliders.Length; i++) {
			outPathColliders[i].Input -= new BrodcastCollider.InputEventHandler(OnOutPathInput);
		}
	}

	private void OnPathInput(InputPhase inputPhase, BrodcastCollider brodcastCollider) {
		if (inputPhase == InputPhase.Began) {
			agent.destination = TraceCollider.Instance.Hit.point;
		}
	}

	private void OnOutPathInput(InputPhase inputPhase, BrodcastCollider brodcastCollider) {
		if (inputPhase == InputPhase.Began) {
			NavMeshHit hit = new NavMeshHit();
			// The closest-edge result is used only by the log below; the destination is still the
			// raw hit point.
			bool r = NavMesh.FindClosestEdge(TraceCollider.Instance.Hit.point, out hit, -1);
			if (Debugger.DebugLog)
				Debug.Log("OutHit: " + hit.position + ", " + r);
			agent.destination = TraceCollider.Instance.Hit.point;
		}
	}

}
