/*
 * Handles the kayak's contacts and trigger zones in the river minigame, and writes the results
 * into the shared mainRiverraid state. A bank hit, a log trigger or an obstacle trigger sets
 * kolizja, plays bump feedback and starts CzekajNaRestart, which calls main.Restart one second
 * later. Green and orzech zones are counted, so the slowdown and the sand sound end only when the
 * last overlapping zone is left. Checkpoint triggers read a digit from the collider name to
 * advance progress, to restart, or to finish. A looping sand sound started in Start is muted at
 * first, and Update scales its volume with speed.
 */
using UnityEngine;
using System.Collections;

public class Kolizje : MonoBehaviour {
	public mainRiverraid main;
	public Sumik sumik;
	public rak rak1;
	public rak rak2;
	private Vector2 v1,v2;
	public GameObject[] kloda;
	private float dis, czas;
	/// <summary>
	/// Set by a crash; while true, bank crashes in OnCollisionEnter and checkpoint triggers are
	/// ignored, and WiosloEmiter stops paddle sounds.
	/// </summary>
	public bool kolizja;
	Vector3 punkt;

	public Transform dziub;
	public float collForce;
	public ForceMode forceMode;

	/// <summary>
	/// ileKolizji counts overlapping orzech zones only, while ileGreen counts green and orzech
	/// zones together, because both kinds set main.spowolnij.
	/// </summary>
	private int ileKolizji;
	private int ileGreen;

	private SoundPlayer playerPiasek;
	private bool piasek;


	void OnCollisionEnter(Collision collision)
	{
		// main.restart is already true while a restart is pending, so a second hit during that
		// second does nothing.
		if((collision.collider.tag=="1" || collision.collider.tag=="2") && !main.restart && kolizja==false)
		{
			main.kajak.animation.CrossFade("Bump",1f);
			main.partLewy.emit = false;
			main.partPrawy.emit = false;

			AdventureManager.Instance.PlaySfx ("8_uderzenieBrzeg");
			kolizja=true;
			czas=0;
			main.adventureManager.PlaySpeech(461, true);
			StartCoroutine(CzekajNaRestart());
		}
		else
		{
			// A hard hit happens when the rigidbody speed is more than 5 below main.velRel: velRel
			// 8 and speed 2 give 6, so it counts. The speed at the hit is saved in velUderzenia,
			// then speed, steering and animation state are cleared.
			if(main.velRel - main.kajak.rigidbody.velocity.magnitude > 5)
			{
		        main.kajak.animation.CrossFade("hit",1f);
				main.hitLoop = true;
				main.velUderzenia = main.vel;
				main.vel = 0f;
				main.tick = 0f;
				main.skretPrawo = false;
				main.skretLewo = false;
				main.skretStan = 0;
				main.aktualnaAnim = 0;
				main.partLewy.emit = false;
				main.partPrawy.emit = false;
				main.adventureManager.PlaySpeech(460, true);
  
				AdventureManager.Instance.PlaySfx ("8_uderzenieBrzeg");
			}
		}
	}
	
	/// <summary>
	/// Returns the cosine between the kayak's flattened right axis and the flattened direction to
	/// target, from -1 to 1: positive when target is to the right, negative when it is to the left,
	/// and 0 when target is straight above or below.
	/// </summary>
	float CheckCollisionSide(Vector3 target)
	{
		Vector3 vectorCol = target - transform.position;
		Vector3 right = transform.right;
		
		right.y=0;
		vectorCol.y=0;
		
		return Vector3.Dot (right, vectorCol.normalized);
	}

	void OnCollisionStay(Collision collision) 
	{
		// Only the first contact point is used, even when the collision reports several.
		ContactPoint contact = collision.contacts[0];
		Vector3 point = contact.point;
		Vector3 localPoint = point;
		localPoint -= transform.position;
		localPoint = transform.rotation * localPoint;
		if(localPoint.y < -3)
		{
			float collSide = CheckCollisionSide(point);
			
			// The push is applied at dziub, away from the contact side, so it both moves and turns
			// the kayak. A side value of exactly 0 takes the else branch.
			if(collSide < 0)
			{
				main.kajak.rigidbody.AddForceAtPosition(transform.right*collForce, dziub.transform.position, forceMode);
			}
			else
			{
				main.kajak.rigidbody.AddForceAtPosition(-transform.right*collForce, dziub.transform.position, forceMode);
			}
		}
	}

	void Update()
	{
		if(playerPiasek != null)
		{
			if(piasek)
			{
				// At SfxVolume 1 and speed 4 the sand volume is 4 * 0.1 = 0.4. At or below 0.5 it
				// is set to 0.
				if(main.kajak.rigidbody.velocity.magnitude <= 0.5f)
				{
					playerPiasek.volume = 0f;
				}
				else
				{
					playerPiasek.audio.volume = SoundSystem.Instance.SfxVolume * main.kajak.rigidbody.velocity.magnitude * 0.1f;
				}
			}
			else if(playerPiasek.volume > 0f)
			{
				playerPiasek.volume = 0f;
			}
		}
	}
	
