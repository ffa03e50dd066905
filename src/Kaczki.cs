/*
 * Runs a minigame in which a NavMeshAgent on the object named by nazwaUszata travels along paths
 * and collects five kaczka. A trail emitter follows it, sized to its speed, and this object's
 * height tracks the agent's z position. Start finds the agent, and then the first LateUpdate runs
 * Init, which builds masks for the nav layers "Dodatkowe1".."Dodatkowe10" and resets the
 * collectables. As the run goes on, ZmianaTrasy changes which layers and walk areas are open.
 * WykonajRestart reopens all of them, and WykonajRestartUszat puts the agent back at the start or
 * at the rakPosition checkpoint given by rakId. Koniec and Porazka pass the result to main.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;



public class Kaczki : MonoBehaviour
{
    public mainKaczki main;
    public Transform start;
    public Transform Uszat;
    public GameObject smugaparent;
    public ParticleEmitter smuga;
    public GameObject kamera;
    public List<GameObject> kaczka;
    public GameObject[] kaczkaMiga;
    public List<GameObject> kaczkaObj;
    public List<GameObject> kaczkaColl;
    public List<ParticleEmitter> gwiazdka;
    public Transform[] rakPosition;
    /// <summary>
    /// Number of kaczka collected so far; it is also the index of the next slot ZbierzKaczke shows.
    /// </summary>
    public int zebrane;
    /// <summary>
    /// Index into rakPosition of the checkpoint used on restart, or -1 to restart from start.
    /// </summary>
    public int rakId;
    public string nazwaUszata = "MisUszatekKajakKaczki";
    public GameObject finishColl;
    public NavMeshAgent navAgent;
    private float uszatVel;
    private NavMeshHit hit;
    private bool firstRun = true;
    /// <summary>
    /// Nav layer numbers for "Dodatkowe1".."Dodatkowe10"; layerMask holds the matching single-bit
    /// masks 1 &lt;&lt; layer.
    /// </summary>
    private int[] layer = new int[10];
    public int[] layerMask = new int[10];

    /// <summary>
    /// Finds the agent by name only when none was assigned. It copies its NavMeshAgent and
    /// UszatKolizje, slows its "hit" clip to 0.8 and gives it an AudioListener.
    /// </summary>
    void Start()
    {
        if (GameObject.Find(nazwaUszata) && Uszat == null)
        {
            Uszat = GameObject.Find(nazwaUszata).transform;
            smugaparent.transform.position = Uszat.transform.position;
            navAgent = Uszat.GetComponent<NavMeshAgent>();
            main.kolizje = Uszat.GetComponent<UszatKolizje>();
            Uszat.animation["hit"].speed = 0.8f;
            Uszat.gameObject.AddComponent<AudioListener>();
        }
    }

    /// <summary>
    /// Runs from the first LateUpdate, which comes after Start has assigned navAgent. It opens
    /// layers 0–2, parks this object and the camera at the start framing, clears the count and
    /// checkpoint, and resets the first five collectable slots.
    /// </summary>
    public void Init()
    {
        for (int i = 0; i < 10; i++)
        {
            layer[i] = NavMesh.GetNavMeshLayerFromName("Dodatkowe" + (i+1));
            layerMask[i] = 1 << layer[i];
        }
        navAgent.walkableMask = layerMask[0] | layerMask[1] | layerMask[2];


                
        transform.position = new Vector3(0, 200, -200);
        kamera.transform.localPosition = new Vector3(67.96056f, 15, 0);

        zebrane = 0;
        rakId = -1;

        for (int i = 0; i < 5; i++)
        {
            kaczka[i].renderer.enabled = false;
            gwiazdka[i].ClearParticles();
            kaczkaObj[i].transform.localPosition = Vector3.zero;
            kaczkaObj[i].animation.Play("007_kaczka" + (i + 1));
            kaczkaColl[i].collider.active = true;
            kaczkaMiga[i].animation.Stop();
            
        }

        finishColl.active = false;
        // Stops any blinking sequence left over from an earlier run.
        StopCoroutine("KaczkiMigaja");
    }

    void LateUpdate()
    {
        if (firstRun)
        {
            firstRun = false;
            Init();
        }
    }

    void Update()
    {

        if (Uszat != null)
        {
            // Follows the agent only while its z is between 20 and 111, setting y to z+180; for
            // example, z 50 gives y 230. Outside that band the height stays where it last was.
            if (Uszat.transform.position.z < 111)
            {
                if (Uszat.transform.position.z > 20)
                {
                    transform.position = new Vector3(transform.position.x, (Uszat.transform.position.z + 180), transform.position.z);
                }
            }
            uszatVel = navAgent.velocity.magnitude;
            smugaparent.transform.position = Uszat.transform.position;
            // The trail's particle lifetime is 0.8 times the agent's speed, so a speed of 2.5
            // gives 2.0. Below a speed of 0.05 it is zero, so no trail is left while the agent
            // stands still.
            if (uszatVel > 0.05)
            {
                smuga.maxEnergy = uszatVel * 0.8f;
                smuga.minEnergy = uszatVel * 0.8f;
            }
            else
            {
                smuga.maxEnergy = 0;
                smuga.minEnergy = 0;
            }
        }
    }

    /// <summary>
    /// Attaches walk areas sciezka_1..sciezka_10, allows all ten nav layers and switches the agent
    /// off; WykonajRestartUszat switches it back on.
    /// </summary>
    public void WykonajRestart()
    {
        for (int i = 1; i < 11; i++) 
        {
            AdventureManager.Instance.AttachWalkArea("sciezka_" + i, true);
        }
        navAgent.walkableMask = layerMask[0] | layerMask[1] | layerMask[2] | layerMask[3] | layerMask[4] | layerMask[5] | layerMask[6] | layerMask[7] | layerMask[8] | layerMask[9];
        navAgent.enabled = false;
    }

    public void WykonajRestartUszat()
    {
        // The agent stays disabled while the transform is moved, and is enabled again only after,
        // so it resumes from the new spot.
        navAgent.enabled = false;

        if (rakId >= 0)
        {
            Uszat.position = rakPosition[rakId].position;
            Uszat.rotation = rakPosition[rakId].rotation;
        }
        else
        {
            Uszat.position = start.position;
            Uszat.rotation = start.rotation;
            transform.position = new Vector3(0, 200, -200);
            kamera.transform.localPosition = new Vector3(67.96056f, 15, 0);
        }

        smugaparent.transform.position = Uszat.transform.position;

        // Each checkpoint 0–3 has its own parent height and camera framing. Any other rakId of 0
        // or more keeps the current framing.
        if (rakId == 0)
        {
            transform.position = new Vector3(0, 222.6765f, -200);
            kamera.transform.localPosition = new Vector3(85.95132f, 15, 0);
        }
        if (rakId == 1)
        {
            transform.position = new Vector3(0, 243.466f, -200);
            kamera.transform.localPosition = new Vector3(63.31748f, 15, 0);
        }
        if (rakId == 2)
        {
            transform.position = new Vector3(0, 290, -200);
            kamera.transform.localPosition = new Vector3(70.53904f, 15, 0);
        }
        if (rakId == 3)
        {
            transform.position = new Vector3(0, 232.7915f, -200);
            kamera.transform.localPosition = new Vector3(28.96918f, 15, 0);
        }
        
        // The destination is set to the spot just teleported to, so the agent stands still after
        // the restart.
        navAgent.enabled = true;
        if (rakId >= 0)
        {
            navAgent.destination = rakPosition[rakId].position;
        }
        else
        {
            navAgent.destination = start.position;
        }

        navAgent.updatePosition = true;
        navAgent.updateRotation = true;
        smuga.maxEnergy = 0;
        smuga.minEnergy = 0;
        smuga.ClearParticles();
        Uszat.animation.Stop();
        Uszat.animation.Play("idle_1");
        main.rak[0].animation.Play();
        main.rak[1].animation.Play();
        for (int i = 0; i < 5; i++)
        {
            gwiazdka[i].ClearParticles();
        }
        
    }

    /// <summary>
    /// Shows the next slot in kaczka and advances the count. It then finds the touched duck's
    /// siblings by the path "&lt;parent name&gt;/KaczkaMala1" and "&lt;parent name&gt;/coll", and
    /// deactivates "coll" so the same duck can't be collected again.
    /// </summary>
    public void ZbierzKaczke(Collider kwak)
    {
        kaczka[zebrane].renderer.enabled = true;
        kaczka[zebrane].animation.Play("002_orzeszek");
        zebrane++;
        AdventureManager.Instance.PlaySfx("kaczka2");
        GameObject _kaczkaMala = GameObject.Find(kwak.transform.parent.name + "/KaczkaMala1");
        _kaczkaMala.animation.Play("007_kaczkaPodbicie");
        GameObject.Find(kwak.transform.parent.name + "/coll").active = false;
        AdventureManager.Instance.Hero.StopSwiming();
    }

    public void ZebraneAll()
    {
        StartCoroutine("KaczkiMigaja");
    }

    /// <summary>
    /// Starts each kaczkaMiga in turn, waiting one length of kaczkaMiga[0]'s "007_kaczkaMiga" clip
    /// before each start. WaitForSeconds uses scaled time.
    /// </summary>
    IEnumerator KaczkiMigaja()
    {
        for (int i = 0; i < kaczkaMiga.Length; i++)
        {
            yield return new WaitForSeconds(kaczkaMiga[0].animation["007_kaczkaMiga"].length);
            kaczkaMiga[i].animation.Play();
        }
        yield return new WaitForEndOfFrame();
    }


    public void Koniec()
    {
        main.Wygrana();
    }

    public void Porazka()
    {
        main.Porazka();
    }

    /// <summary>
    /// Each route value sets which nav layers the agent may use and attaches or detaches walk
    /// areas. Most values come in pairs that undo each other (1/2, 3/4, 5/6, 11/22), while 7 and 8
    /// both attach sciezka_9. Any other value changes nothing.
    /// </summary>
    public void ZmianaTrasy(int trasa)
    {
        if (trasa == 2)
        {
            navAgent.walkableMask = layerMask[1] | layerMask[2] | layerMask[3] | layerMask[4];
            AdventureManager.Instance.AttachWalkArea("sciezka_5", true);
            AdventureManager.Instance.AttachWalkArea("sciezka_4", true);
            AdventureManager.Instance.AttachWalkArea("sciezka_1", false);
        }
        if (trasa == 1)
        {
            navAgent.walkableMask = layerMask[0] | layerMask[1] | layerMask[2];
            AdventureManager.Instance.AttachWalkArea("sciezka_5", false);
            AdventureManager.Instance.AttachWalkArea("sciezka_4", false);
            AdventureManager.Instance.AttachWalkArea("sciezka_1", true);
        }
        if (trasa == 4)
        {
            navAgent.walkableMask = layerMask[4] | layerMask[5];
            AdventureManager.Instance.AttachWalkArea("sciezka_6", true);
            AdventureManager.Instance.AttachWalkArea("sciezka_3", false);
            AdventureManager.Instance.AttachWalkArea("sciezka_4", false);
            AdventureManager.Instance.AttachWalkArea("sciezka_2", false);
        }
        if (trasa == 3)
        {
            navAgent.walkableMask = layerMask[1] | layerMask[2] | layerMask[3] | layerMask[4];
            
            AdventureManager.Instance.AttachWalkArea("sciezka_3", true);
            AdventureManager.Instance.AttachWalkArea("sciezka_4", true);
            AdventureManager.Instance.AttachWalkArea("sciezka_2", true);
            AdventureManager.Instance.AttachWalkArea("sciezka_6", false);
        }
        if (trasa == 6)
        {
            navAgent.walkableMask = layerMask[4] | layerMask[6];
            AdventureManager.Instance.AttachWalkArea("sciezka_7", true);
            AdventureManager.Instance.AttachWalkArea("sciezka_4", false);
            AdventureManager.Instance.AttachWalkArea("sciezka_3", false);
            AdventureManager.Instance.AttachWalkArea("sciezka_2", false);
        }
        if (trasa == 5)
        {
            navAgent.walkableMask = layerMask[1] | layerMask[2] | layerMask[3] | layerMask[4];
            AdventureManager.Instance.AttachWalkArea("sciezka_7", false);
            AdventureManager.Instance.AttachWalkArea("sciezka_4", true);
            AdventureManager.Instance.AttachWalkArea("sciezka_3", true);
            AdventureManager.Instance.AttachWalkArea("sciezka_2", true);
        }
        if (trasa == 8)
        {
            navAgent.walkableMask = layerMask[6] | layerMask[7] | layerMask[8];
            AdventureManager.Instance.AttachWalkArea("sciezka_8", true);
            AdventureManager.Instance.AttachWalkArea("sciezka_9", true);
            AdventureManager.Instance.AttachWalkArea("sciezka_5", false);
        }
        if (trasa == 7)
        {
            navAgent.walkableMask = layerMask[4] | layerMask[6];
            AdventureManager.Instance.AttachWalkArea("sciezka_5", true);
            AdventureManager.Instance.AttachWalkArea("sciezka_8", false);
            AdventureManager.Instance.AttachWalkArea("sciezka_9", true);
        }
        if (trasa == 22)
        {
            navAgent.walkableMask = layerMask[8] | layerMask[9];
            AdventureManager.Instance.AttachWalkArea("sciezka_10", true);
            AdventureManager.Instance.AttachWalkArea("sciezka_8", false);
            AdventureManager.Instance.AttachWalkArea("sciezka_7", false);
        }
        if (trasa == 11)
        {
            navAgent.walkableMask = layerMask[6] | layerMask[7] | layerMask[8];
            AdventureManager.Instance.AttachWalkArea("sciezka_8", true);
            AdventureManager.Instance.AttachWalkArea("sciezka_7", true);
            AdventureManager.Instance.AttachWalkArea("sciezka_10", false);
        }
    }
}
