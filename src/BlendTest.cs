using UnityEngine;

public class BlendTest : MonoBehaviour {

    public Animation anim;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
        // Key 1 blends speak_4 and walk together with target weights 1 and 2.
        if (Input.GetKeyDown(KeyCode.Alpha1)) {
            anim.Blend("speak_4", 1);
            anim.Blend("walk", 2);
        }
	}
}