	void OnTriggerEnter(Collider collider)
	{
		if(collider.tag=="green")
		{
			ileGreen++;
			main.spowolnij=true;
		}
		
		// Orzech counts as a green zone too, so both counters must drop back to 0 in
		// OnTriggerExit.
		if(collider.tag=="orzech")
		{
			main.spowolnij=true;
			ileGreen++;
			ileKolizji++;
			piasek = true;
		}
		
		if (collider.tag == "check" && kolizja==false)
		{
			// The sixth character of the collider name is the checkpoint number, so the name needs
			// at least six characters with a digit there, or Substring or int.Parse throws.
			// Hitting checkpoint 1 after any later checkpoint restarts the run through OnRestart.
			if(int.Parse(collider.name.Substring(5,1))==1 && main.checkpoint>0)
			{
				main.kajak.animation.CrossFade("idle_1",0.5f);
				main.OnRestart();
			}
			else if(int.Parse(collider.name.Substring(5,1)) >main.checkpoint)
			{
				main.checkpoint = int.Parse(collider.name.Substring(5,1));
				// Only a checkpoint higher than the current one gets here. Matching
				// main.check.Count means the last one, which calls Koniec once, guarded by
				// main.koniec.
				if(main.checkpoint==main.check.Count)
				{
					if(main.koniec==false)
					{
						if(kolizja==true)
						{
							main.checkpoint = int.Parse(collider.name.Substring(5,1))-1;
						}
						else
						{
							main.Koniec();
						}
					}
				}
			}
		}
		
		if (collider.tag =="32")
		{
			rak1.Atakuj();
		}
		
		if (collider.tag =="22")
		{
			rak2.WynurzAtakuj();
		}
		if (collider.tag =="42")
		{
			sumik.Wynurz();
		}
		// Log tags 33, 44, 55 and 66 play kloda[0] to kloda[3], so kloda needs four entries. Tag 3
		// crashes with no log animation. The kayak is pushed back 3 units on z.
		if (collider.tag =="33" || collider.tag =="44" || collider.tag =="55" || collider.tag =="66" || collider.tag =="3" )
		{
			if(!main.restart)
			{
				if (collider.tag =="33")
					kloda[0].animation.Play();
				if (collider.tag =="44")
					kloda[1].animation.Play();
				if (collider.tag =="55")
					kloda[2].animation.Play();
				if (collider.tag =="66")
					kloda[3].animation.Play();
				main.kajak.transform.position = new Vector3(main.kajak.transform.position.x, main.kajak.transform.position.y, main.kajak.transform.position.z-3);
				main.kajak.animation.CrossFade("Bump",0.5f);
				main.partLewy.emit = false;
				main.partPrawy.emit = false;
				kolizja=true;
				czas=0;
				main.adventureManager.PlaySpeech(461, true);
				StartCoroutine(CzekajNaRestart());
				AdventureManager.Instance.PlaySfx ("kloda_kajak");
			}
		}
		
		// Unlike the collision path, this does not test kolizja; only the main.restart guard stops
		// a repeat.
		if(collider.tag=="1" || collider.tag=="2")
		{
			if(!main.restart)
		    {    
		       main.kajak.animation.CrossFade("hit",1f);
		       main.partLewy.emit = false;
		       main.partPrawy.emit = false;
		       kolizja=true;
		       czas=0;
		       main.adventureManager.PlaySpeech(461, true);
		       StartCoroutine(CzekajNaRestart());
			}
		}
	}
	
	void OnTriggerExit(Collider collider)
	{
		if(collider.tag=="green")
		{
			// Slowdown stays on while any other green or orzech zone still overlaps.
			ileGreen--;
			if(ileGreen == 0)
				main.spowolnij=false;
		}
		
		if (collider.tag =="32")
		{
			rak1.animation.CrossFade("Default Take");
		}
		
		if (collider.tag =="orzech")
		{
			ileGreen--;
			if(ileGreen == 0)
				main.spowolnij=false;
			ileKolizji--;
			// The sand sound stays on until every overlapping orzech zone has been left.
			if(ileKolizji == 0)
			{
				piasek = false;
				if (playerPiasek != null)
					playerPiasek.volume = 0f;
			}
		}
	}
	
	/// <summary>
	/// Zeroes the zone counters so that slowdown and sand state don't carry into the next run.
	/// piasek is cleared only when the sand player exists.
	/// </summary>
	public void Restart()
	{
		ileGreen = 0;
		ileKolizji = 0;
		if(playerPiasek != null)
		{
			piasek = false;
			playerPiasek.volume = 0f;
		}
	}

	private void Start()
	{
		piasek = false;
		// The looping sand sound is started once and muted here; Update raises its volume while
		// piasek is set.
		playerPiasek = AdventureManager.Instance.PlaySfx (AudioClipFlags.Loop | AudioClipFlags.Sfx,
			"piasek_kajak");
		
		if(playerPiasek != null)
			playerPiasek.volume = 0f;
	}
	
	IEnumerator CzekajNaRestart()
    {
    	// StartCoroutine runs this up to the first yield at once, so main.restart is already true
    	// for any trigger handled later in the same frame.
    	main.restart = true;
    	main.minigameUI.HideUI();
    	main.OnDetach();
        yield return new WaitForSeconds(1f);
        main.Restart();
    }
}
