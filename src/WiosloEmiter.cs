/*
 * Plays a splash each time a paddle dips below world z -7.45. A per-paddle underWater flag makes
 * sure that each dip gives only one sound. Clips follow seq through a shuffled index table, which
 * is reshuffled when seq runs out. No splash plays during a crash or while main reports rotating.
 */
using UnityEngine;

public class WiosloEmiter : MonoBehaviour {
	
	[System.Serializable]
	public class WiosloEmiterPack {
		public Transform pozycja;
		public bool underWater;
		
		public WiosloEmiterPack() {
			underWater = false;
		}
	}

	public AudioClip[] machniecie;
	private int[] chlupId;
	public int[] seq;
	private int seqId;
	public WiosloEmiterPack[] wioslo;
	public Kolizje kolizja;
	public mainRiverraid main;
	public int ileTasowan = 2;

	void Start () {
		chlupId = new int[machniecie.Length];
		
		for(int i = 0; i < machniecie.Length; i++)
			chlupId[i] = i;
		Tasuj(ileTasowan);
	}
	
	// Update is called once per frame
	void Update () {
		CheckWioslo(0);
		CheckWioslo(1);
	}
	
	void CheckWioslo(int id)
	{
		
		// The flag is set even when the sound is skipped, so a dip during a crash stays silent
		// after the crash ends.
		if(wioslo[id].pozycja.position.z < -7.45f && wioslo[id].underWater == false)
		{
			wioslo[id].underWater = true;
			
			if(kolizja.kolizja == false && !main.IsRotating())
			{
				PlaySfx();
			}
		}
	
		if(wioslo[id].pozycja.position.z >= -7.45f)
		{
			wioslo[id].underWater = false;
		}
	}
	void PlaySfx(){
		// Each seq entry is an index into chlupId, so it must be below machniecie.Length.
		AdventureManager.Instance.PlaySfx (machniecie[chlupId[seq[seqId]]].name);
		seqId ++;
		if(seqId == seq.Length)
		{   Tasuj(ileTasowan);
		}
	}
	
	void Tasuj(int count)
	{
		seqId = 0;
		for(int i = 0; i < count; i++)
		{
			for(int j = 0; j < chlupId.Length; j++)
			{
				int curTmp = chlupId[j];
				// The integer Random.Range excludes its upper bound, so r is always a valid index.
				int r = Random.Range(0, chlupId.Length);
				chlupId[j] = chlupId[r];
				chlupId[r] = curTmp;
			}
		}
		
	}
}
