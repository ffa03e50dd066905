/*
 * Runs a kayak river minigame. Left and right input arrives from two broadcast colliders or the
 * arrow keys and becomes turn flags, a queued turn and a turn animation. FixedUpdate pushes the
 * kayak's rigidbody with an impulse scaled by vel, which eases toward different targets when going
 * straight, turning, hit, colliding or finishing. Update zooms and moves an orthographic camera
 * with speed. Restarts and the ending go through Fade2: a finished fade-out either repositions the
 * kayak at a checkpoint or quits the module, and a finished fade-in clears the restart flags. The
 * shared flags pauza, najazd, koniec, stop and kolizje.kolizja block input and motion.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class mainRiverraid : BaseAdventureScene
{
	/// <summary>
	/// Only indexes 0 and 1 are used. The arrow keys send Left to kolider[1] and Right to
	/// kolider[0], but the turn direction comes from each collider's tag, "lewo" or "prawo".
	/// </summary>
	public List<BrodcastCollider> kolider;
	
	public Sumik sumik;
	public Kolizje kolizje;
	
	public rak rak1;
	public rak rak2;
	
	public Fade2 fade;
	
	public GameObject kajak;

	public GameObject dziub;
	public GameObject rufa;
	public Transform kamera;
	public Transform kameraWoda;
	
	public List<GameObject> check;
	public List<GameObject> obiekt;
	
	public AnimationState idle_1;
	public AnimationState hit;
	public AnimationState walk;
	
	public ParticleEmitter partEmiter;
	public ParticleEmitter partLewy;
	public ParticleEmitter partPrawy;
	public AnimationClip walkAnim;
	/// <summary>
	/// FocusStart sets this (and skretPrawo for the right side) when a turn starts, and FocusEnd
	/// clears it for the released side.
	/// </summary>
	public bool skretLewo;
	public bool skretPrawo;
	public bool spowolnij;
	public bool hitLoop;
	public bool koniec;
	public bool kolizja;
	/// <summary>
	/// While this is true after a restart, the camera glides toward the kayak and input and motion
	/// stay blocked. Update clears it once the camera is below the kayak's y + 9.
	/// </summary>
	bool najazd;
	public bool restart;
	public bool replay;
	/// <summary>
	/// It is true from StartGry until the intro coroutine or OnAttach clears it. It blocks camera
	/// following, input, motion and OnRestart.
	/// </summary>
	bool pauza;
	public float kamDis = -25;
	public float rotSpeed;
	public float angle;
	public float vel;
	/// <summary>
	/// Hiting pulls vel toward -0.4 times this value. For example, 10 makes the kayak drift back at
	/// up to -4.
	/// </summary>
	public float velUderzenia;
	public float velRel;
	float dis2;
	float czasZaw;
	/// <summary>
	/// Seconds since the current turn stroke began. The 0.15 threshold decides when the stroke
	/// takes effect.
	/// </summary>
	float czasSkretu;
	float kamDis2;
	float czas;
	float rotVel;
	/// <summary>
	/// Hiting adds to this each step. Below 1.5 the kayak is pushed backward.
	/// </summary>
	public float tick;
	bool skrecam;
	bool stopSkrecania;
	bool czekaj;
	/// <summary>
	/// Czekaj sets this 0.6 s after a fade-out starts, and a finished fade-in clears it. In
	/// between, FixedUpdate's motion branch is frozen.
	/// </summary>
	bool stop;
	bool firstRunGame = true;
	public int checkpoint;
	/// <summary>
	/// A turn that could not start at once is queued here: 0 for none, 1 for left, 2 for right. It
	/// happens during a hit or while stopSkrecania is set. Update or Hiting uses it up.
	/// </summary>
	public int skretStan = 0;
	/// <summary>
	/// 0 for straight (walk), 1 for the left turn animation, 2 for the right.
	/// </summary>
	public int aktualnaAnim = 0;
	Quaternion deltaRotation;
	public GameObject sterowanie;
	
	public GameObject leftButton;
	public GameObject rightButton;
	
	Quaternion obr;
	
	public Vector3 disOld;
	Vector3 dis;
	
	
	public List<GameObject> guiBtns;
	
	public GameObject[] kolko;
	
	SoundPlayer sndPlayer;
	
	
	
	
	public override void OnEnterScene()
	{
		base.OnEnterScene();
		
		kolider[0].Input += OnBCInput;
		kolider[1].Input += OnBCInput;
		
		fade.Finished += OnFadeFinish;
		
		fade.transform.localScale = fade.transform.localScale * 100;
		
		
		StartGry();
		
		guiBtns[1].active = false;
		kolko[0].SetActiveRecursively(false);
		kolko[1].SetActiveRecursively(false);
		
		// Value 3 marks the minigame as entered. Koniec and OnFadeFinish change it to 2 only when
		// flag_Z_MainMenu_do_MG is 0.
		AdventureManager.Instance.SetFlagValue(AdventureGame.flag_00_MG_riverraid, 3);
		
		sterowanie.SetActiveRecursively(false);
		
		
		
	}
	
	/// <summary>
	/// Places the two circles 6.5 units in from the edges of a view 30 units high. With aspect 16/9
	/// the width is about 53.3, so x is about ±20.2.
	/// </summary>
	void SetKolka()
	{
		Vector3 worldSize = new Vector3 (Camera.main.aspect * 30, 30, 0);
		kolko[0].transform.localPosition = new Vector3 (worldSize.x * 0.5f - 6.5f, 0, 0);	
		kolko[1].transform.localPosition = new Vector3 (-(worldSize.x * 0.5f) + 6.5f, 0, 0);	
	}
	
	/// <summary>
	/// On the first call, starts the intro, which unpauses after about 4.3 s. Later calls unpause
	/// at once and resume the walk animation unless a restart or collision is under way.
	/// </summary>
	public override void OnAttach()
	{
		base.OnAttach();
		
		// Show sterowanie (only the first time)
		if (firstRunGame == true)
		{
			StartCoroutine("ShowSterowanie");
			firstRunGame = false;
		}
		else
		{
			pauza = false;
			if (!restart && !kolizje.kolizja) kajak.animation.CrossFade("walk");
		}
		
	}
	
	/// <summary>
	/// The waits add up to 4.3 s before input and motion are enabled.
	/// </summary>
	IEnumerator ShowSterowanie()
	{
		// slight delay
		yield return new WaitForSeconds(0.3f);
		sterowanie.SetActiveRecursively(true);
		sterowanie.animation.Play("sterowanieShow");
		yield return new WaitForSeconds(1.0f);
		leftButton.animation.Play();
		yield return new WaitForSeconds(1.0f);
		rightButton.animation.Play();
		yield return new WaitForSeconds(1.0f);
		sterowanie.animation.Play("sterowanieHide");
		yield return new WaitForSeconds(1.0f);
		pauza = false;
		if (!restart && !kolizje.kolizja) kajak.animation.CrossFade("walk");
	}
	
	
	/// <summary>
	/// Called by fade.Finished. A finished fade-out either repositions the kayak while the screen
	/// is dark and fades back in, or, when koniec is set, quits. A finished fade-in ends the
	/// restart sequence.
	/// </summary>
	public virtual void OnFadeFinish(int fadeType)
    {
		if (fadeType == Fade2.FadeOut)
		{
			if (!koniec)
			{
				if (restart)
				{
					WykonajRestart();
				}
				
				// Fading back in right after WykonajRestart reveals the kayak already at its
				// checkpoint.
				fade.PrepareToFadeIn();
				fade.StartFade(Fade2.FadeIn);
				kajak.animation.Play("idle_1");
			}
			else
			{
				if (AdventureManager.Instance.GetFlagValue(AdventureGame.flag_Z_MainMenu_do_MG) == 0) AdventureManager.Instance.SetFlagValue(AdventureGame.flag_00_MG_riverraid, 2);
				
				QuitModule(MiniGameReturnFlag.Success);
			}
        }
		
		if (fadeType == Fade2.FadeIn)
        {
			if (restart)
			{
				// OnRestart needs pauza to be false, so the intro has already run and OnAttach
				// takes its unpausing branch here.
				minigameUI.ShowUI();
				OnAttach();
			}
			
			// All restart-related blocks end here, so motion and input come back only after the
			// fade-in completes.
			restart = false;
			replay = false;
			czekaj = false;
			stop = false;
			kolizje.kolizja = false;
        }
    }
	
	/// <summary>
	/// Replay requests are ignored while a restart or the ending is running.
	/// </summary>
	public override void OnReplay()
	{
		if (!restart && !koniec) 		
		{
			base.OnReplay();
		}
	}
	
	public override void OnRestart()
	{
		// Paused or already restarting calls are ignored, so repeated presses do not stack fades.
		// Setting restart makes the fade-out completion call WykonajRestart.
		if (!pauza && !restart)
		{
			fade.PrepareToFadeOut();
			fade.StartFade(Fade2.FadeOut);
			
			restart = true;
			replay = false;
			czas = 0;
			StartCoroutine(Czekaj());
		}
	}
	
	/// <summary>
	/// Fades out and freezes motion like OnRestart. It leaves restart unchanged, so WykonajRestart
	/// runs at fade-out completion only if restart is already true.
	/// </summary>
	public void Restart()
	{
		fade.PrepareToFadeOut();
		fade.StartFade(Fade2.FadeOut);
		czas = 0;
		StartCoroutine(Czekaj());
	}
	
	/// <summary>
	/// Resets every gameplay value for a fresh run and leaves pauza true, so nothing moves until
	/// OnAttach or the intro clears it.
	/// </summary>
	void StartGry()
	{
		idle_1 = kajak.animation["idle_1"];
		walk = kajak.animation["walk"];
		hit = kajak.animation["hit"];
		
		vel = 0;
		kamDis = 0;
		kamDis2 = 0;
		aktualnaAnim = 0;
		skretStan = 0;
		checkpoint = 1;
		hit.speed = 1;
		kajak.animation["idle_1"].wrapMode = WrapMode.Loop;
		kajak.animation["walk"].wrapMode = WrapMode.Loop;
		kajak.animation["hit"].wrapMode = WrapMode.Once;
		kajak.animation["hit"].speed = 1.5f;
		kajak.animation["Bump"].speed = 2.0f;
		kajak.animation.Play("idle_1");
		kamera.position = new Vector3(22.5f, 220, -100);
		hitLoop = false;
		spowolnij = false;
		pauza = true;
		koniec = false;
		najazd = false;
		restart = false;
		replay = false;
		
		disOld = kajak.transform.position;
		
		czasZaw = 0;
		
		// Orthographic size is 12 + |kamDis| × 0.375. With kamDis 0 that is 12, and with kamDis 8
		// it is 15.
		kamera.camera.orthographicSize = 12+ (Mathf.Abs(kamDis)*0.375f);
		kameraWoda.camera.orthographicSize = 12+ (Mathf.Abs(kamDis)*0.375f);
		
		kamera.position = new Vector3(22.5f, kajak.transform.position.y + 9 - (kamDis * 0.3f), -100);
		
		sumik.animation["sumWynurza"].speed = 0.9f;
	}
	
	/// <summary>
	/// Puts the kayak back at the current checkpoint and resets turning, particles, sound, the
	/// enemies and the logs. checkpoint is 1-based, and the kayak starts 2 units right of the
	/// checkpoint in x with z fixed at -5.8.
	/// </summary>
	public void WykonajRestart()
	{
		vel = 0.0f;
		kamDis = 0;
		aktualnaAnim = 0;
		Vector3 startPos = new Vector3(check[checkpoint-1].transform.position.x + 2.0f,check[checkpoint-1].transform.position.y,-5.8f);
		Vector3 startRot = new Vector3(-90, 0, 0);
		kajak.rigidbody.rotation = Quaternion.Euler(startRot);
		kajak.transform.position = startPos;
		hitLoop = false;
		kajak.animation.Play("idle_1");
		skretPrawo = false;
		skretLewo = false;
		skretStan = 0;
		stopSkrecania = false;
        skrecam = false;
        // A high value keeps any stale timer comparison past the 0.15 threshold.
        czasSkretu = 3;
		
		partEmiter.ClearParticles();
		partEmiter.minEnergy = 0;
		partEmiter.maxEnergy = 0;
		
		// Taking the current camera height and setting najazd makes Update glide the camera from
		// its old place to the new kayak position.
		kamDis2 = kamera.position.y;
		najazd = true;
		
		partLewy.emit = false;
		partPrawy.emit = false;
		
		walk.speed = 0;
		
		kolizje.Restart();
		if (sndPlayer != null) sndPlayer.Stop();

		
		sumik.Restart();
		rak1.Restart();
		rak2.Restart();
		
		// Expects kolizje.kloda to hold at least four entries.
		for (int a = 0; a < 4; a++)
		{
			kolizje.kloda[a].animation.Stop();
		}
	}
	
	/// <summary>
	/// Freezes motion a short while into the fade-out, by setting stop after 0.6 s.
	/// </summary>
	IEnumerator Czekaj()
	{
		yield return new WaitForSeconds(0.6f);
		
		czekaj = false;
		stop = true;
	}
	
	void Update()
	{	
		// obsluga kamery
		kamDis = Mathf.Lerp(kamDis, Mathf.Abs(vel), Time.deltaTime * 1);
		kamera.camera.orthographicSize = 12+ (Mathf.Abs(kamDis)*0.375f);
		kameraWoda.camera.orthographicSize = 12+ (Mathf.Abs(kamDis)*0.375f);
		
		if (!pauza)
		{
			if (!najazd)
				kamera.position = new Vector3(22.5f, kajak.transform.position.y + 9 - (kamDis * 0.3f), -100);
			else
			{
				// Eases toward kayak y + 8.5. Stopping at y + 9 ends the glide before the slow
				// Lerp would crawl to its target.
				kamDis2 = Mathf.Lerp(kamDis2, kajak.transform.position.y + 9 - 0.5f, Time.deltaTime * 1.5f);
				kamera.position = new Vector3(22.5f, kamDis2, -100);
				
				if (kamDis2 < kajak.transform.position.y + 9)
				{
					najazd = false;
					kajak.animation.CrossFade("walk");
				}
			}
		}
		
		// rotacja sterowana klawiaturą
		
		if (!najazd && !pauza && !koniec && !stop && !kolizje.kolizja)
		{
			
			// Arrow keys go through the same FocusStart and FocusEnd as touch input, with the same
			// gating.
			if (Input.GetKeyDown(KeyCode.LeftArrow))
			{
				FocusStart(kolider[1]);
			}
			if (Input.GetKeyDown(KeyCode.RightArrow))
			{
				FocusStart(kolider[0]);
			}
			if (Input.GetKeyUp(KeyCode.LeftArrow))
			{
				FocusEnd(kolider[1]);
			}
			if (Input.GetKeyUp(KeyCode.RightArrow))
			{
				FocusEnd(kolider[0]);
			}
		}
		
		// dzwiek wiosla w wodzie
		if (skrecam)
		{
			czasSkretu += Time.deltaTime;
			if (czasSkretu >= 0.15f)
			{
				skrecam = false;
				
				if (sndPlayer != null) sndPlayer.Stop();
				sndPlayer = AdventureManager.Instance.PlaySfx(AudioClipFlags.Loop | AudioClipFlags.Sfx, "21_wiosloPodWoda");
				
				if (aktualnaAnim == 1) partLewy.emit = true;
				if (aktualnaAnim == 2) partPrawy.emit = true;
				
				 if (stopSkrecania && skretStan == 0)
				{
					if (!hitLoop)
					{
						// Resumes the walk cycle at a fixed phase per side: 0.5 after a left turn,
						// 1.0 after a right one.
						if (aktualnaAnim == 1) kajak.animation["walk"].normalizedTime = 0.5f;
						if (aktualnaAnim == 2) kajak.animation["walk"].normalizedTime = 1.0f;
						
						kajak.animation.CrossFade("walk");
						aktualnaAnim = 0;
						
						partLewy.emit = false;
						partPrawy.emit = false;
					}
					
					stopSkrecania = false;
				}
				
				else if (skretStan > 0 && !hitLoop)
				{
					if (skretStan == 1)
					{
						skretLewo = true;
						rotVel = 0.04f;
						rotSpeed = 0 + (vel*0.04f);
						skrecam = true;
				        czasSkretu = 0.0f;
						if (!hitLoop)
						{
							kajak.animation.CrossFade("TurnLeft_still", 0.25f);
							aktualnaAnim = 1;	// w lewo
						}
					}
					
					if (skretStan == 2)
					{
						skretPrawo = true;	
						rotVel = 0.04f;
						rotSpeed = 0 + (vel*0.04f);
						skrecam = true;
				        czasSkretu = 0.0f;
						if (!hitLoop)
						{
							kajak.animation.CrossFade("TurnRight_still", 0.25f);
							aktualnaAnim = 2;
						}
					}
				}		
				
				else if (skretLewo && aktualnaAnim == 2 && !skretPrawo)	// jezeli skrecanie w lewo i wczesniej bylo w prawo
				{
					// kontynuuj skrecanie w lewo
					rotVel = 0.04f;
					rotSpeed = 0 + (vel*0.04f);
                    skrecam = true;
				    czasSkretu = 0.0f;
					if (!hitLoop)
					{
						kajak.animation.CrossFade("TurnLeft_still", 0.25f);
						aktualnaAnim = 1;
					}
				}
				
				else if (skretPrawo && aktualnaAnim == 1 && !skretLewo)	// jezeli skrecanie w prawo i wczesniej bylo w lewo
				{
					// kontynuuj skrecanie w prawo
					rotVel = 0.04f;
					rotSpeed = 0 + (vel*0.04f);
                    skrecam = true;
				    czasSkretu = 0.0f;
					if (!hitLoop)
					{
						kajak.animation.CrossFade("TurnRight_still", 0.25f);
						aktualnaAnim = 2;
					}
				}
			}
		}
		
		velRel = kajak.rigidbody.velocity.magnitude;
		
		CheckSkip();
	}
	
	/// <summary>
	/// True only once the first 0.15 s of a stroke has passed (skrecam false). That is when
	/// rotation and turn slowdown begin in FixedUpdate.
	/// </summary>
	public bool IsRotating()
	{
		if (aktualnaAnim == 1 || aktualnaAnim == 2)
		{
			if (!skrecam)
			{
				return true;
			}
		}
		return false;
	}
	
	void FixedUpdate()
	{
		// ruch kajaka
		if (!najazd && !pauza && !koniec && !stop && !kolizje.kolizja)
		{
			if (!hitLoop)
			{
				// jezeli kajak skreca - zmniejsz predkosc
				if (IsRotating())
				{
					// rotacja
					WykonajSkret();
					
					// Tiered slowdown while turning: at 5 or more vel eases to 4, from 3 to 5 it
					// eases to 2, below 3 to 0. The tests run in sequence, so a step that crosses
					// a boundary also applies the next tier.
					if (vel >= 5)
						vel = Mathf.Lerp(vel, 4, Time.deltaTime * 1.2f);	// zwalnianie
						
					if (vel >= 3 && vel < 5)
						vel = Mathf.Lerp(vel, 2, Time.deltaTime * 0.9f);	// zwalnianie
						
					if (vel < 3)
						vel = Mathf.Lerp(vel, 0, Time.deltaTime * 0.6f);	// zwalnianie
					
					walk.speed = 0;
					
				}
				else
				{
					if (spowolnij || kolizja)
						vel = Mathf.Lerp(vel, 3, Time.deltaTime * 2.5f);
					else
						vel = Mathf.Lerp(vel, 8, Time.deltaTime * 0.04f * (vel + 8));
					
					// At vel 8 the walk animation plays at 2.3.
					walk.speed = 0.7f + vel * 0.2f;
				}
			}
			else
			{
				Hiting();
			}
			
			// The forward impulse along local z is 2.4 × vel every physics step. The extra world-y
			// impulse is skipped during replay.
			kajak.rigidbody.AddRelativeForce(0, 0, vel*2.4f, ForceMode.Impulse);
			if (!replay) kajak.rigidbody.AddForce(0,2,0, ForceMode.Impulse);
			// Cleared each step, so the slowdown from kolizja lasts only while something keeps
			// setting it.
			kolizja = false;
		}
		
		// During a collision the kayak keeps drifting while vel decays toward 0.
		if (kolizje.kolizja)
		{
			kajak.rigidbody.AddRelativeForce(0, 0, vel*2.4f, ForceMode.Impulse);
			vel = Mathf.Lerp(vel, 0, Time.deltaTime * 1);
		}
		
		if (koniec)
		{
			kajak.rigidbody.AddRelativeForce(0, 0, vel*2.4f, ForceMode.Impulse);
			// At the finish the kayak coasts toward vel 4 and turns at 9°/s (90 × 0.1) until it
			// faces endRotTarget.
			vel = Mathf.Lerp(vel, 4, Time.deltaTime * 0.15f);
			walk.speed = 0.7f + vel * 0.2f;
			
			if (WantRotate(endRotTarget))
			{
				// rotacja
				Vector3 rotationSpeed = new Vector3(0, 90, 0);
				
				if (CheckRotatingSide(endRotTarget) > 0)
					deltaRotation = Quaternion.Euler(-rotationSpeed * Time.deltaTime * 0.1f);
				else
					deltaRotation = Quaternion.Euler(rotationSpeed * Time.deltaTime * 0.1f);
				
				kajak.rigidbody.MoveRotation (kajak.rigidbody.rotation * deltaRotation);
			}
		}
		
		// Moving backward after a hit flips the wake direction and moves the stern emitter.
		// Particle energy follows the rigidbody speed: 0.4× during a hit, 0.34× otherwise.
		if (hitLoop)
		{
	        if (vel < 0)
			{
	            partEmiter.localVelocity = new Vector3(0, 0.75f, 0);
				rufa.transform.localPosition = new Vector3(0, -19, 1.1f);
			}

			dis2 = Mathf.Abs(kajak.rigidbody.velocity.magnitude);
	        partEmiter.minEnergy = dis2 * 0.4f;
	        partEmiter.maxEnergy = partEmiter.minEnergy;
			
	        partLewy.minEnergy = partEmiter.minEnergy;
	        partLewy.maxEnergy = partEmiter.minEnergy;
	        partPrawy.minEnergy = partEmiter.minEnergy;
	        partPrawy.maxEnergy = partEmiter.minEnergy;
		}
		else
		{
	        if (vel > 0)
			{
	            partEmiter.localVelocity = new Vector3(0, -0.75f, 0);
				rufa.transform.localPosition = new Vector3(0, -19, -0.028f);
			}

			dis2 = kajak.rigidbody.velocity.magnitude;
	        partEmiter.minEnergy = dis2 * 0.34f;
	        partEmiter.maxEnergy = dis2 * 0.34f;
			
	        partLewy.minEnergy = partEmiter.minEnergy;
	        partLewy.maxEnergy = partEmiter.minEnergy;
	        partPrawy.minEnergy = partEmiter.minEnergy;
	        partPrawy.maxEnergy = partEmiter.minEnergy;
		}
	}
	
	/// <summary>
	/// The sign of the dot product with the kayak's right axis, taken in the xy plane, tells which
	/// way to turn toward the target.
	/// </summary>
	float CheckRotatingSide(Vector3 target)
	{
		Vector3 dirToTarget = target - kajak.transform.position;
		Vector3 right = kajak.transform.right;
		right.z = 0;
		dirToTarget.z = 0;
		return Vector3.Dot(right, dirToTarget.normalized);
	}
	
	bool WantRotate(Vector3 target)
	{
		Vector3 dirToTarget = target - kajak.transform.position;
		dirToTarget.z = 0;
		Vector3 up = kajak.transform.up;
		up.z = 0;
		float cosBetween = Vector3.Dot(up, dirToTarget.normalized);
		// 0.999 is cos of about 2.6°, so rotation stops within roughly that angle of the target.
		return cosBetween < 0.999f;
	}
	
	/// <summary>
	/// Rotates about local y at 90 × rotSpeed °/s, with left negative. rotSpeed eases toward vel ×
	/// 0.08, plus 0.1 below vel 3. For example, vel 4 gives 0.32, or 28.8°/s, and vel 0 still gives
	/// 9°/s, so a stopped kayak can turn.
	/// </summary>
	void WykonajSkret()
	{
		// rotacja
		Vector3 rotationSpeed = new Vector3(0, 90, 0);
		
		if (aktualnaAnim == 1)
		{
			deltaRotation = Quaternion.Euler(-rotationSpeed * Time.deltaTime * rotSpeed);
			kajak.rigidbody.MoveRotation (kajak.rigidbody.rotation * deltaRotation);
		}
		
		if (aktualnaAnim == 2)
		{
			deltaRotation = Quaternion.Euler(rotationSpeed * Time.deltaTime * rotSpeed);
			kajak.rigidbody.MoveRotation (kajak.rigidbody.rotation * deltaRotation);
		}
		
		rotVel = 0.08f;
		
		if (vel > 3)
			rotSpeed = Mathf.Lerp(rotSpeed, vel * rotVel,  Time.deltaTime * 5);
		else
			rotSpeed = Mathf.Lerp(rotSpeed, 0.1f + vel * rotVel,  Time.deltaTime * 5);
	}
	
	/// <summary>
	/// After a hit, vel is first pushed backward, then brought to rest. Once the hit animation
	/// stops playing, walking resumes and a turn queued in skretStan is applied.
	/// </summary>
	void Hiting()
	{
		tick += Time.deltaTime;
		if (tick < 1.5f)
			vel = Mathf.Lerp(vel, -velUderzenia*0.4f, Time.deltaTime * 1.5f);
		else
		{
			vel = Mathf.Lerp(vel, 0, Time.deltaTime * 2);
			
			if (!kajak.animation.isPlaying)
			{
				hitLoop = false;
				vel = 0;
				kajak.animation.Play("walk");
				
				skretLewo = false;
				skretPrawo = false;
				if (skretStan == 1)
				{
					skretLewo = true;
					rotVel = 0.04f;
					rotSpeed = 0 + (vel*0.04f);
					skrecam = true;
			        czasSkretu = 0.0f;
					kajak.animation.CrossFade("TurnLeft_still", 0.25f);
					aktualnaAnim = 1;	// w lewo
					skretStan = 0;
				}
				
				else if (skretStan == 2)
				{
					skretPrawo = true;	
					rotVel = 0.04f;
					rotSpeed = 0 + (vel*0.04f);
					skrecam = true;
			        czasSkretu = 0.0f;
					kajak.animation.CrossFade("TurnRight_still", 0.25f);
					aktualnaAnim = 2;
					skretStan = 0;
				}
				
			    if (!skretLewo && !skretPrawo)
				{
					kajak.animation.CrossFade("walk");
					aktualnaAnim = 0;
				}
			}
		}
	}
	
	Vector3 endRotTarget;
	
	/// <summary>
	/// Ends the run. It detaches input, hides the UI, clears all turn state, sets the completion
	/// flag, plays speech 462 and fades out after 4 s. That fade-out makes OnFadeFinish quit with
	/// success.
	/// </summary>
	public void Koniec()
	{
		// Target is a point 20 units along the kayak's forward axis, measured from the kayak.
		endRotTarget = kajak.transform.position + kajak.transform.up * 20;
		
		if (aktualnaAnim == 1) kajak.animation["walk"].normalizedTime = 0.5f;
		if (aktualnaAnim == 2) kajak.animation["walk"].normalizedTime = 1.0f;
		if (aktualnaAnim != 0) aktualnaAnim = 0;
		kajak.animation.CrossFade("walk");
		
		OnDetach();
		
		minigameUI.HideUI();
		
		koniec = true;
		skretLewo = false;
        skretPrawo = false;
		aktualnaAnim = 0;
        skrecam = false;
		skretStan = 0;
        partLewy.emit = false;
        partPrawy.emit = false;
		

		if (AdventureManager.Instance.GetFlagValue(AdventureGame.flag_Z_MainMenu_do_MG) == 0) AdventureManager.Instance.SetFlagValue(AdventureGame.flag_00_MG_riverraid, 2);
		
		adventureManager.PlaySpeech(462, true);
		
		StartCoroutine(CzekajNaKoniec());
	}

	/// <summary>
	/// Only acts when the run is live: not paused, gliding, finished or colliding.
	/// </summary>
	void OnBCInput(InputPhase inputPhase, BrodcastCollider bcCollider)
    {
		if (!pauza && !najazd && !koniec && !kolizje.kolizja)
		{
			if (inputPhase == InputPhase.InputFocusOn || inputPhase == InputPhase.InputBegan)
			{
		        FocusStart(bcCollider);
		    }
		    if (inputPhase == InputPhase.InputFocusOff || inputPhase == InputPhase.InputEnded)
			{
		        FocusEnd(bcCollider);
			}
		}
    }
	
	/// <summary>
	/// A press starts the turn right away. During a hit, or while a straightening is pending, it is
	/// queued in skretStan instead.
	/// </summary>
	void FocusStart(BrodcastCollider bcCollider)
    {
        if (bcCollider.tag == "lewo")
		{
		    if (!stopSkrecania)
			{
		        if (!hitLoop)
				{
			        skretLewo = true;
					partPrawy.emit = false;
			        rotVel = 0.04f;
			        rotSpeed = 0 + (vel*0.04f);
                    skrecam = true;
				    czasSkretu = 0.0f;
			        kajak.animation.CrossFade("TurnLeft_still", 0.25f);
			        aktualnaAnim = 1;	// w lewo
		        }
		        else
		            skretStan = 1;
		    }
		    else
		        skretStan = 1;
		}
		
        if (bcCollider.tag == "prawo")
		{
		    if (!stopSkrecania)
			{
		        if (!hitLoop)
			    {
			        skretPrawo = true;
					partLewy.emit = false;
			        rotVel = 0.04f;
			        rotSpeed = 0 + (vel*0.04f);
                    skrecam = true;
				    czasSkretu = 0.0f;
			        kajak.animation.CrossFade("TurnRight_still", 0.25f);
			        aktualnaAnim = 2;	// w prawo
			    }
		        else
		        	skretStan = 2;
		    }
			else
		        skretStan = 2;
		}
	}
	
	/// <summary>
	/// A release after the 0.15 s wind-up straightens at once or switches back to the side still
	/// held. A quicker tap sets stopSkrecania, so Update straightens when the timer reaches 0.15.
	/// </summary>
	void FocusEnd(BrodcastCollider bcCollider)
    {
        if (sndPlayer != null) sndPlayer.Stop();
			
        if (bcCollider.tag == "lewo")
		{
		    skretLewo = false;  
		    if (skretStan == 1)
		        skretStan = 0;
		}
		
    	if (bcCollider.tag == "prawo")
		{
		    skretPrawo = false;  
		    if (skretStan == 2)
		        skretStan = 0;
		}
		
		if (czasSkretu >= 0.15f)
		{
		    if (!hitLoop)
			{
				if (!skretLewo && !skretPrawo)	// dwa bliskie miejsca na skret - wyprostuj
				{
			        partLewy.emit = false;
		            partPrawy.emit = false;
			        if (aktualnaAnim == 1) kajak.animation["walk"].normalizedTime = 0.5f;
			        if (aktualnaAnim == 2) kajak.animation["walk"].normalizedTime = 1.0f;
			        if (aktualnaAnim != 0) aktualnaAnim = 0;
			        kajak.animation.CrossFade("walk");
			    }
			    
				else if (skretLewo && aktualnaAnim == 2 && bcCollider.tag == "prawo")	// powrot do lewego skretu
				{
					rotVel = 0.04f;
					rotSpeed = 0 + (vel*0.04f);
                    skrecam = true;
				    czasSkretu = 0.0f;
					if (!hitLoop)
					{
						kajak.animation.CrossFade("TurnLeft_still", 0.25f);
						aktualnaAnim = 1;
                        partPrawy.emit = false;
					}
				}
				
				else if (skretPrawo && aktualnaAnim == 1 && bcCollider.tag == "lewo")	// powrot do prawego skretu
				{
					rotVel = 0.04f;
					rotSpeed = 0 + (vel*0.04f);
                    skrecam = true;
				    czasSkretu = 0.0f;
					if (!hitLoop)
					{
						kajak.animation.CrossFade("TurnRight_still", 0.25f);
						aktualnaAnim = 2;
                        partLewy.emit = false;
					}
				}
			}
		    stopSkrecania = false;	// blokuj zatrzymanie obrotu
		}
		else
		{
		    if (bcCollider.tag == "lewo" || bcCollider.tag == "prawo")
			{
		        if (!skretLewo && !skretPrawo && aktualnaAnim != 0)	// jezeli nie ma konkurencji na skret
		        stopSkrecania = true;	// odblokuj zatrzymanie obrotu
		    }
		}
    }
	
	/// <summary>
	/// Waits 4 s so the finish speech and coasting play before the fade.
	/// </summary>
	IEnumerator CzekajNaKoniec()
	{
		yield return new WaitForSeconds(4);
		fade.PrepareToFadeOut();
		fade.StartFade(Fade2.FadeOut);
	}
}
