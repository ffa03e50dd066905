/*
 * Moves one frog between leaf positions held by ZabkiSkrypt; it moves and turns the parent object,
 * not itself. A jump runs from PrepeareToJump, through rotating in Update until the frog faces the
 * target, to JumpTo, which moves the frog, animates the leaves and, on landing, either chains a
 * queued jump or turns back to the camera. Landing on endIndex plays the frog's arrival line and
 * asks ZabkiSkrypt for a win check. Clicks are forwarded to ZabkiSkrypt.ZabkaClick, and a frog
 * already at endIndex answers with the nope animation.
 */
using UnityEngine;
using System.Collections;

public class Zabka : MonoBehaviour {
	
	public ZabkiSkrypt zabki;

	/// <summary>
	/// id selects this frog's speech lines; startIndex, posIndex and endIndex index zabki.position
	/// and zabki.lisc.
	/// </summary>
	public int id;
	public int startIndex;
	public int posIndex;
	public int endIndex;
	
	/// <summary>
	/// Units per second the parent moves toward targetPos while jumping.
	/// </summary>
	public float speed = 40;
	
	Vector3 targetPos;
	
	Quaternion targetRot;
	
	/// <summary>
	/// rotElapsed grows while turning, so the turn speeds up; it stops growing near 3.
	/// </summary>
	float rotSpeed;
	float rotElapsed;
	
	GameObject parent;
	
	public State state;
	
	/// <summary>
	/// Leaf being jumped to; equals posIndex while the frog stands still.
	/// </summary>
	public int jumpId;
	
	/// <summary>
	/// Looping base animation that nope returns to.
	/// </summary>
	AnimationState lastAnim;
	
	/// <summary>
	/// waiting covers JumpTo's delays before movement starts; nope is set only by Nope2.
	/// </summary>
	public enum State
	{
		none,
		rotating,
		jumping,
		waiting,
		rotatingToCamera,
		nope
	}
	
	/// <summary>
	/// Holds a single pending jump target, taken up on landing.
	/// </summary>
	int queueId;
	
	public bool queue;
	
	/// <summary>
	/// Must run before use. It places the parent on the start leaf facing the camera, loops the
	/// base animations, subscribes to clicks and clears any queued jump.
	/// </summary>
	public void Init()
	{
		parent = transform.parent.gameObject;
		parent.transform.position = zabki.position[startIndex].position;
		parent.transform.rotation = Quaternion.LookRotation(zabki.kameraPos.position - parent.transform.position);
		
		animation["GetReady"].wrapMode = WrapMode.Loop;
		animation["idle_1"].wrapMode = WrapMode.Loop;
		animation["idle_3"].wrapMode = WrapMode.Loop;
		animation["nope"].wrapMode = WrapMode.Loop;
		
		animation.Stop();
		animation.Play("idle_1");
		lastAnim = animation["idle_1"];
		transform.GetComponent<BrodcastCollider>().Input += HandleInput;
		
		posIndex = startIndex;
		jumpId = posIndex;
		queueId = -1;
		queue = false;
		
		state = State.none;
		
		parent.animation.Stop();
	}
	
	void Start()
	{
	}
	
	/// <summary>
	/// The rotation step scales with rotElapsed. At 60 fps rotSpeed is about 20, so after 0.5 s the
	/// frog turns up to 10° per frame.
	/// </summary>
	void Update()
	{
		if(state == State.jumping) {
			parent.transform.position = Vector3.MoveTowards(parent.transform.position, targetPos, Time.deltaTime * speed);
		}
		
		if(state == State.rotating) {
			if(WantRotate()) {
				rotSpeed = Time.deltaTime * 1200;
				if (rotElapsed < 3) rotElapsed += Time.deltaTime;
				parent.transform.rotation = Quaternion.RotateTowards(parent.transform.rotation, targetRot, rotElapsed*rotSpeed);
			} else {
				// Stopping JumpTo by name first keeps only one instance running.
				StopCoroutine("JumpTo");
				StartCoroutine("JumpTo");
				state = State.waiting;
			}			
		}
		
		if(state == State.rotatingToCamera) {
			if(WantRotate()) {
				rotSpeed = Time.deltaTime * 1000;
				if (rotElapsed < 3) rotElapsed += Time.deltaTime;
				parent.transform.rotation = Quaternion.RotateTowards(parent.transform.rotation, targetRot, rotElapsed*rotSpeed);
			} else {
				state = State.none;
			}			
		}
		
	}
	
