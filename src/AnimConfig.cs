using UnityEngine;

public class AnimConfig : MonoBehaviour {

    public string state;		
	
	
	// Use this for initialization
	void Start () {
        // Makes the clip named in state repeat rather than stop after one pass.
        animation[state].wrapMode = WrapMode.Loop;
	}
}
