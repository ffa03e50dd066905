using UnityEngine;

/// <summary>
/// One lily pad of the frog minigame. Its own Animation dips the pad ("LiscRuch", or "LiscRuch2"
/// while the first still plays) when a frog leaves or lands on it; plusk is the splash object,
/// whose Animation holds "plusk_once". A BrodcastCollider on the same object takes the clicks.
/// </summary>
public class Lisc : MonoBehaviour {
	
	public GameObject plusk;
}
