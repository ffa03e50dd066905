/*
 * Moves and animates a character steered by a NavMeshAgent. Each frame, Update reads the agent's
 * horizontal velocity and the surface under its path, advances any waypoint list, and hands off to
 * a per-surface handler that picks the walk, run, stairs or idle animation and turns the character
 * toward a facing target. Movement enters through MoveTo, SetPath/MovePath or, for the swimming
 * id-1 hero, DrawPath, which precomputes a NavMeshPath and turns in place at sharp corners before
 * the agent resumes. Shared flags (isMoving, isRotating, forceMove, forceRotate, waitFlag) and
 * coroutines started and stopped by name coordinate these paths. OnEnterScene must run before
 * Update because it fetches the agent and the animation states.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AdventureNPC : BaseAdventureItem
{
    /// <summary>
    /// Squared distance, so MoveTo treats any destination within 2 units as already reached.
    /// </summary>
    public static readonly float minSqrDistance = 4f;

    /// <summary>
    /// Horizontal speed above which the character counts as moving rather than standing, in
    /// UpdateStairs and the non-forced ground branch.
    /// </summary>
    private static readonly float speedThreshold = 0.1f;
    /// <summary>
    /// Squared agent speed (roughly 0.1 units per second) above which Update samples the navmesh
    /// area under the path to pick a surface.
    /// </summary>
    private static readonly float sqrSampleSpeedThreshold = 0.010000001f;

    /// <summary>
    /// Divisor for scaleNPC.scale in UpdateSpeedLimit; at 1 the speed ratio equals the raw scale.
    /// </summary>
    private float defaultScale = 1;

    private enum RotDirection{ none, right, left};

    private WalkType walktype;

    [System.NonSerialized]
    public Vector3 rotTarget = Vector3.zero;

	/// <summary>
	/// Corner of calcPath that the swimming hero is currently turning toward; Vector3.zero when no
	/// corner turn is pending.
	/// </summary>
	public Vector3 rotTarget2 = Vector3.zero;


    /// <summary>
    /// Index into points for a waypoint path, or -1 when none is followed; DestinationReached fires
    /// on stopping only while it is negative.
    /// </summary>
    private int ptIndex = -1;

    private float speedDefault = 8f;
    private float speedMaxScale;

    /// <summary>
    /// Authored maxSpeed of each surface, copied in Initialize so that UpdateSpeedLimit rescales
    /// from the original value each frame instead of compounding its own result.
    /// </summary>
    private float[] speedMaxDefault;

    //AnimationSpeed
    private float walkAnimationSpeedDefault = 12f;
    /// <summary>
    /// The walk and run reference speeds are scaled by UpdateSpeedLimit; they divide the agent
    /// speed to get playback rates and set the run threshold and the agent speed caps.
    /// </summary>
    private float walkAnimationSpeed = 12f;
    private float runAnimationSpeedDefault = 18f;
    private float runAnimationSpeed = 18f;

    public NavMeshAgent navAgent;
    public ScaleNPC scaleNPC;
    private TriangleAreaProperties area;

    private float colorScale = 1;
    /// <summary>
    /// Starts true so Update skips the first frame; it is set again while time is paused, so the
    /// frame after a pause is skipped too.
    /// </summary>
    private bool wasAsleep = true;

    public AnimationSurface[] surfaces;
	public AnimationSetup[] animationSetup;

    public float speedRot = 5f;
	/// <summary>
	/// Walk type that limits agent speed; UpdateGround reapplies it at the end of every frame.
	/// </summary>
	private WalkType speedLimit;
    private AnimationState idleState;
    private AnimationState walkState;
    private AnimationState runState;
    private AnimationState walkStairsState;
	protected AnimationState mouthState;
    protected string animName;
    private bool isPlayingMouth;
    private float elapsed;
    public float fps;
    /// <summary>
    /// Normalized times of the mouth clip, one per frame at fps; UpdateMouth interpolates between
    /// neighbouring entries.
    /// </summary>
    public float[] mouthValues;



    public event OnDestinationReachedEventHandler DestinationReached;
    public event OnWaypointReachedEventHandler WaypointReached;

    /// <summary>
    /// Notifies subscribers first, then hides the cursor's leg and Wioslo indicators once the agent
    /// holds no path.
    /// </summary>
    public void OnDestinationReached()
    {
        if (DestinationReached != null)
        {
            DestinationReached(this); 
        }

		if(AdventureManager.Instance.CurrentScene.cursor != null && !navAgent.hasPath)
		{
			AdventureManager.Instance.cursor.HideLegs();			
			AdventureManager.Instance.cursor.HideWioslo();
		}
    }
    /// <summary>
    /// Passes the index of the waypoint just reached, not the next one.
    /// </summary>
    public void OnWaypointReached(int waypoint)
    {
        if (WaypointReached != null)
        {
            WaypointReached(this, waypoint);
        }
    }

    private Vector3 velocityXZ;

    public float speed;
    private MovementSurfaceType surface;
    /// <summary>
    /// Assignment goes through SetSurface, so changing the surface also re-clamps the agent speed.
    /// </summary>
    public MovementSurfaceType Surface
    {
        get { return surface; }
        set { SetSurface(value); }
    }

    private bool isMoving = false;
    private bool isRotating = false;
    private Vector3 dir;
    private NPCHeadCtrl headCtrl;

    private int npcId;
    private NavMeshHit hit;
    /// <summary>
    /// Set for item id 1; it enables the cursor animations, DrawPath and the light tint for this
    /// character.
    /// </summary>
    private bool toMisiek;
    private bool rewindIdle;

    /// <summary>
    /// Every child collider follows _active. OnAttach or OnDetach runs once per collider, so with
    /// three colliders it runs three times, and with none it never runs.
    /// </summary>
    public override void AdjustActive()
    {
        Collider[] colliders = this.GetComponentsInChildren<Collider>();
        for (int i = 0; i < colliders.Length; i++)
        {
            if (_active)
            {
                colliders[i].enabled = true;
                OnAttach();
            }
            else
            {
                colliders[i].enabled = false;
                OnDetach();
            }
        }
    }

    /// <summary>
    /// Snapshots the surface speeds and, for id 1, sets heroSwim from the ActorSkin flag. A
    /// swimming hero plays its turn clips at 0.55 speed.
    /// </summary>
    public override void Initialize(AdventureItem item)
    {
        base.Initialize(item);
        // With an empty surfaces array speedMaxDefault stays unset, and UpdateSpeedLimit's index
        // check keeps it from being read.
        if (surfaces.Length > 0)
        {
            speedMaxDefault = new float[surfaces.Length];
            for (int i = 0; i < surfaces.Length; i++)
            {
                speedMaxDefault[i] = surfaces[i].maxSpeed;
            }
        }
        npcId = item.id;
        if (npcId == 1)
        {
            toMisiek = true;
            if (AdventureManager.Instance.GetFlagValue((int)Flags.ActorSkin) == 1)
                heroSwim = true;
            else
                heroSwim = false;
            rotDirection = RotDirection.none;
            if (heroSwim)
            {
                transform.animation["TurnRight"].speed = 0.55f;
                transform.animation["TurnLeft"].speed = 0.55f;
            }
        }
    }

    /// <summary>
    /// Caches components and animation states, falling back to "walk2" and "run2" when the primary
    /// clips are missing. It starts idle cycling with no initial wait and hands the camera to an
    /// NPC if nothing is followed yet.
    /// </summary>
    public override void OnEnterScene()
    {
        navAgent = GetComponent<NavMeshAgent>();
        scaleNPC = GetComponent<ScaleNPC>();
        headCtrl = GetComponent<NPCHeadCtrl>();
        surface = MovementSurfaceType.Ground;

        walkStairsState = anim["walk_stairs"];     
        if (anim["walk"] != null) walkState = anim["walk"];
        else walkState = anim["walk2"];
        if (anim["run"] != null) runState = anim["run"];
        else runState = anim["run2"];

		for(int i = 0; i < animationSetup.Length; i++)
		{
			animationSetup[i].Initialize(anim);
		}

        StartCoroutine("RandomIdleState", false);
        
        isMoving = false;
        isRotating = false;

        ptIndex = -1;

        if (item.type == (int)ItemType.NPC && AdventureManager.Instance.CurrentScene.cam.FollowTarget == null)
        {
            AdventureManager.Instance.CurrentScene.cam.SetFollowTarget(transform, true);
            AdventureManager.Instance.CurrentScene.cam.SetOrthoSize();
        }
        // Must be read before UpdateSpeedLimit, which overwrites navAgent.speed with the clamped
        // value.
        speedDefault = navAgent.speed;

        UpdateSpeedLimit(speedLimit);

        base.OnEnterScene();
    }

	/// <summary>
	/// Built only once. It keeps blend-mode states on non-negative layers, which excludes the
	/// additive layer -1 mouth state that StartMouth sets up.
	/// </summary>
	public override void FindRandomAnimations()
	{
		if(randomAnimations == null || randomAnimations.Length == 0)
		{
			List<AnimationState> rndAnims = new List<AnimationState>();
			foreach(AnimationState animState in anim)
			{
				if(animState.layer >= 0 && animState.blendMode == AnimationBlendMode.Blend)
				{
					rndAnims.Add(animState);
				}
			}
			randomAnimations = rndAnims.ToArray();
		}
	}

    public virtual void SetSkin(int skinId)
    {
        item.currentSkin = skinId;
    }

    //losowy stan idle

    private IEnumerator RandomIdleState(bool wait)
    {
        if (wait)
        {
            // Used after the character stops, so the rewound first idle plays almost to its end
            // before random picking begins.
            yield return new WaitForSeconds(idleState.length - 0.81F);
        }

        while (true)
        {
            int r = Random.Range(0, animationSetup[0].clips.Length);

            AnimationState newIdle = anim[animationSetup[0].clips[r].name];
            if(newIdle == idleState)
            {
                if(r == animationSetup[0].clips.Length -1)
                {
                    r = 0;
                }
                else
                {
                    r++;
                }
            }

            idleState = anim[animationSetup[0].clips[r].name];
            animation.CrossFade(idleState.name, 0.8F);
            yield return new WaitForSeconds(idleState.length - 0.81F);
        }
    }

    public void HelloInvoke(string param)
    {
        if (Debugger.DebugLog)
        {
            Debug.Log("[HELLOINVOKE] " + param);
        }
    }

    /// <summary>
    /// Test hook for coroutine cutscenes: it waits half a second, then tells the cutscene it has
    /// finished.
    /// </summary>
    public IEnumerator HelloCoroutine(Item_CoroutineCutscene cut)
    {
        if (Debugger.DebugLog)
        {
            Debug.Log("[HELLOCOROUTINE] " + cut.Param);
        }
        yield return new WaitForSeconds(0.5F);
        cut.SignalFinish();
    }

    /// <summary>
    /// The shorter overloads default to no facing target (Vector3.zero) and WalkType.Default.
    /// </summary>
    public virtual void MoveTo(Vector3 destination)
    {
        MoveTo(destination, Vector3.zero);
    }
    
    public virtual void MoveTo(Vector3 destination, Vector3 rotTo)
    {
        MoveTo(destination, rotTo, WalkType.Default);
    }

    public virtual void MoveTo(Vector3 destination, WalkType walkType)
    {
        MoveTo(destination, Vector3.zero, walkType);
    }

    /// <summary>
    /// Also abandons any waypoint path by resetting ptIndex.
    /// </summary>
    public virtual void Stop()
    {
        navAgent.Stop(true);
        ptIndex = -1;
    }
    
    public virtual void MoveTo(Vector3 destination, Vector3 rotTo, WalkType walkType)
    {
	//dodaje rotacje podczas chodzenia.
	rotTarget = rotTo;

        // No path is set here. Setting isMoving lets the stationary branch of the surface handler
        // turn to rotTarget or raise DestinationReached on the next frames; RotateTo relies on
        // this.
        if ((transform.position - destination).sqrMagnitude < minSqrDistance)
        {
            // Already in place
            if (Debugger.DebugLog)
            {
                Debug.Log("Already in place!");
            }
            isMoving = true;
            UpdateSpeedLimit(walkType);
            return;
        }

        UpdateSpeedLimit(walkType);
        navAgent.SetDestination(destination);
		// For the hero, the cursor shows legs when walking and Wioslo when swimming.
		if(toMisiek)
		{
			if(!heroSwim)
			{
				AdventureManager.Instance.cursorPC.AnimLegs();
			}
			else
				AdventureManager.Instance.cursorPC.AnimWioslo();
		}
		// Only the swimming hero follows precomputed corners with in-place turns; everyone else is
		// steered by the agent alone.
		if (toMisiek && heroSwim && walkState != null)
		{
		    DrawPath();
		}

    }

    /// <summary>
    /// While true, the forced-rotation branch of UpdateGround does not turn the body, giving the
    /// turn clip time to start.
    /// </summary>
    private  bool waitFlag ; //odpowiada za opoznienie po rotacji, zanim misiek ruszy
    private RotDirection rotDirection;
    private TriangleAreaGroupList searchAreaList;

    public bool searchingAreas = false;

    /// <summary>
    /// True only while area searching is armed and the current position lies inside one of the
    /// areas.
    /// </summary>
    public bool CheckAreaFirst()
    {
        if (searchingAreas && searchAreaList.HitTest(transform.position))
            return true;
        else
            return false;
    }

    /// <summary>
    /// Stops the character inside an area the same way UpdateGround does. isMoving stays true, so
    /// the stationary logic then turns to rotTo and raises DestinationReached.
    /// </summary>
    public void AreaHit(Vector3 rotTo)
    {
        rotTarget = rotTo;

		// Walk is crossfaded only when the target is more than about 2.6 degrees off forward
		// (cosine below 0.999).
		if(WantRotate(0.999F, rotTarget))
		{
			transform.animation.CrossFade(walkState.name, 0.5f, PlayMode.StopAll);
		}
        ResetPath();
        rotDirection = RotDirection.none;
        searchingAreas = false;
        navAgent.Stop();
        navAgent.ResetPath();
        isMoving = true;
    }
    private Vector3 npcForward;

    [System.NonSerialized]
    public bool isDoubleClick = false; 

    /// <summary>
    /// Computes corners from the current position to the agent's destination. Corner 0 is the
    /// start, so corner 1 is the first target. If corner 1 lies more than about 35 degrees off
    /// forward (cosine below 0.82), PrepareRotation stops the agent and turns in place. Otherwise
    /// walking starts at once, with the walk phase set by the previous turn direction.
    /// </summary>
    private void DrawPath()
    {
        ResetPath();
 
        calcPath = new NavMeshPath();
        navAgent.CalculatePath(navAgent.destination, calcPath);
        
        if (calcPath.corners.Length > 1)
        {
            pathIndex = 1;
            rotTarget2 = calcPath.corners[1];
            if (RotateAngle() < 0.82f)
            {
                PrepareRotation();
            }
            else
            {
                // With only two corners forceMove stays false, and the agent handles the straight
                // segment without corner tracking.
                if (calcPath.corners.Length > 2)
                {
                    forceMove = true;
                }

                if (rotDirection == RotDirection.left)
                {
                    walkState.time = 0;
                }

                if (rotDirection == RotDirection.right)
                {
                    walkState.normalizedTime = 0.535f;
                }

                rotDirection = RotDirection.none;
                transform.animation.CrossFade(walkState.name, 0.5f, PlayMode.StopAll);

                rotTarget2 = Vector3.zero;
            }
        }
    }

    /// <summary>
    /// Drops any corner path and agent path; isMoving stays true so the stationary logic finishes
    /// with facing or arrival.
    /// </summary>
    public void StopSwiming()
    {
        ResetPath();
        rotDirection = RotDirection.none;
        if (navAgent.hasPath)
        {
            navAgent.Stop();
            navAgent.ResetPath();

        }
        isMoving = true;
        
    }

    /// <summary>
    /// Resets the rotation ramp and restarts the 0.4 s SetWaitFlag timer. The timer is stopped
    /// first, so an earlier timer cannot clear waitFlag early.
    /// </summary>
    private void SetRotateDirection(RotDirection rot)
    {
        rotDirection = rot;
        rotElapsed = 0;
        rotSpeed = 0;
        waitFlag = true;
        StopCoroutine("SetWaitFlag");
        StartCoroutine("SetWaitFlag", 400f / 1000f);

        if (rot == RotDirection.left)
        {
            transform.animation.CrossFade("TurnLeft", 0.5f);
        }

        if (rot == RotDirection.right)
        {
            transform.animation.CrossFade("TurnRight", 0.5f);
        }
    }

    private NavMeshPath calcPath;
    private int pathIndex = 0;
    private bool calcNewPath = false;
    public bool heroSwim = false;

    public bool forceRotate = false;
    private bool forceMove = false;

    /// <summary>
    /// Cancels both timers and clears all corner-following state. rotDirection is left alone, so
    /// callers reset it themselves.
    /// </summary>
    private void ResetPath()
    {
        StopCoroutine("SetWaitFlag");
        StopCoroutine("ResumeAgent");
        calcPath = null;
        forceRotate = false;
        forceMove = false;
        waitFlag = false;
        rotSpeed = 0;
        startRot = null;
        rotTarget2 = Vector3.zero;
    }

    /// <summary>
    /// Cosine between the flattened right axis and the target direction: positive when the target
    /// lies to the character's right. A zero direction gives 0.
    /// </summary>
    private float CheckRotatingSide(Vector3 target)
    {
        Vector3 dir = target - transform.position;
        Vector3 right = transform.right;
        right.y = 0;
        dir.y = 0;
        return Vector3.Dot(right, dir.normalized);
    }

    /// <summary>
    /// Cosine between the flattened forward axis and rotTarget2. A value of 1 means facing it, and
    /// 0.82 is about 35 degrees off.
    /// </summary>
    private float RotateAngle()
    {
        Vector3 dir = rotTarget2 - transform.position;
        Vector3 forward = transform.forward;
        dir.y = 0;
        forward.y = 0;
        return Vector3.Dot(forward, dir.normalized);
    }
    
    /// <summary>
    /// Stops the agent and enables the forced-rotation branch. A negative side maps to
    /// RotDirection.right and anything else to left. The turn clip and timer restart only when the
    /// direction changes.
    /// </summary>
    private void PrepareRotation()
    {
        startRot = transform;
        forceMove = true;
        forceRotate = true;
        navAgent.Stop();       
        if (CheckRotatingSide(rotTarget2) < 0)
        {
            if (rotDirection != RotDirection.right)
            {
                SetRotateDirection(RotDirection.right);
            }
        }
        else
        {
            if (rotDirection != RotDirection.left)
            {
                SetRotateDirection(RotDirection.left);
            }
        }
    }

    /// <summary>
    /// Advances to the next corner, turning in place if it lies sharply off forward. If the new
    /// corner is the last and needs no turn, corner tracking is cleared and the agent finishes the
    /// leg alone. Past the last corner, it goes idle and raises DestinationReached.
    /// </summary>
    private void OnPointReached()
    {
        if (Debugger.DebugLog)
        {
            Debug.Log("Doszedlem do punktu numer: " + pathIndex);
        }

        if (pathIndex < calcPath.corners.Length - 1)
        {

            pathIndex++;
            rotTarget2 = calcPath.corners[pathIndex];
            rotDirection = RotDirection.none;
            
            if (RotateAngle() < 0.82f)
            {
                PrepareRotation();
            }
            else
            {
                // The agent still holds its path after a corner with no turn, so rotTarget2 is
                // simply cleared.
                if (pathIndex + 1 < calcPath.corners.Length)
                {
                    rotTarget2 = Vector3.zero;
                }
                else
                {
                    ResetPath();
                    CrossToIdle();
                }
            }
        }
        else
        {
            ResetPath();
            CrossToIdle();
            OnDestinationReached();
        }
    }

    /// <summary>
    /// The turn is done: it crossfades to walk at a phase chosen by the turn direction and keeps
    /// forceRotate set until ResumeAgent restarts the agent 0.6 s later, while waitFlag holds off
    /// further turning.
    /// </summary>
    private void OnRotateReached()
    {
        navAgent.updateRotation = true;

        if (rotDirection == RotDirection.left)
        {
            walkState.normalizedTime = 0.5f;
        }
        if (rotDirection == RotDirection.right)
        {
            walkState.normalizedTime = 0;
        }
        transform.animation.CrossFade(walkState.name, 0.5f, PlayMode.StopAll);
        waitFlag = true;
        rotDirection = RotDirection.none;
        StopCoroutine("ResumeAgent");
        StartCoroutine("ResumeAgent", 0.6f);
        rotTarget2 = Vector3.zero;
    }


    private IEnumerator SetWaitFlag(float time)
    {
        yield return new WaitForSeconds(time);
        waitFlag = false;
    }

    /// <summary>
    /// Clearing forceRotate hands control to the corner-tracking branch of UpdateGround at the same
    /// moment the agent resumes.
    /// </summary>
    private IEnumerator ResumeAgent(float time)
    {
        yield return new WaitForSeconds(time);
        forceRotate = false;
        navAgent.Resume();
    }

    /// <summary>
    /// Arms a one-shot stop: UpdateGround tests the areas each frame and disarms searching on the
    /// first hit.
    /// </summary>
    public void SetTriangleAreaGroupList(TriangleAreaGroupList areaList)
    {
        searchingAreas = true;
        searchAreaList = areaList;
    }

    public virtual void SetPath(MoveTarget[] path, Vector3 rotTo)
    {
        rotTarget = rotTo;
        MovePath(path);
    }


    /// <summary>
    /// The agent syncs the transform position again after the base placement.
    /// </summary>
    public override void SetPosition(Vector3 pos)
    {
        base.SetPosition(pos);
		navAgent.updatePosition = true;
    }

    public override void SetRotation(Quaternion rot)
    {
        base.SetRotation(rot);
		navAgent.updateRotation = true;
    }

    /// <summary>
    /// Only the x component feeds zoomScale, so scale is treated as uniform.
    /// </summary>
    public override void SetScale(Vector3 scale)
    {
        base.SetScale(scale);

        if(scaleNPC != null)
        {
            scaleNPC.zoomScale = scale.x;
        }
    }

    public int NavLayer
    {
        get { return GetNavLayer(); }
        set { SetNavLayer(value); }
    }

    /// <summary>
    /// Returns 0 when no agent is present, and the setter does nothing in that case.
    /// </summary>
    protected int GetNavLayer()
    {
        if (navAgent == null)
        {
            return 0;
        }
        return navAgent.walkableMask;
    }

    protected void SetNavLayer(int navLayer)
    {
        if (navAgent == null)
        {
            return;
        }
        navAgent.walkableMask = navLayer;
    }

	/// <summary>
	/// Prefers "mouth" over "Talk" and returns null when neither clip exists, which StartMouth
	/// treats as nothing to play.
	/// </summary>
	public AnimationState GetMouthAnimation()
	{
		// Sprawdzamy, czy ani postać nie posiada animacji "mouth"

        AnimationState anim_mouth = anim["mouth"];
        if (anim_mouth != null) return anim_mouth;

		// Ani animacji "Talk"
        AnimationState anim_talk = anim["Talk"];
        if (anim_talk != null) return anim_talk;

		// Jeżeli nie ma żadnej z tych animacji to zwracamy null
		return null;
	}

    /// <summary>
    /// Turns the effective walk type into a scaled reference speed; any type other than Run uses
    /// the walk speed. UpdateSpeedLimit and SetSurface use the result as the agent speed cap.
    /// </summary>
    public float GetSpeed(WalkType walkType)
    {
        switch( AdventureManager.Instance.GetEffectiveWalkType(walkType, isDoubleClick) )
        {
            case WalkType.Walk: 
                return walkAnimationSpeed;
            case WalkType.Run:
                return runAnimationSpeed;
            default:
                return walkAnimationSpeed;
        }
    }

    /// <summary>
    /// True when the target is more than arccos(limit) off the flattened forward axis, so 0.999 is
    /// about 2.6 degrees. As a side effect it stores the flattened direction in dir, which the
    /// later LookRotation calls in the same frame read.
    /// </summary>
    private bool WantRotate(float limit, Vector3 target)
    {
        if(target == Vector3.zero) { return false; }

        dir = target - transform.position;
        dir.y = 0;
        Vector3 forward = transform.forward;
        forward.y = 0;
        npcForward = forward;
        float d = Vector3.Dot(forward, dir.normalized);
        return d < limit;
    }

    /// <summary>
    /// Does nothing if the surface is unchanged. surfaces is indexed by the enum value, so its
    /// order must match MovementSurfaceType. The new cap is the surface max clamped to the
    /// walk-type limit.
    /// </summary>
    public void SetSurface(MovementSurfaceType surfaceType)
    {
        if (surface == surfaceType)
        {
            return;
        }

        AnimationSurface surf = surfaces[(int)surfaceType];
        float speedLimitVal = GetSpeed(speedLimit);

		navAgent.speed = Mathf.Clamp(surf.maxSpeed, 0, speedLimitVal);

        surface = surfaceType;
    }

    private Light light = null;
    private Color baseColor;

    private PropertyParams propParams;

    /// <summary>
    /// Records the HeroLight color as the base for tinting. If no object carries that tag,
    /// GetComponent on the null result throws, the catch runs, and tinting stays off.
    /// </summary>
    private void InitColor()
    {
        try
        {
            light = GameObject.FindWithTag("HeroLight").GetComponent<Light>();
            baseColor = light.color;
        }
        catch
        {
            if (Debugger.DebugLog)
            {
                Debug.Log("There is no HeroLight on the scene");
            }
            light = null;
        }

        // propParams is a reusable COLOR query, seeded with the current colorScale, that
        // UpdateColor fills in at each position.
        area = FindObjectOfType(typeof(TriangleAreaProperties)) as TriangleAreaProperties;
        if (area != null)
        {
            propParams = new PropertyParams();
            propParams.property = AreaProperty.COLOR;
            if (propParams != null)
            {
                propParams.Initialize();
                propParams.value = colorScale;
            }
        }
        else
        {
            if (Debugger.DebugLog)
            {
                Debug.Log("Object with TriangleAreaProperties not found");
            }
        }

    }

    /// <summary>
    /// Only the id-1 character tints the light.
    /// </summary>
    void Start()
    {
        if (toMisiek)
        {
            InitColor();
        }
    }

    //metoda startujaca animacje buzki
    public void StartMouth()
    {
        mouthState = GetMouthAnimation();

        if (mouthState == null)
        {
            isPlayingMouth = false;
            return;
        }

        animation.Blend(mouthState.name);
        mouthState.layer = -1;
        mouthState.blendMode = AnimationBlendMode.Additive;
        mouthState.speed = 1;
        mouthState.weight = 1;
        mouthState.enabled = true;
        mouthState.wrapMode = WrapMode.ClampForever;

        elapsed = 0;
        isPlayingMouth = true;
    }

    //metoda stopujaca animacje buzki
    public void StopMouth()
    {
        if (mouthState == null)
        {
            return;
        }

        mouthState.enabled = false;
        isPlayingMouth = false;
    }

    public bool IsPlayingMouth()
    {
        return isPlayingMouth;
    }

    /// <summary>
    /// Scales the RGB of the base light color by the area value at the character's position and
    /// keeps alpha; 0.5 on (1, 0.8, 0.6) gives (0.5, 0.4, 0.3).
    /// </summary>
    private void UpdateColor()
    {
        if (area != null)
        {

            if (propParams != null)
            {
                propParams.pos = transform.position;
                area.GetProperty(propParams);
                colorScale = propParams.value;
            }
            else
            {
                colorScale = 1;
            }

            if (light != null)
            {
                light.color = new Color((baseColor.r) * colorScale, (baseColor.g) * colorScale, (baseColor.b) * colorScale, baseColor.a);
            }
        }
    }

    private int mouthId;
    private float mouthTime;
    private float mouthCurrentPose;

    //tutaj synchronizuje sie ta beca z pomoca tablicy mouthValues
    private void UpdateMouth()
    {
		if (IsPlayingMouth())
		{
			elapsed += Time.deltaTime;

			mouthTime = elapsed * fps;

			mouthId = (int)(Mathf.Floor(mouthTime));

			if(mouthId >= mouthValues.Length - 1)
			{
				mouthCurrentPose = mouthValues[mouthValues.Length - 1];
				StopMouth();
			}
			else
			{
				mouthCurrentPose = Mathf.Lerp(mouthValues[mouthId], mouthValues[mouthId + 1], mouthTime - mouthId);
			}

            if (Debugger.DebugLog)
            {
                Debug.Log(mouthId + " = " + mouthValues[mouthId]);
            }

            mouthState.normalizedTime = mouthCurrentPose;
		}
	}

    private float maxSpeed;

	//Updatujemy animacje w zaleznosci od ich szybkosci
    public void UpdateSpeedLimit(WalkType walktype)
    {
        float speedLimitVal = GetSpeed(walktype);
        speedLimit = walktype;
        
        // For a surface index outside the array, the cap stays speedDefault times speedMaxScale as
        // it stood before this call.
        maxSpeed = speedDefault * speedMaxScale;
        
        speedMaxScale = (scaleNPC.scale / defaultScale);
        walkAnimationSpeed = speedMaxScale * walkAnimationSpeedDefault;
        runAnimationSpeed = speedMaxScale * runAnimationSpeedDefault;
        if ((int)surface < surfaces.Length)
        {
            surfaces[(int)surface].maxSpeed = speedMaxDefault[(int)surface] * speedMaxScale;
            maxSpeed = surfaces[(int)surface].maxSpeed;
            
        }

        navAgent.speed = Mathf.Clamp(maxSpeed, 0, speedLimitVal);
        this.walktype = walktype;
    }

	private bool lastRot = false;
	/// <summary>
	/// Holds the Transform itself, not a copy of its rotation, so startRot.rotation reads the
	/// current rotation.
	/// </summary>
	private Transform startRot;
	private float rotElapsed = 0f;
	private float rotSpeed = 0f;
    private bool stopMove = false;
    private bool swimRotate = false;

    /// <summary>
    /// Ground handler. It runs the one-shot area stop, sets the playback rates, then takes the
    /// forced corner branch or, otherwise, chooses run, walk or the stationary facing and arrival
    /// logic.
    /// </summary>
    private void UpdateGround()
    {
        if (runState == null && walkState == null)
        {
            return;
        }

        if (searchingAreas && searchAreaList.HitTest(transform.position))
        {
            ResetPath();
            if (WantRotate(0.999f, rotTarget))
            {
                // A swimming hero plays the turn clip toward the target's side and flags
                // swimRotate, so walk does not override it.
                if (heroSwim)
                {
                    if (CheckRotatingSide(rotTarget) >= 0)
                        transform.animation.CrossFade("TurnLeft", 0.6f, PlayMode.StopAll);
                    else if (CheckRotatingSide(rotTarget) < 0)
                        transform.animation.CrossFade("TurnRight", 0.6f, PlayMode.StopAll);
                    swimRotate = true;
                }
                else
                {
                    transform.animation.CrossFade(walkState.name, 0, PlayMode.StopAll);
                }
            }
            rotDirection = RotDirection.none;
            searchingAreas = false;
            navAgent.Stop();
            navAgent.ResetPath();
            isMoving = true;
        }

        // Playback rate is speed over reference speed. Walk is floored at 0.4, then multiplied by
        // 3 when swimming or 1.5 otherwise: speed 6 over 12 gives max(0.5, 0.4) × 1.5 = 0.75.
        if (runState != null)
            runState.speed = speed / runAnimationSpeed;
        // Set walking speed
        if (heroSwim)
        {
            walkState.speed = Mathf.Max(speed / walkAnimationSpeed, 0.4f) * 3;
        }
        else
        {
            walkState.speed = Mathf.Max(speed / walkAnimationSpeed, 0.4f) * 1.5f;
        }

        if (forceMove)
        {
            if (forceRotate)
            {
                if (!waitFlag)
                {
                    // Turns toward the corner until it is within about 16 degrees (cosine 0.96),
                    // then OnRotateReached takes over.
                    if (WantRotate(0.96f, rotTarget2))
                    {
                        Quaternion newRot = Quaternion.LookRotation(dir);

                        // The lerp factor grows with rotElapsed, capped near 1.5 s. Location 28
                        // uses a fixed multiplier; elsewhere the multiplier scales with maxSpeed.
                        rotSpeed = Time.deltaTime * 20;
                        if (rotElapsed < 1.5f) rotElapsed += Time.deltaTime;

                        if (AdventureManager.Instance.GetFlagValue(AdventureGame.flag_Location) == 28)
                            transform.rotation = Quaternion.Lerp(transform.rotation, newRot, rotElapsed * rotSpeed * 0.0375f);
                        else
                            transform.rotation = Quaternion.Lerp(transform.rotation, newRot, rotElapsed * rotSpeed * (maxSpeed/3 * 0.02f)); 
                    }
                    else
                    {
                        OnRotateReached();
                    }
                }
            }
            else
            {
                // Gives the precomputed path back to the agent whenever it holds none.
                if (!navAgent.hasPath)
                {
                    navAgent.SetPath(calcPath);
                }

                // Within sqrt(0.5), about 0.71 units, the corner counts as reached.
                if ((transform.position - calcPath.corners[pathIndex]).sqrMagnitude < 0.5f)
                {
                    OnPointReached();
                }
            }
        }
        else
        {
            // Runs when speed exceeds the midpoint of the reference speeds: 12 and 18 give 15.
            if (speed > (walkAnimationSpeed + runAnimationSpeed) / 2)
            {
                anim.CrossFade(runState.name);
                isRotating = false;
                isMoving = true;
            }
            else
            {
                if (speed > speedThreshold)
                {
                    if (!swimRotate)
                        anim.CrossFade(walkState.name);


                    isRotating = false;
                    isMoving = true;
                }
                else
                {
                    // Stationary: remembers the transform as the rotation start and restarts the
                    // ramp.
                    if (startRot == null)
                    {
                        startRot = transform;
                        rotElapsed = 0f;
                    }

                    // While a facing turn is pending, the head is forced to attend. isRotating is
                    // set only once the agent holds no path, so Update does not turn the body
                    // during path steering.
                    if (WantRotate(0.999f, rotTarget))
                    {
                        if (headCtrl != null)
                        {
                            headCtrl.forceAttention = true;
                        }

                        if (!navAgent.hasPath)
                        {
                            isRotating = true;
                        }

                    }
                    else if (isMoving || isRotating)
                    {
                        swimRotate = false;
                        startRot = null;

                        if (isMoving && ptIndex < 0)
                        {
                            OnDestinationReached();
                        }
                        isRotating = false;
                        isMoving = false;
                        //this sets up the first random idle state after npc stops

                        rewindIdle = true;

                        StopCoroutine("RandomIdleState");
                        StartCoroutine("RandomIdleState", true);

                        if (toMisiek && heroSwim)
                        {
                            anim.Blend("TurnLeft", 0f, 0.5f);
                            anim.Blend("TurnRight", 0f, 0.5f);
                        }

                        anim.Blend(idleState.name, 0f, 0.5f);
                        idleState = anim[animationSetup[0].clips[0].name];
                        anim.Rewind(idleState.name);
                        anim.Blend(idleState.name, 1f, 0.5f);
                        anim.Blend(walkState.name, 0, 0.5f);

                        if (runState != null)
                        {
                            anim.Blend(runState.name, 0, 0.5f);
                        }

                        if (walkStairsState != null)
                        {
                            anim.Blend(walkStairsState.name, 0, 0.5f);
                        }
                    }
                }
            }
        }
        // Reapplied every frame so that changes in scale reach the agent speed.
        UpdateSpeedLimit(speedLimit);
    }

	private void UpdateLadder()
	{

	}

    /// <summary>
    /// Stairs counterpart of the stationary and walking ground logic, without corner tracking. The
    /// stairs clip rate is speed over reference × 3, floored at 0.4, and the idle fades are
    /// shorter.
    /// </summary>
    private void UpdateStairs()
    {
        walkStairsState.speed = Mathf.Max(speed / walkAnimationSpeed * 3, 0.4f);
        // Set walking speed

        if (speed > speedThreshold)
        {
            anim.CrossFade(walkStairsState.name);

            isRotating = false;
            isMoving = true;
        }
        else
        {
            if (startRot == null)
            {
                startRot = transform;
                rotElapsed = 0f;
            }

            if (WantRotate(0.999f, rotTarget))
            {
                if (headCtrl != null)
                {
                    headCtrl.forceAttention = true;
                }
                if (!navAgent.hasPath)
                {
                    isRotating = true;
                }
            }
            else
            {
                // As on ground, DestinationReached fires only when no waypoint path is active.
                if (isMoving && ptIndex < 0)
                {
                    OnDestinationReached();
                }

                isMoving = false;
                isRotating = false;
                startRot = null;
                anim.Blend(idleState.name, 1, 0.3f);
                anim.Blend(walkState.name, 0, 0.1f);
                if (runState != null)
                {
                    anim.Blend(runState.name, 0, 0.1f);

                }
                if (walkStairsState != null)
                {
                    anim.Blend(walkStairsState.name, 0, 0.1f);
                }
            }
        }
    }

    void Update()
    {
        // Paused time freezes the character and marks it to skip the first frame after resuming.
        if (Mathf.Approximately(Time.timeScale, 0f))
        {
            wasAsleep = true;
            return;
        }

        if (wasAsleep)
        {
            wasAsleep = false;
            return;
        }

        if (navAgent.velocity.sqrMagnitude > sqrSampleSpeedThreshold)
        {
			navAgent.SamplePathPosition(-1, 0f, out hit);
			// If several surface masks match the sampled area, the highest index wins because
			// later matches overwrite earlier ones.
			for (int i = 0; i < surfaces.Length; i++)
            {
				if((hit.mask & surfaces[i].layerMask) != 0)
				{
					Surface = (MovementSurfaceType)i;
				}
            }
        }

		// Only the horizontal velocity counts, and NaN components are zeroed so that speed
		// comparisons stay valid.
		velocityXZ = new Vector3(navAgent.velocity.x, 0, navAgent.velocity.z);
        if (float.IsNaN(velocityXZ.x))
        {
            velocityXZ.x = 0;            
        }
        if (float.IsNaN(velocityXZ.z))
        {
            velocityXZ.z = 0;
        }

        speed = velocityXZ.magnitude;

        if(float.IsNaN(speed))
        {
            speed = 0;
        }
        // Check if Waypoint Reached
        if (ptIndex >= 0)
        {
            // Within 1 unit the waypoint counts as reached and the next one is targeted.
            if ((transform.position - points[ptIndex].pos).sqrMagnitude < 1)
            {
                OnNextPoint();
            }
        }

        switch (surface)
        {
            case MovementSurfaceType.Ground:
                UpdateGround();
                break;
            case MovementSurfaceType.Ladder:
                UpdateLadder();
                break;
            case MovementSurfaceType.Stairs:
                UpdateStairs();
                break;
        }

		//jest rotTrget i jest obrot gdy jestesmy u celu. Oczywiscie dopiero wtedy, gdy rotTarget jest inne niz domyslne
		if(rotTarget != Vector3.zero && isRotating)
		{			
		    Quaternion newRot = Quaternion.LookRotation(dir);
			rotSpeed = Time.deltaTime * 25;
			if(rotElapsed < 1.5f) rotElapsed += Time.deltaTime;
            if (!heroSwim)
                transform.rotation = Quaternion.Slerp(startRot.rotation, newRot, rotElapsed * rotSpeed);
            else
                transform.rotation = Quaternion.Lerp(transform.rotation, newRot, rotElapsed * rotSpeed * (maxSpeed/3 * 0.02f)); 
			navAgent.updateRotation = true;
		}
		else
		{
			if(headCtrl !=null)
			{
				headCtrl.forceAttention = false;
			}
		}

        if (toMisiek)
        {
            UpdateColor();
        }

        UpdateMouth();
    }

	private MoveTarget[] points;

    /// <summary>
    /// Starts at -1 so that OnNextPoint advances to waypoint 0 without reporting one. An empty
    /// array leaves ptIndex at -1.
    /// </summary>
    public void MovePath(MoveTarget[] pts)
    {
        points = pts;
        ptIndex = -1;
        OnNextPoint();
    }

    /// <summary>
    /// Without a waypoint path, it snaps to the agent's destination whenever the agent speed cap is
    /// above zero.
    /// </summary>
    public void FastForwardWalkTo()
    {
        if (ptIndex < 0)
        {
            // npc is not using path, check if it is walking to destination
            if (navAgent.speed > 0)
            {
                SetPosition(navAgent.destination);
            }
            return;
        }

        // Jumping to the last waypoint leaves ptIndex there, so the next Update, now within 1
        // unit, reports that waypoint and ends the path.
        ptIndex = points.Length - 1;
        if (Debugger.DebugLog)
        {
            Debug.Log(points[ptIndex].pos);
        }
        SetPosition(points[ptIndex].pos);
    }

    /// <summary>
    /// Reports the waypoint just left, advances, applies that waypoint's walk type and sets the
    /// agent destination. Past the end, it returns ptIndex to -1 with no further event.
    /// </summary>
    private void OnNextPoint()
    {
        if (ptIndex >= 0)
        {
            OnWaypointReached(ptIndex);
        }
        ptIndex++;
        if (ptIndex >= points.Length)
        {
            ptIndex = -1;
            return;
        }

        walktype = points[ptIndex].walkType;        
        UpdateSpeedLimit(walktype);

        navAgent.destination = points[ptIndex].pos;
    }

	public override void CrossToIdle()
	{
		anim.CrossFade(idleState.name, 0.5f, PlayMode.StopAll);
	}
	
    /// <summary>
    /// Moving to the current position falls into MoveTo's already-in-place branch, so the
    /// stationary logic turns the character toward target.
    /// </summary>
    public void RotateTo(Vector3 target, WalkType walkType)
    {
        anim.CrossFade(walkState.name);
        MoveTo(transform.position, target, walkType);
    }
    
    public void SetHeadLookAt(Transform target)
    {
        if (headCtrl != null)
            headCtrl.SetTarget(target);
    }

    /// <summary>
    /// Clears the maskValue bits, then sets layerValue: 0b1011 with mask 0b0011 and layer 0b0001
    /// gives 0b1001.
    /// </summary>
    public void SetNavLayer(int layerValue,int maskValue)
    {
        NavLayer = ((NavLayer & ~maskValue) | layerValue);
    }

    /// <summary>
    /// Only the current hero returns stored state: position, rotation and a uniform scale from
    /// zoomScale. Every other NPC returns null.
    /// </summary>
    public override IItemStorage GetStorage()
    {
        if( AdventureManager.Instance.heroId == item.id )
        {
            return new NPCStorage(transform.position, transform.rotation, Vector3.one*scaleNPC.zoomScale);
        }
        return null;
    }
}
