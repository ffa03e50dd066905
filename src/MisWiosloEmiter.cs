/*
 * Watches two tracked transforms, and each time one drops below y = 0 it emits that entry's
 * particles once and plays a sound clip through AdventureManager. Each entry's underWater flag
 * blocks repeats until the point rises above 0 again. While the hero has forceRotate, the clip is
 * a random short one. Otherwise it is read from seq through the shuffled index table chlupId,
 * which is reshuffled after each full pass of seq. Start checks the array sizes but only logs
 * errors.
 */
using UnityEngine;

public class MisWiosloEmiter : MonoBehaviour {

    [System.Serializable]
    public class WiosloEmiter
    {
        public ParticleEmitter particle;
        public Transform pozycja;
        public bool underWater;
        public WiosloEmiter() {
            if(particle != null)
                particle.emit = false;
            underWater = false;
        }
    }

    public AudioClip[] machniecie;
    public AudioClip[] machniecieKrotkie;
    int[] chlupId;

    public int[] seq;
    int seqId;
	
    public WiosloEmiter[] wioslo;

    /// <summary>
    /// Number of shuffle passes made by each reshuffle.
    /// </summary>
    public int ileTasowan = 2;
	// Use this for initialization
	void Start () {
        if (wioslo.Length < 2)
            Debug.LogError("Nie ma przynajmniej dwoch wiosel");

        if (machniecie.Length < 1)
            Debug.LogError("Nie mamy chlapniec...");

        if (machniecieKrotkie.Length < 1)
            Debug.LogError("Nie ma przynajmniej jednego krotkiego chlapniecia");

        if (seq.Length < 1)
            Debug.LogError("Sekwencja jest za krotka...");

        for (int i = 0; i < seq.Length; i++) {
            if (seq[i] >= machniecie.Length)
                Debug.LogError("Nie ma tylu machniec aby obsluzyc ta sekwencje");
        }

        chlupId = new int[machniecie.Length];
        for (int i = 0; i < machniecie.Length; i++) {
            chlupId[i] = i;
        }
        Tasuj(ileTasowan);
	}
	
	// Update is called once per frame
	void Update () {
        CheckWioslo(0);
        CheckWioslo(1);
	}

    void CheckWioslo(int id) {
        if (wioslo[id].pozycja.position.y < 0 && !wioslo[id].underWater) {
            wioslo[id].particle.Emit();
            wioslo[id].underWater = true;
            PlaySfx();
        } 

        // A point at exactly 0 keeps its current state.
        if(wioslo[id].pozycja.position.y > 0) {
            wioslo[id].underWater = false;
        }
    }

    void PlaySfx() {
        if (AdventureManager.Instance.Hero.forceRotate) {
            int r = Random.Range(0, machniecieKrotkie.Length);
            AdventureManager.Instance.PlaySfx(new [] { machniecieKrotkie[r].name } );
        } else {
            // seq picks a slot and chlupId maps it to a clip, e.g. seq[0] = 1 with chlupId {2,0,1}
            // plays machniecie[0].
            AdventureManager.Instance.PlaySfx(new [] { machniecie[chlupId[seq[seqId]]].name } );
            
            seqId++;

            if (seqId == seq.Length)
            {
                Tasuj(ileTasowan);
            }
        }
    }

    void Tasuj(int count) {
        seqId = 0;
        for (int i = 0; i < count; i++)
        {
            for (int j = 0; j < machniecie.Length; j++)
            {
                int t = chlupId[j];
                // Each pass swaps every slot with a random one, repeated count times.
                int b = Random.Range(0, machniecie.Length);
                chlupId[j] = chlupId[b];
                chlupId[b] = t;
            }
        }
    }
}
