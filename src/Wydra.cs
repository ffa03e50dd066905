/*
 * Drives a character in a minigame coordinated with a Pompki object. Each frame, Update runs a
 * state machine built from flags: picking up an item, rotating, swimming to a target, and
 * patrolling between wydrasp1 and wydrasp2. SwimTo stops the patrol, records the start point,
 * target and distance, and queues a turn. Arriving at an enabled downScore nav point starts a
 * pickup through pompki.pickUp. A trigger hit lowers pompki.failCounter; at zero the game fails
 * after two seconds, otherwise a fade-out, Pompki restart and fade-in chain runs through two
 * Finished handlers.
 */
using System;
using UnityEngine;

[RequireComponent(typeof(BoxCollider))]
public class Wydra : MonoBehaviour {
	public Pompki	pompki;
	public Transform wydrasp1;
	public Transform wydrasp2;
	public Vector3 idleOrRotationPosition;
	public Vector3 swimmingRightPosition;
	public Vector3 swimmingLeftPosition;
	public Vector3 pickupRotation;
	public NavPoint currentTargetNavPoint = null;
	public NavPoint escapeToNavPoint;

	public float swimmingBackAndForthSpeed;
	public float rotationSpeed;
	public float swimSpeed;
	public float itemPickupDuration;
	public bool hasPompka = false;

	public AnimationClip walk;
	public AnimationClip obrot;
	public AnimationClip nurkowanie;
	public AnimationClip wynurzanie;
	public AnimationClip zabieranie;
	public AnimationClip panic;

	// Internal
	private bool swimmingToLocation = false;
	private bool swimmingBackAndForth = true;
	private bool swimmingLeft = false;
	private bool rotatingToAngle = false;
	private bool pickingUp = false;
	private bool restart = false;

	/// <summary>
	/// Target of the current SwimTo; Vector3.zero means no swim is active, and SwimTo refuses a
	/// repeat of this exact point.
	/// </summary>
	private Vector3 currentActiveTargetLocation = Vector3.zero;
	private Vector3 lastLocation = Vector3.zero;
	
	private Quaternion destinationAngle = Quaternion.identity;
	private Quaternion q_idleOrRotationPosition;
	private Quaternion q_swimRightPosition;
	private Quaternion q_swimLeftPosition;
	private Quaternion q_pickupRotation;

	/// <summary>
	/// rtaDuration is a per-frame rotation step, while stlDuration and slsrDuration are Lerp
	/// fractions that run from 0 toward 1.
	/// </summary>
	private float rtaDuration = 0;
	private float stlDuration = 0;
	private float slsrDuration = 0;
	private float itemDuration = 0;
	private float distance;
	private float restartTime;

	private SoundPlayer dwieRzeczy;

	void Start() {
		Initialize();
	}

	public void Restart() {
		Initialize();
	}

	/// <summary>
	/// Shared by Start and Restart, so every state flag, timer and the speech handle must be reset
	/// here or it would carry over into a new round.
	/// </summary>
	void Initialize() {
		pompki.restart = false;
		swimmingToLocation = false;
		swimmingBackAndForth = true;
		swimmingLeft = false;
		rotatingToAngle = false;
		pickingUp = false;
		hasPompka = false;
		restart = false;
		rtaDuration = 0;
		stlDuration = 0;
		slsrDuration = 0;
		itemDuration = 0;

		transform.position = wydrasp1.position;
		currentActiveTargetLocation = Vector3.zero;
		currentTargetNavPoint = null;

		// wynurzanie and panic stay non-looping, so panic plays once before the obrot clip queued
		// in OnTriggerEnter.
		animation[walk.name].wrapMode = WrapMode.Loop;
		animation[obrot.name].wrapMode = WrapMode.Loop;
		animation[nurkowanie.name].wrapMode = WrapMode.Loop;
		animation[zabieranie.name].wrapMode = WrapMode.Loop;

		q_idleOrRotationPosition = Quaternion.Euler(idleOrRotationPosition.x, idleOrRotationPosition.y, idleOrRotationPosition.z);
		q_swimLeftPosition = Quaternion.Euler(swimmingLeftPosition.x, swimmingLeftPosition.y, swimmingRightPosition.z);
		q_swimRightPosition = Quaternion.Euler(swimmingRightPosition.x, swimmingRightPosition.y, swimmingRightPosition.z);
		q_pickupRotation = Quaternion.Euler(pickupRotation.x, pickupRotation.y, pickupRotation.z);
		transform.rotation = q_swimRightPosition;


		// Stopping and dropping the handle makes the pickup branch start a new speech instead of
		// testing a stale one.
		if (dwieRzeczy != null) {
			dwieRzeczy.Stop();
		}

		dwieRzeczy = null;
	}

