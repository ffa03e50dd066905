/*
 * Rotates this object about the world up axis at a speed picked from SzybkoscDlaPoziomu by the
 * difficulty flag, which is read one frame after Start.
 */
using UnityEngine;
using System.Collections;

public class KomarRot : MonoBehaviour {
	public int[] SzybkoscDlaPoziomu;
	public mainOrzechy main;
	
	public float Os;
	private int poziom;
	
	// Use this for initialization
	void Start () {
		Os = 0;
		StartCoroutine(WaitFrame());
	}
	
	IEnumerator WaitFrame() {
		yield return new WaitForEndOfFrame();
		poziom = AdventureManager.Instance.GetFlagValue(AdventureGame.flag_Difficulty);
	}
	
	// Update is called once per frame
	void Update () {		
		// Until WaitFrame reads the flag, poziom is 0, so the first frames use entry 0.
		Os += SzybkoscDlaPoziomu[poziom] * Time.deltaTime;
		this.transform.rotation = Quaternion.AngleAxis(Os + 140 , Vector3.up);
	}
}