	private void HandleInput(InputPhase input, BrodcastCollider b)
	{
		if(input == InputPhase.InputBegan) {
			// A click is ignored while the frog is already heading to endIndex.
			if(posIndex != endIndex) {
				if(jumpId != endIndex)
					zabki.ZabkaClick(id);
			}
			else
				Nope();
		}
	}
	
	public void CrossToIdle()
	{
		animation.CrossFade("idle_1", 0.5f);
		lastAnim = animation["idle_1"];
	}
	
	public void GetReady()
	{
		animation.CrossFade("GetReady", 0.33f);
		lastAnim = animation["GetReady"];
	}
	
	/// <summary>
	/// Cancels pending nope returns, starts rotating toward the target and jiggles the leaf being
	/// left, switching to a second variant if it is already moving. It also disables the collider
	/// so the frog cannot be clicked mid-jump.
	/// </summary>
	public void PrepeareToJump(Vector3 position, int targetId)
	{
		targetRot = Quaternion.LookRotation(position - parent.transform.position);
		
		StopCoroutine("NopeNope");
		StopCoroutine("NopeNope2");
		
		targetPos = position;
		rotElapsed = 0;
		state = State.rotating;
		
		if(zabki.lisc[posIndex].animation.IsPlaying("LiscRuch"))
			zabki.lisc[posIndex].animation.CrossFade("LiscRuch2", 0.1f);
		else {
			zabki.lisc[posIndex].animation.CrossFade("LiscRuch");
			zabki.lisc[posIndex].plusk.animation.CrossFade("plusk_once");
		}
		
		collider.enabled = false;
		jumpId = targetId;
	}
	