	void Update() {
		if (Time.timeScale > 0) {
			if (currentTargetNavPoint != null && currentTargetNavPoint.type == NavPoint.NavPointType.upperIdle) {
				// Exact float equality holds once the swim has snapped the position onto the nav
				// point's y.
				if (transform.position.y == currentTargetNavPoint.transform.position.y) {
					pompki.dropItemFromInventory(false);
				}
			}

			// Set on arrival at a downScore point. With a full inventory the character turns to
			// idle and repeats speech 479 only when it isn't already playing.
			if (pickingUp) {
				if (pompki.inventoryFull) {
					RotateTo(idleOrRotationPosition);
					pickingUp = false;

					if (dwieRzeczy == null) {
						dwieRzeczy = AdventureManager.Instance.PlaySpeech(479, true);
					} else if (!dwieRzeczy.isPlaying()) {
						dwieRzeczy = AdventureManager.Instance.PlaySpeech(479, true);
					}
					return;
				}

				if (!animation.IsPlaying(zabieranie.name)) {
					animation.Play(zabieranie.name);
				}

				pickUpItem(currentTargetNavPoint);
				pickingUp = false;
				// Without a pending turn, the rest of this frame is skipped.
				if (!rotatingToAngle)
					return;
			}

			if (rotatingToAngle) {
				if (!animation.IsPlaying(obrot.name) && !swimmingToLocation && !pickingUp && !animation.IsPlaying(panic.name) && !animation.IsPlaying(zabieranie.name)) {
					animation.CrossFade(obrot.name);
				}

				// The factor uses the step from the previous frame, so the first frame after
				// RotateTo does not turn. With rotationSpeed 100 and deltaTime 0.02 the step is 2,
				// so each frame closes about 5.8% of the remaining angle.
				transform.rotation = Quaternion.Lerp(transform.localRotation, destinationAngle, 2*rtaDuration*0.0145f);
				rtaDuration = rotationSpeed * Time.deltaTime;

				// Lerp only approaches the target, so the rotation is snapped once it is within
				// half a degree.
				if (Quaternion.Angle(transform.localRotation, destinationAngle) < 0.5) {
					transform.localRotation = destinationAngle;
					destinationAngle = Quaternion.identity;
					rotatingToAngle = false;
					rtaDuration = 0;
				}

				// During the patrol this return pauses movement, so the character turns in place
				// at each end before swimming back.
				if (swimmingBackAndForth || pickingUp) {
					return;
				}
			}

			if (swimmingToLocation) {
				if (!animation.IsPlaying(walk.name) || !animation.IsPlaying(wynurzanie.name) || !animation.IsPlaying(nurkowanie.name)) {
					animation.CrossFade(GetCorrectAnimation(currentActiveTargetLocation));
				}

				// Dividing by distance keeps the speed in units per second. With distance 10,
				// swimSpeed 5 and deltaTime 0.02, the fraction grows by 0.01 per frame, which
				// makes the trip take 2 seconds.
				transform.position = Vector3.Lerp(lastLocation, currentActiveTargetLocation, stlDuration);
				stlDuration += swimSpeed * Time.deltaTime / distance;

				// Arrival is tested in x and y only, so z is ignored.
				if (Vector2.Distance(transform.position, currentActiveTargetLocation) < 0.1f) {
					transform.position = currentActiveTargetLocation;
					lastLocation = Vector3.zero;
					currentActiveTargetLocation = Vector3.zero;
					swimmingToLocation = false;
					stlDuration = 0;

					if (currentTargetNavPoint.type == NavPoint.NavPointType.downScore && currentTargetNavPoint.enabled) {
						pickingUp = true;
						RotateTo(pickupRotation);
					} else {
						RotateTo(idleOrRotationPosition);
					}
				}
			}

			// The patrol step is not divided by distance, so one leg always takes
			// 1/swimmingBackAndForthSpeed seconds; a speed of 0.25 gives 4 seconds.
			if (swimmingBackAndForth) {
				if (!animation.IsPlaying(walk.name)) {
					animation.CrossFade(walk.name);
				}

				if (swimmingLeft) {
					transform.position = Vector3.Lerp(wydrasp1.position, wydrasp2.position, slsrDuration);
					slsrDuration += swimmingBackAndForthSpeed * Time.deltaTime;

					if (Vector2.Distance(transform.position, wydrasp2.position) < 0.5f) {
						transform.position = wydrasp2.position;
						slsrDuration = 0;
						swimmingLeft = false;
						RotateTo(swimmingRightPosition);
					}
				} else {
					transform.position = Vector3.Lerp(wydrasp2.position, wydrasp1.position, slsrDuration);
					slsrDuration += swimmingBackAndForthSpeed * Time.deltaTime;

					if (Vector2.Distance(transform.position, wydrasp1.position) < 0.5f) {
						transform.position = wydrasp1.position;
						slsrDuration = 0;
						swimmingLeft = true;
						RotateTo(swimmingLeftPosition);
					}
				}
			}

			// Real time is used, so this delay runs independently of Time.timeScale. It fires
			// once, after the panic clip has played at double speed.
			if (Time.realtimeSinceStartup > restartTime && restart) {
				SwimTo(escapeToNavPoint, transform.position.x);
				pompki.fadeScript.PrepareToFadeOut();
				pompki.fadeScript.StartFade(Fade.FadeOut);
				// OnFadeFinished removes itself, so the chain runs once for each restart.
				pompki.fadeScript.Finished += OnFadeFinished;
				restart = false;
			}
		}
	}

