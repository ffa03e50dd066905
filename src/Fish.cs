/*
 * Moves the fish back and forth between two control points as a state machine stepped in Update.
 * In each swimming state the position is interpolated by the progress fraction `duration`. Coming
 * within 0.1 units of the target point switches to `rotating`. That state turns the fish to the
 * opposite facing, then picks the new swim direction from the point it sits on. `Initialize` (from
 * `Start` and `Restart`) places the fish at `startTransform` and sets facing and starting
 * progress. `onCollisionWithWydra` parks it in `suprised`, which Update leaves untouched until
 * `Restart` restores the state recorded at the last `Initialize`.
 */
using System;
using UnityEngine;

[RequireComponent(typeof(BoxCollider))]
public class Fish : MonoBehaviour 
{
    public enum SwimState
    {
        swimmingLeft,
        swimmingRight,
        rotating,
        suprised,
        stopped
    }    
    public bool debugEnabled;
    public Transform leftControlPoint, rightControlPoint, startTransform;
    public SwimState fishState;
    public Transform peTransform;
    public Vector3 swimmingLeftRotationValues, swimmingRightRotationValues;
    private SwimState startFishState;
    


    public ParticleSystem particleEmitter;
    public AnimationClip walk, suprised_left, suprised_right;
    public float swimSpeed, rotationSpeed;
    private float duration;
    private float distance;
	private bool flag = true;
    private Quaternion q_rotationTarget;
 
	// Use this for initialization
	void Start () 
    {
		Initialize();
	}

    public void Restart()
    {
        fishState = startFishState;
        Initialize();
    }

    private void Initialize()
    {       
        transform.animation[walk.name].wrapMode = WrapMode.Loop;
        animation.Play(walk.name);
        // Only logs, and only under `Debugger.DebugLog`; mismatched point z values are still used
        // as they are.
        if (rightControlPoint.position.z != leftControlPoint.position.z && Debugger.DebugLog)
        {
            Debug.LogError(string.Format("Object: {0}, lp.z {1}, rp.z {2}", transform.name, leftControlPoint.position.z, rightControlPoint.position.z));
        }
        transform.position = new Vector3(startTransform.position.x, startTransform.position.y, startTransform.position.z);
        transform.rotation = fishState == SwimState.swimmingLeft ? Quaternion.Euler(swimmingLeftRotationValues.x, swimmingLeftRotationValues.y, swimmingLeftRotationValues.z) : Quaternion.Euler(swimmingRightRotationValues.x, swimmingRightRotationValues.y, swimmingRightRotationValues.z);
        // The implicit `Vector2` conversion drops z, so the span is measured in x and y only.
        distance = Vector2.Distance(leftControlPoint.position,rightControlPoint.position);
        // Starting progress is the start x as a fraction of the point span, measured from the point
        // the fish swims away from, e.g. points at x 0 and 10 with start at 4 give 0.4 swimming right
        // and 0.6 swimming left.
        duration = (transform.position.x - leftControlPoint.position.x) / (rightControlPoint.position.x - leftControlPoint.position.x);
        duration = fishState == SwimState.swimmingLeft ? 1 - duration : duration;
        startFishState = fishState;
        flag = true;
    }

    public void onCollisionWithWydra()
    {
        if (Debugger.DebugLog)
        {
            Debug.Log(string.Format("{0} collided with wydra.",name));
        }
        switch (fishState)
        {
            case SwimState.swimmingLeft:
                animation.Blend(suprised_left.name);
                break;
            case SwimState.swimmingRight:
                animation.Blend(suprised_right.name);
                break;
            default:
                break;
        }
        fishState = SwimState.suprised;
    }
	// Update is called once per frame
	void Update () 
    {
        if (debugEnabled && Debugger.DebugLog)
        {
            Debug.LogWarning(string.Format("{0}, state: {1}.", name, fishState.ToString()));
        }
        if (particleEmitter != null)
        {
            // `peTransform` must be assigned whenever `particleEmitter` is, since the emitter is
            // moved onto it every frame.
            particleEmitter.transform.position = peTransform.position;
        }
        switch(fishState)
        {
            case SwimState.swimmingLeft:
                // Position is set before progress advances, so it trails progress by one frame.
                // `Lerp` clamps the fraction to 0..1, so an overshoot rests on the end point.
                transform.position = Vector3.Lerp(rightControlPoint.position,leftControlPoint.position, duration);
                // Progress per frame is speed times frame time over the span. For example, speed
                // 2, span 10 and a 0.02 s frame add 0.004, so a full crossing takes 5 seconds.
                duration += swimSpeed * Time.deltaTime / distance;

                // The 2D check ignores z. Snapping onto the point below makes the exact position
                // comparisons in the rotating state match the left point.
                if (Vector2.Distance(transform.position, leftControlPoint.position) < 0.1f)
                {
                    duration = 0;
                    fishState = SwimState.rotating;
                    transform.position = leftControlPoint.position;
                }
                break;
            case SwimState.swimmingRight:
                transform.position = Vector3.Lerp(leftControlPoint.position, rightControlPoint.position, duration);
                duration += swimSpeed * Time.deltaTime / distance;


                if (Vector2.Distance(transform.position, rightControlPoint.position) < 0.1f)
                {
                    duration = 0;
                    transform.position = rightControlPoint.position;
                    fishState = SwimState.rotating;
                }
                break;
            case SwimState.rotating:
				
				// `flag` makes the turn target be chosen once per turn; it is set true again when
				// the turn ends and in `Initialize`.
				if(flag)
				{
					// Only a position equal to the left point turns toward the right facing; any
					// other position turns toward the left facing.
					q_rotationTarget = transform.position == leftControlPoint.position ? Quaternion.Euler(swimmingRightRotationValues.x, swimmingRightRotationValues.y, swimmingRightRotationValues.z) : Quaternion.Euler(swimmingLeftRotationValues.x, swimmingLeftRotationValues.y, swimmingLeftRotationValues.z);
					flag = false;
				}
                // Each frame covers the fraction `rotationSpeed * deltaTime` of the remaining
                // angle. The turn therefore only nears the target, which is why the check below
                // snaps it inside 1 degree. A fraction of 1 or more reaches the target at once.
                transform.rotation = Quaternion.Slerp(transform.rotation, q_rotationTarget, rotationSpeed * Time.deltaTime);
                if (Quaternion.Angle(transform.rotation, q_rotationTarget) < 1f)
                {
                    transform.rotation = q_rotationTarget;
                    q_rotationTarget = Quaternion.identity;
					flag = true;
                    // Swims right only when sitting on the left point; every other position leads
                    // to swimming left.
                    fishState = transform.position == leftControlPoint.position ? SwimState.swimmingRight : SwimState.swimmingLeft;

                    // Recomputed at each turn, so moved control points take effect on the next
                    // crossing.
                    distance = Vector2.Distance(leftControlPoint.position, rightControlPoint.position);
                }
                break;
            case SwimState.suprised:
                break;
            case SwimState.stopped:
                break;
            default:
                break;
        }

	}
}
