/*
 * Turns a clicked object into a two-state toggle that plays an animation and an optional sound.
 * Start subscribes HandleInput to every listed BrodcastCollider. On the first Update the state is
 * loaded from an AdventureManager flag when setFlag is set, and the object is posed to match. A
 * press plays either one clip forward or backward, or separate forward and backward clips.
 * ChangeState then flips the state, stores it back in the flag and restarts the PC cursor
 * animation.
 */
using UnityEngine;

[AddComponentMenu ("Animation/Clickable Item")]
public class ClickableItem : MonoBehaviour
{
    /// <summary>
    /// Each collider's Input event is wired to HandleInput in Start; an empty array means the item
    /// never reacts.
    /// </summary>
    public BrodcastCollider[] collider;
    public AnimationClip animationClip;
    public AudioClip sound;
    public bool playOnHit;
    public bool changeState;
    public bool setFlag;
    /// <summary>
    /// Only ids above zero are read or written, so the default -1 disables flag storage.
    /// </summary>
    public int flagId = -1;

    public bool useTwoAnimation;
    public AnimationClip animForward;
    public AnimationClip animBackward;

    /// <summary>
    /// 0 means the start pose and 1 the end pose; it stays -1 until the first Update, so no play
    /// branch matches before then.
    /// </summary>
    private int flagState;

    private bool firstRun = true;
    AdventureManager advManager;

    // Use this for initialization
    void Start ()
    {
        firstRun = true;
        flagState = -1;
        for (int i = 0; i< collider.Length;i++)
        collider[i].Input += HandleInput; //to dodaje event ktory wykonuje sie co klikniecie myszy
	}

    void Update()
    {
        if (firstRun) {
            flagState = 0;
            advManager = AdventureManager.Instance;
            // Without a stored flag the item starts in state 0.
            if (setFlag && flagId > 0) flagState = advManager.GetFlagValue (flagId);
            SetupItem ();
            firstRun = false;
        }
    }

    public void HandleInput(InputPhase input, BrodcastCollider b)
    {
        // Only the press phase acts, and a press while a clip is still playing is ignored.
        if (input == InputPhase.InputBegan)
        {
            if(useTwoAnimation) {
                if (flagState == 0) {
                    if(animForward != null) {
                        if (!animation.isPlaying) {
                            animation.Play (animForward.name);
                            ChangeState();
                            // Sounds here play only when playOnHit is false and no cutscene is
                            // running; playOnHit sounds come from PlayOnHit instead.
                            if ((sound != null) && (!playOnHit) && (!CutsceneManager.Instance.IsPlaying)) {
                                advManager.PlaySfx (sound.name);
                            }
                        }
                    }
                }
                if (flagState == 1) {
                    if(animBackward != null) {
                        if (!animation.isPlaying) {
                            animation.Play (animBackward.name);
                            ChangeState();
                            if ((sound != null) && (!playOnHit) && (!CutsceneManager.Instance.IsPlaying)) {
                                advManager.PlaySfx (sound.name);
                            }
                        }
                    }
                }
            } else
            if (animationClip != null)
            {
                if (!animation.isPlaying)
                {
                    // flagState chooses the direction of the single clip before ChangeState flips
                    // it.
                    if (flagState == 0) PlayForward ();
                    if (flagState == 1) PlayBackward ();

                    if ((sound != null) && (!playOnHit) && (!CutsceneManager.Instance.IsPlaying))
                    {
                        advManager.PlaySfx (sound.name);
                    }
                    ChangeState ();
                }
            }
        }
    }

    void ChangeState () {
        // Without changeState the state never toggles, so every press replays the same direction.
        if (changeState) {
            if (flagState == 0) {
                flagState = 1;
            } else {
                flagState = 0;
            }
        }
        if (setFlag && flagId > 0) {
            advManager.SetFlagValue (flagId, flagState);
        }
        // The cursorPC animation is rewound and replayed so it restarts from its first frame on
        // each state change.
        if(AdventureManager.Instance.cursorPC)
            AdventureManager.Instance.cursorPC.gameObject.animation.Rewind ();
        if(AdventureManager.Instance.cursorPC)
            AdventureManager.Instance.cursorPC.gameObject.animation.Play ();
    }

    void SetupItem () {
        // Poses the object without playing it: state 0 samples the start of the clip and state 1
        // samples its end.
        if (flagState > -1) {//set static state
            if (useTwoAnimation) {
                if (flagState == 0) {
                    if (animForward != null) SampleAnimation (animForward.name);
                }
                if (flagState == 1) {
                    if (animBackward != null) SampleAnimation (animBackward.name);
                }
            } else if (animationClip != null) {
                if (flagState == 0) {
                    animation [animationClip.name].time = 0;
                    animation [animationClip.name].speed = 1;
                }
                if (flagState == 1) {
                    // Time at the clip's length with speed -1 samples the final frame, which is
                    // the pose a backward play starts from.
                    animation [animationClip.name].time = animationClip.length;
                    animation [animationClip.name].speed = -1;
                }
                SampleAnimation (animationClip.name);
            }
        }
    }

    /// <summary>
    /// Enabling the state at full weight, sampling once and disabling it again applies one frame of
    /// the clip without leaving it playing.
    /// </summary>
    void SampleAnimation (string name) {
        animation [name].weight = 1;
        animation [name].enabled = true;
        animation.Sample ();
        animation [name].enabled = false;
    }

    void PlayForward () {
        animation [animationClip.name].time = 0;
        animation [animationClip.name].speed = 1;
        animation.Play (animationClip.name);
    }

    void PlayBackward () {
        // Starting at the clip's end with speed -1 plays it in reverse back to frame 0.
        animation [animationClip.name].time = animationClip.length;
        animation [animationClip.name].speed = -1;
        animation.Play (animationClip.name);
    }

    public void PlayOnHit()
    {
        if ((sound != null) && (playOnHit))
        {
            advManager.PlaySfx(sound.name);
        }
    }
}