	void OnFadeFinished(int fadeType) {
		pompki.fadeScript.Finished -= OnFadeFinished;
		pompki.Restart();
		pompki.restart = true;
		pompki.fadeScript.Finished += OnFadeFinishedIn;
		pompki.fadeScript.PrepareToFadeIn();
		pompki.fadeScript.StartFade(Fade.FadeIn);
	}

	void OnFadeFinishedIn(int fadeType) {
		pompki.fadeScript.Finished -= OnFadeFinishedIn;
		pompki.LifeDown();
		pompki.minigameUI.ShowUI();
		pompki.restart = false;
		pompki.OnAttach();
	}

	public void SetIdle() {
		animation.CrossFade(obrot.name);
		RotateTo(idleOrRotationPosition);
	}

	/// <summary>
	/// Calls are ignored during a pickup or its animation, for a target that isn't targetable, and
	/// for the current position or target.
	/// </summary>
	public void SwimTo(NavPoint n, float x) {
		if (pickingUp || n.transform.position == transform.position || n.transform.position == currentActiveTargetLocation ||
			!n.targetable || animation.IsPlaying(zabieranie.name)) {
			return;
		}

		if (n.type == NavPoint.NavPointType.downScore) {
			currentActiveTargetLocation = n.transform.position;
		} else {
			// Except at downScore points, the character keeps the caller's x and takes the nav
			// point's y and z.
			currentActiveTargetLocation = new Vector3(x, n.transform.position.y, n.transform.position.z);
		}

		// Targets less than one unit away start no swim.
		if (Vector2.Distance(currentActiveTargetLocation, transform.position) < 1) {
			return;
		}

		currentTargetNavPoint = n;
		lastLocation = transform.position;
		swimmingToLocation = true;
		swimmingBackAndForth = false;
		distance = Vector2.Distance(lastLocation, currentActiveTargetLocation);
		stlDuration = 0;
		RotateTo(GetRotationTowards(currentActiveTargetLocation));
	}

