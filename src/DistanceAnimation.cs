/*
 * Plays animForward or animBackward on animatingObject depending on whether the hero is within
 * distance of targetPosition. After a short delay at start, it poses the object at the end of
 * whichever clip fits the hero's first position. Later, when the hero comes near, it plays the
 * backward clip, first letting a running forward clip finish. Once idleTime has passed and the
 * hero is away, it plays the forward clip again. The wait and idle fields carry this state between
 * frames.
 */
using UnityEngine;


/// <summary>
/// The distance animation.
/// </summary>
[AddComponentMenu("Animation/Distance Animation")]
public class DistanceAnimation : MonoBehaviour {
	
	public GameObject animatingObject;
	
	public Transform targetPosition;
	
	public float distance = new float();
	
	public float idleTime = new float();
	
	public AnimationClip animForward;
	public AnimationClip animBackward;
	
	AdventureNPC hero;

	bool wait;
	/// <summary>
	/// Counts down during the first Updates, and the hero is read on the fourth one as frame goes
	/// 3, 2, 1, 0.
	/// </summary>
	int frame = 4;
	float idle;
	bool firstRun;
	
	void Start() {
		wait = false;
		firstRun = true;
	}
	
	void Update () {

		if(firstRun)
		{
			frame--;
			if(frame==0)
			{
				hero = AdventureManager.Instance.Hero;
				if(CheckDistance()) {
					
        	        idle = 0;
    	            wait = true;
					if (Debugger.DebugLog)
						Debug.Log("trolololo");
					SetUpObject(animBackward.name);
	            } else {
	            	
					SetUpObject(animForward.name);
	            }
	            firstRun = false;
			}
		}
		else
		{
	        if (hero != null) {
	
	            if (!wait) {
	            	
	                if(CheckDistance()) {
	                	if(animatingObject.animation.IsPlaying(animForward.name))
	                	{
	                		// The delay is what remains of the forward clip, e.g. a 2 s clip at
	                		// time 0.5 s waits 1.5 s.
	                		Invoke("WaitForAnimationEnd", animatingObject.animation[animForward.name].length - animatingObject.animation[animForward.name].time);
	                	}
	                	else WaitForAnimationEnd();
	                    
	                    
	                }	
	            } else {
	                // idle grows until it passes idleTime; after that, each frame checks whether
	                // the hero has moved away.
	                if (idle > idleTime) {
                    if(!CheckDistance()) {
	                        wait = false;
	                        animatingObject.animation.Play(animForward.name);

                        }
	                } else {
	                    idle += Time.deltaTime;
	                }
	            }
	        }
		}
	}
	
	void WaitForAnimationEnd() {
		idle = 0;
		wait = true;
		
		animatingObject.animation.Play(animBackward.name);
	}
	
    bool CheckDistance() {
		
        // The comparison is strict, so a hero exactly at distance counts as far.
        if (Vector3.Distance(targetPosition.position, hero.transform.position) < distance) {
            return true;
        }
        return false;
    }
	
	
	/// <summary>
	/// Poses the object at the clip's last frame without playing it, then disables the state and
	/// restores the speed.
	/// </summary>
	void SetUpObject(string name)
	{
		animatingObject.animation[name].time = animatingObject.animation[name].length; //put time to the end of anim
		animatingObject.animation[name].speed = -1; //backward
		
		animatingObject.animation[name].weight = 1;
		animatingObject.animation[name].enabled = true;
		
        // Sample the last frame of the animation
        animatingObject.animation.Sample();
		
        // Turn off animation
        animatingObject.animation[name].enabled = false;
		
		animatingObject.animation[name].speed = 1; //restore speed
	}

	
}
