/*
 * Plays a list of named animation clips on an adventure item as one cutscene step. Each
 * ItemAnimationState holds one clip's settings, and PrepareState rewinds that clip's
 * AnimationState, applies speed, start time and optional wrap and blend overrides, and returns how
 * many seconds it should run. Item_Animation.Start resolves the item and calls Initialize on every
 * state. In Crossfade or Play mode it then queues the whole list, and after that it either samples
 * one frame or starts a state through BlendNextAnimation, which replaces the nextAnimTime the
 * queue methods stored. Update compares nextAnimTime with Time.timeSinceLevelLoad to advance, to
 * loop while sync-attached or to finish, and Stop and FinalizeCutscene restore the modes and the
 * pose.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class ItemAnimationState
{
    public string name;     // referenced node
    public float length;    // seconds to play, 0 = infinity, -1 = till the end
    public float fadeLength;
    public float startTime; // seconds to start with, 0 = start, -1 = end
    public float weight;
    public float speed;     // -1.0 = reversed  
    public WrapMode wrapMode;
    public WrapMode saveWrapMode;
    public AnimationBlendMode blendMode;
    public AnimationBlendMode saveBlendMode;
    public bool overrideWrap;
    public bool overrideBlend;

    // Internal

    public Animation animation;
    public AnimationState animState;
    public Item_Animation itemAnim;
    public float expectedLen;

    /// <summary>
    /// Full constructor. wrapMode and blendMode are applied in PrepareState only when the matching
    /// override flag is true.
    /// </summary>
    public ItemAnimationState(string name, float startTime, float length, float fadeLength, float weight, float speed, bool overrideWrap, WrapMode wrapMode, bool overrideBlend, AnimationBlendMode blendMode)
    {
        this.name = name;
        this.length = length;
        this.startTime = startTime;
        this.fadeLength = fadeLength;
        this.weight = weight;
        this.speed = speed;
        this.overrideWrap = overrideWrap;
        this.wrapMode = wrapMode;
        this.overrideBlend = overrideBlend;
        this.blendMode = blendMode;
    }

    /// <summary>
    /// Both override flags are false, so the clip keeps its own wrap and blend modes.
    /// </summary>
    public ItemAnimationState(string name, float startTime, float length, float fadeLength, float weight, float speed)
        : this(name, startTime, length, fadeLength, weight, speed, false, WrapMode.Default, false, AnimationBlendMode.Blend)
    { }

    /// <summary>
    /// Uses a 0.3 s fade, full weight and normal forward speed.
    /// </summary>
    public ItemAnimationState(string name, float startTime, float length)
        : this(name, startTime, length, 0.3f, 1.0f, 1.0f)
    { }

    /// <summary>
    /// Plays the whole clip once from its start, with startTime 0 and length -1.
    /// </summary>
    public ItemAnimationState(string name)
        : this(name, 0.0f, -1.0f)
    { }

    public override string ToString()
    {
        return string.Format("\"{0}\" {1}, {2}, {3}, {4}, {5}, {6}, {7}", new object[] { name, startTime, length, fadeLength, weight, speed, wrapMode, blendMode });
    }

    /// <summary>
    /// Must run before Start, PrepareState or Stop, because all of them dereference animation or
    /// itemAnim.
    /// </summary>
    public void Initialize(Animation anim, Item_Animation itemAnim)
    {
        this.animation = anim;
        this.itemAnim = itemAnim;
    }

    // Returns expected anim time
    public float Start()
    {
        // Fetches the clip's state by name from the Animation component, and PrepareState then
        // works on this state.
        animState = animation[name];
        expectedLen = PrepareState();
        // Blend moves this clip's weight toward weight over fadeLength seconds without stopping
        // other clips, so several states can overlap.
        animation.Blend(name, weight, fadeLength);
        if (Debugger.CutsceneDebugLog)
            Debug.Log("[Blend] \"" + animation.name + "\", len: " + expectedLen + ": " + ToString());

        return expectedLen;
    }

    public float PrepareState()
    {
        // Rewind resets the clip to time 0 before the start time is applied, so a repeated call
        // does not resume from where the previous play stopped.
        animation.Rewind(name);
        animState.speed = speed;
        // The current mode is saved before it is overridden, because Stop restores from these
        // fields; Stop should therefore only follow a PrepareState call.
        if (overrideBlend)
        {
            saveBlendMode = animState.blendMode;
            animState.blendMode = blendMode;
        }

        if (overrideWrap)
        {
            saveWrapMode = animState.wrapMode;
            animState.wrapMode = wrapMode;
        }

        // 0.0 has no influence
        if (startTime > 0.0f)
            animState.time = startTime;

        // Calc time

        float time = 0.0f;
        // Forward playback. Example: a 2 s clip with startTime 0.5, length -1 and speed 2 gives (2
        // - 0.5) * 0.5 = 0.75 s.
        if (speed > 0.0f)
        {
            // A negative startTime is written back as 0, so later calls see 0 rather than -1.
            if (startTime < 0.0f)
            {
                startTime = 0.0f;
                animState.time = startTime;
            }

            if (length < 0.0f)
            {
                // Start time is clip time, so it is subtracted before scaling by speed.
                time = (animState.length - startTime) * (1.0f / speed);
            }
            else
            {
                // Example: length 3 at speed 1 on a 2 s clip gives 3, and in clamp wrap that is
                // clamped to 2.
                time = length * (1.0f / speed);
                // clamping calculated time fixes const events not being called 
                if (animState.wrapMode == WrapMode.Clamp || (animState.wrapMode == WrapMode.Default && (animation.wrapMode == WrapMode.Default || animation.wrapMode == WrapMode.Clamp)))
                    time = Mathf.Clamp(time, 0.0f, animState.length);
            }
        }
        else
        {
            // A speed of zero or below lands here, and this branch does not divide the time by
            // speed. A negative startTime becomes the clip length, so reverse play begins at the
            // last frame.
            if (startTime < 0.0f)
            {
                startTime = animState.length;
                animState.time = startTime;
            }

            if (length < 0.0f)
            {
                // With length -1 the run time equals startTime in clip seconds, not scaled by
                // speed; for example, startTime 1.5 gives 1.5.
                time = startTime;
            }
            else
            {
                time = length;
                // clamping calculated time fixes const events not being called 
                if (animState.wrapMode == WrapMode.Clamp || (animState.wrapMode == WrapMode.Default && (animation.wrapMode == WrapMode.Default || animation.wrapMode == WrapMode.Clamp)))
                    time = Mathf.Clamp(time, 0.0f, animState.length);
            }
        }

        // Stored for Stop, which samples the pose at this time when the owner runs in Play mode.
        expectedLen = time;

        return time;
    }

    /// <summary>
    /// blendOut only matters when the owner is not in Play mode.
    /// </summary>
    public void Stop(bool blendOut)
    {
        if (overrideBlend)
            animState.blendMode = saveBlendMode;

        if (overrideWrap)
            animState.wrapMode = saveWrapMode;

        // For correct play act sync call and access to Free Play
        // Reset cast name to loaded state
        // Set to end position
        if ((itemAnim.mode & ItemAnimationMode.Play) == ItemAnimationMode.Play)
        {
            // In Play mode every clip on the item is stopped and the pose is fixed by sampling, at
            // time 0 for reversed clips and at expectedLen for forward ones.
            itemAnim.item.anim.Stop();
            if (speed < 0)
                itemAnim.item.SampleAnimation(name, 0.0f, false);
            else
                itemAnim.item.SampleAnimation(name, expectedLen, false);
        }
        else if (blendOut)
        {
            // Fades the weight to 0 over 0.3 s instead of cutting the clip off.
            animation.Blend(name, 0.0f, 0.3f); // 0.3f eleminates flickering
        }
    }

}

/// <summary>
/// Mode flags choose between queued Play or Crossfade, Blend stepping one state at a time, a Random
/// pick, SetFrame and FireAndForget.
/// </summary>
[System.Serializable]
[AddComponentMenu("Adventure/Cutscenes/Item_Animation")]
public class Item_Animation : Cutscene
{
    public int itemId;
    /// <summary>
    /// Looked up by itemId in Start when it is not already assigned.
    /// </summary>
    public BaseAdventureItem item;

    public ItemAnimationState[] animations;
    /// <summary>
    /// Index of the state currently running. It is -1 before the first step and may equal
    /// animations.Length once the list has run out.
    /// </summary>
    public int position;
    /// <summary>
    /// Absolute time, in Time.timeSinceLevelLoad seconds, at which the current state or queue is
    /// expected to finish.
    /// </summary>
    public float nextAnimTime;
    /// <summary>
    /// Position to jump back to when the list runs out while the cutscene is still sync-attached.
    /// </summary>
    public int loopIndex;

    public ItemAnimationMode mode;
    public Item_Animation(int itemId, ItemAnimationMode mode, params ItemAnimationState[] anims)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, itemId, mode, anims)
    { }

    public Item_Animation(int id, CutsceneFlags flags, int itemId, ItemAnimationMode mode, params ItemAnimationState[] anims)
        : this(id, flags, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, itemId, mode, anims)
    { }

    public Item_Animation(int id, CutsceneFlags flags, int syncId, int syncCustom, int releaseId, int releaseCustom, int itemId, ItemAnimationMode mode, params ItemAnimationState[] anims)
        : base(id, flags, syncId, syncCustom, releaseId, releaseCustom)
    {
        this.itemId = itemId;
        this.mode = mode;
        animations = anims;
        loopIndex = 0;
    }

    // Returns total anim time
    protected float QueueCrossAnimations()
    {
        // The first state crossfades in at once and the rest queue behind it, so the result is the
        // sum of each PrepareState. For example, states of 1.0 s and 0.5 s give 1.5 s.
        Animation anim = item.anim;
        float time = 0.0f;
        int i = 0;

        // In Random mode one state is picked and the loop below is skipped, so only that clip is
        // queued.
        if ((mode & ItemAnimationMode.Random) == ItemAnimationMode.Random)
            i = UnityEngine.Random.Range(0, animations.Length);

        // The returned AnimationState is stored so that PrepareState edits the instance that will
        // actually play.
        animations[i].animState = anim.CrossFadeQueued(animations[i].name, animations[i].fadeLength, QueueMode.PlayNow, PlayMode.StopSameLayer);
        time = animations[i].PrepareState();

        if ((mode & ItemAnimationMode.Random) != ItemAnimationMode.Random)
        {
            for (i = 1; i < animations.Length; i++)
            {
                animations[i].animState = anim.CrossFadeQueued(animations[i].name, animations[i].fadeLength);
                time += animations[i].PrepareState();
            }
        }
        nextAnimTime = Time.timeSinceLevelLoad + time;

        return time;
    }

    // Returns total  anim time
    protected float QueuePlayAnimations()
    {
        // Works like QueueCrossAnimations but uses PlayQueued, so clips switch without a
        // crossfade.
        Animation anim = item.anim;
        float time = 0.0f;
        int i = 0;

        if ((mode & ItemAnimationMode.Random) == ItemAnimationMode.Random)
            i = UnityEngine.Random.Range(0, animations.Length);


        animations[i].animState = anim.PlayQueued(animations[i].name, QueueMode.PlayNow, PlayMode.StopSameLayer);
        time = animations[i].PrepareState();

        if ((mode & ItemAnimationMode.Random) != ItemAnimationMode.Random)
        {
            for (i = 1; i < animations.Length; i++)
            {
                animations[i].animState = anim.PlayQueued(animations[i].name);
                time += animations[i].PrepareState();
            }
        }
        nextAnimTime = Time.timeSinceLevelLoad + time;

        return time;
    }

    public override void Start()
    {
        base.Start();
        // A preassigned item skips the lookup, and a missing item ends the cutscene at once.
        if (item == null)
        {
            item = AdventureManager.Instance.FindItem<BaseAdventureItem>(itemId);
            if (item == null)
            {
                if (Debugger.DebugLog)
                    Debug.LogWarning("[Item_Animation] Item " + itemId + " cannot be found for cutId " + Root.CutsceneId);
                IsPlaying = false;
                return;
            }
        }

        // With no states given, Random mode fills the list from the item's randomAnimations, one
        // default state per name (whole clip, 0.3 s fade).
        if (animations == null || animations.Length == 0)
        {
            if ((mode & ItemAnimationMode.Random) == ItemAnimationMode.Random && item.randomAnimations.Length > 0)
            {
                List<ItemAnimationState> list = new List<ItemAnimationState>();
                for (int i = 0; i < item.randomAnimations.Length; i++)
                    list.Add(new ItemAnimationState(item.randomAnimations[i].name));

                animations = list.ToArray();
            }
        }

        // Reset so that the first BlendNextAnimation call moves to index 0 or picks a random
        // index.
        position = -1;
        for (int i = 0; i < animations.Length; i++)
        {
            animations[i].Initialize(item.anim, this);
        }

        // Crossfade takes priority when both the Crossfade and Play flags are set.
        if ((mode & ItemAnimationMode.Crossfade) == ItemAnimationMode.Crossfade)
            QueueCrossAnimations();
        else if ((mode & ItemAnimationMode.Play) == ItemAnimationMode.Play)
            QueuePlayAnimations();

        // SetFrame only samples a pose and ends at once; otherwise a state is started.
        if ((mode & ItemAnimationMode.SetFrame) == ItemAnimationMode.SetFrame)
        {
            SetFrame();
            IsPlaying = false;
        }
        else
        {
            BlendNextAnimation();
        }

        // Fast and forget
        if ((mode & ItemAnimationMode.FireAndForget) == ItemAnimationMode.FireAndForget)
            IsPlaying = false;
    }

    /// <summary>
    /// Poses the item at the first state's startTime, and all other states are ignored.
    /// </summary>
    private void SetFrame()
    {
        if (animations == null || animations.Length == 0)
        {
            if (Debugger.DebugLog)
                Debug.LogWarning("AnimationItem MUST contain at least one clip in SetFrame mode!");
            return;
        }

        bool isFrame = animations[0].length < 0.0f || animations.Length >= 0.9f;
        item.SampleAnimation(animations[0].name, animations[0].startTime, isFrame);
    }

    private void BlendNextAnimation()
    {
        // Converted to SyncPlay anim mode
        if ((mode & ItemAnimationMode.Random) == ItemAnimationMode.Random)
        {
            // In Random mode, a step that is not synced and has already played a state is pushed
            // past the end so it finishes. The first call, or any call while synced, picks a
            // random index instead.
            if (!SyncAttached && position != -1)
                position = animations.Length;
            else
                position = UnityEngine.Random.Range(0, animations.Length);
        }
        else
            position += 1;

        // Example: with three states, position moves from 2 to 3. While synced it wraps to
        // loopIndex; otherwise the cutscene ends and no state is started.
        if (position >= animations.Length)
        {
            if (SyncAttached)
                position = loopIndex;
            else
                IsPlaying = false;
        }

        // Start returns the state's expected seconds, which become an absolute deadline here.
        if (IsPlaying)
            nextAnimTime = Time.timeSinceLevelLoad + animations[position].Start();
    }

    public override void FastForward()
    {
        // cannot skip an oncoming action, but CAN skip an earlier action
        if (SyncAttached) return;

        // Modes that finished inside Start leave the item as it is; all other modes send it back
        // to idle.
        if ((mode & (ItemAnimationMode.SetFrame | ItemAnimationMode.FireAndForget)) == 0)
            item.CrossToIdle();

        if (Debugger.DebugLog)
            Debug.Log("[Item_Animation] FastForward!");

        IsPlaying = false;
    }

    public override void FinalizeCutscene()
    {
        base.FinalizeCutscene();

        // Only modes that keep running have a current state, and the range check skips position -1
        // and the past-the-end value.
        if ((mode & (ItemAnimationMode.SetFrame | ItemAnimationMode.FireAndForget)) == 0)
        {
            if (animations != null && position < animations.Length && position >= 0)
                animations[position].Stop(true);

            if (item != null)
                item.CrossToIdle();
        }
    }

    public override bool Update()
    {
        if (IsPlaying)
        {
            // The deadline set by Start, BlendNextAnimation or a queue method has passed.
            if (nextAnimTime < Time.timeSinceLevelLoad)
            {
                // Blend mode steps one state at a time: it fires the custom event for this index,
                // stops the state without a blend-out and starts the next one.
                if ((mode & ItemAnimationMode.Blend) == ItemAnimationMode.Blend)
                {
                    OnCustom(position); // query custom events
                    animations[position].Stop(false);
                    BlendNextAnimation();
                }
                else
                {
                    // Queue modes replay the whole list while synced and end the cutscene
                    // otherwise.
                    if (SyncAttached)
                    {
                        if ((mode & ItemAnimationMode.Crossfade) == ItemAnimationMode.Crossfade)
                            QueueCrossAnimations();
                        else if ((mode & ItemAnimationMode.Play) == ItemAnimationMode.Play)
                            QueuePlayAnimations();
                    }
                    else
                        IsPlaying = false;
                }
            }
        }

        return base.Update();
    }

}