	void RotateTo(Quaternion q) {
		// destinationAngle goes back to identity after each finished turn, so a later request for
		// the same angle is accepted again.
		if (destinationAngle == q)
			return;

		rotatingToAngle = true;
		destinationAngle = q;
		rtaDuration = 0;
	}

	void RotateTo(Vector3 v) {
		RotateTo(Quaternion.Euler(v.x, v.y, v.z));
	}

	Quaternion GetRotationTowards(Vector3 v) {
		Quaternion dst = Quaternion.LookRotation(v - transform.position);

		// A target within 5 units horizontally gets a fixed pose: from (0,0) toward (3,-4) gives
		// Euler(0,0,180). A target above gives Euler(0,180,0). At equal height, the look rotation
		// is used.
		if (transform.position.x - v.x < 5 && transform.position.x - v.x > -5 && transform.position.y > v.y)
			return Quaternion.Euler(0, 0, 180);

		if (transform.position.x - v.x < 5 && transform.position.x - v.x > -5 && transform.position.y < v.y)
			return Quaternion.Euler(0, 180, 0);

		return dst = dst * Quaternion.Euler(90, 0, 0);
	}

	/// <summary>
	/// Moving down selects nurkowanie and moving up selects wynurzanie. A level move longer than
	/// one unit selects walk; anything else selects obrot.
	/// </summary>
	string GetCorrectAnimation(Vector3 destination) {
		if (transform.position.y > destination.y) {
			return nurkowanie.name;
		} else if (transform.position.y < destination.y) {
			return wynurzanie.name;
		} else if (transform.position.y == destination.y && Vector2.Distance(new Vector2(transform.position.x, transform.position.y), new Vector2(destination.x, destination.y)) > 1) {
			return walk.name;
		}

		return obrot.name;
	}

	void  OnTriggerEnter(Collider other) {
		if (pompki.COLLISION == true) {
			pompki.minigameUI.HideUI();
			AdventureManager.Instance.PlaySfx("wydra_ryba");
			pompki.COLLISION = false; // Don't collide more than once

			// Inform the FIsh it has collided with the otter.
			Fish collidedFish = other.GetComponent<Fish>();
			if (collidedFish != null)
				collidedFish.onCollisionWithWydra();

			// Stopping the swim and turning to idle leaves panic to play, followed by the queued
			// obrot.
			pompki.stopAllFish();
			animation[panic.name].speed = 2;
			swimmingToLocation = false;
			RotateTo(idleOrRotationPosition);
			animation.CrossFade(panic.name);
			animation.CrossFadeQueued(obrot.name);
			pompki.disableClick();
			pompki.failCounter--;
			pompki.restart = true;
			pompki.hit = true;

			if (pompki.failCounter == 0) {
                // Game Failed
                pompki.lifeTab.animation.Play();
				pompki.OnDetach();
				pompki.minigameUI.HideUI ();
                // The delay lets the lifeTab animation play before pompki.FailGame runs.
                Invoke("FailGame", 2.0f);
			} else {
				// Random.Range with integers excludes the upper bound, so this picks one of speech
				// IDs 466 to 469.
				int sID = UnityEngine.Random.Range(0, 4);
				AdventureManager.Instance.PlaySpeech(466 + sID, true);
				restart = true;
				pompki.restart = true;
				// With speed 2, a 1.5-second panic clip gives a 0.75-second wait before Update
				// starts the escape and fade.
				restartTime = Time.realtimeSinceStartup + panic.length / animation[panic.name].speed;
				pompki.dropItemFromInventory(true);
			}
		}
	}

	void FailGame() {
		pompki.FailGame();
	}

	void pickUpItem(NavPoint np) {
		pompki.pickUp(np);
	}
}
