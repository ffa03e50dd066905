/*
 * Sets the "claws_attack" clip on this object to loop.
 */
using UnityEngine;

public class KaczkiRak : MonoBehaviour {
    public GameObject parent;

	void Start ()
    {
        animation["claws_attack"].wrapMode = WrapMode.Loop;
	}

}