	/// <summary>
	/// Timeline once the frog faces the target. After 0.1 s the jump animation starts. After
	/// another 0.13 s a splash plays, along with one of three lines for this frog (441 + r + id*3,
	/// so frog 1 uses 444–446), and movement begins. The landing leaf reacts jump length − 0.65 s
	/// later, and posIndex takes the target 0.35 s after that.
	/// </summary>
	IEnumerator JumpTo()
	{
		yield return new WaitForSeconds(0.1f);
		animation.Stop("Jump");
		if(!animation.isPlaying)
			animation.Play("Jump");
		else
			animation.CrossFade("Jump", 0.2f, PlayMode.StopAll);
		
		yield return new WaitForSeconds(0.13f);
		AdventureManager.Instance.PlaySfx(new string[] {"lisc_woda"});
		
		parent.animation.Stop();
		int r = UnityEngine.Random.Range(0, 3);
		if(!zabki.main.koniec)
			AdventureManager.Instance.PlaySpeech(441 + r + id*3, true);
		
		state = State.jumping;
		
		yield return new WaitForSeconds(animation["Jump"].length - 0.65f);
		if(zabki.lisc[jumpId].animation.IsPlaying("LiscRuch"))
			zabki.lisc[jumpId].animation.CrossFade("LiscRuch2", 0.1f);
		else {
			zabki.lisc[jumpId].animation.CrossFade("LiscRuch");
			zabki.lisc[jumpId].plusk.animation.CrossFade("plusk_once");
		}
		
		parent.animation.Play();
		
		yield return new WaitForSeconds(0.2f);
		AdventureManager.Instance.PlaySfx(new string[] {"lisc_woda"});
		
		yield return new WaitForSeconds(0.15f);
		
		posIndex = jumpId;
		
		// A queued target is tried on landing. If CanMove refuses, the frog settles as in the
		// unqueued branch, except that the arrival line plays before CheckWin.
		if(queue)
		{
			if(zabki.CanMove(queueId, posIndex))
			{
				PrepeareToJump(zabki.position[queueId].localPosition, queueId);
			} else {
				if(zabki.zabkaIndex == id && posIndex != endIndex)
				{
					GetReady();
				} else if(posIndex == endIndex) {
					if(!zabki.main.koniec) {
						AdventureManager.Instance.PlaySpeech(453 + id, true);
						
						if(zabki.zabkaIndex == id)
							zabki.zabkaIndex = -1;
						
						zabki.ResetClock();
						zabki.CheckWin();
					}
					
					animation.CrossFade("idle_3", 0.5f);
					lastAnim = animation["idle_3"];
				} else {
					CrossToIdle();
				}
				
				rotElapsed = 0;
				targetPos = zabki.kameraPos.position;
				targetRot = Quaternion.LookRotation(zabki.kameraPos.position - parent.transform.position);
				collider.enabled = true;
				state = State.rotatingToCamera;
			}
			queue = false;
				
		} else {
			// A still-selected frog gets ready for the next click; a frog at endIndex announces
			// its arrival, clears the selection and requests a win check; any other frog idles. In
			// every case it then turns toward the camera and becomes clickable again.
			if(zabki.zabkaIndex == id && posIndex != endIndex)
			{
				GetReady();
			} else if(posIndex == endIndex) {
				
				if(!zabki.main.koniec)
				{
					zabki.CheckWin();
					// koniec is read again after CheckWin, so the arrival line is skipped if
					// koniec is set by then.
					if(!zabki.main.koniec)
						AdventureManager.Instance.PlaySpeech(453 + id, true);
					
					if(zabki.zabkaIndex == id)
						zabki.zabkaIndex = -1;
					
					zabki.ResetClock();
				}
				
				animation.CrossFade("idle_3", 0.5f);
				lastAnim = animation["idle_3"];
			} else {
				CrossToIdle();
			}
			rotElapsed = 0;
			targetPos = zabki.kameraPos.position;
			targetRot = Quaternion.LookRotation(zabki.kameraPos.position - parent.transform.position);
			collider.enabled = true;
			state = State.rotatingToCamera;
		}
	}
	
	/// <summary>
	/// Deselects whichever frog is selected, plays nope, and NopeNope returns this frog to lastAnim
	/// afterward.
	/// </summary>
	public void Nope()
	{
		if(zabki.zabkaIndex > -1)
			zabki.zabka[zabki.zabkaIndex].CrossToIdle();
		zabki.zabkaIndex = -1;
		
		animation.CrossFade("nope", 0.3f);
		StopCoroutine("NopeNope");
		StartCoroutine("NopeNope");
	}
	
	public void Nope2()
	{
		state = State.nope;
		animation.CrossFade("nope2", 0.3f);
		StopCoroutine("NopeNope2");
		StartCoroutine("NopeNope2");
	}
	
	IEnumerator NopeNope()
	{
		yield return new WaitForSeconds(animation["nope"].length);
		animation.CrossFade(lastAnim.name, 0.35f);
		
		state = State.none;
	}
	
	IEnumerator NopeNope2()
	{
		yield return new WaitForSeconds(animation["nope2"].length);
		animation.CrossFade(lastAnim.name, 0.35f);
		
		state = State.none;
	}
	
	/// <summary>
	/// Compares facing with the direction to targetPos on the horizontal plane; a dot below 0.99,
	/// about 8°, means keep turning.
	/// </summary>
	bool WantRotate()
	{
		Vector3 targetDir = targetPos - parent.transform.position;
		targetDir.y = 0;
		Vector3 forward = transform.forward; forward.y = 0;
		float dot = Vector3.Dot(forward, targetDir.normalized);
		return dot < 0.99f;
	}
	
	/// <summary>
	/// Only one target is kept; a later call replaces it.
	/// </summary>
	public void AddToQueue(int id)
	{
		queueId = id;
		queue = true;
	}
}
