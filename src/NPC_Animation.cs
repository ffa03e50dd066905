/*
 * Plays a chain of crossfades on an NPC as a cutscene step. Start resolves the item and, if the
 * step is still playing, QueueCrossfades starts the first clip at once and queues the rest,
 * setting endTime to now plus the sum of the clip lengths. Update ends the step after endTime, or,
 * while sync-attached, queues the whole chain again each time it runs out. FinalizeCutscene moves
 * the queued states to layer -10.
 */
using UnityEngine;

[System.Serializable]
[AddComponentMenu("Adventure/Cutscenes/NPC_Animation")]
public class NPC_Animation : Cutscene
{
    protected int itemId;

    protected BaseAdventureItem item;
    protected NPC_CrossFade[] animations;

    /// <summary>
    /// Absolute time, in Time.timeSinceLevelLoad seconds, at which the queued chain is expected to
    /// end.
    /// </summary>
    protected float endTime;

    public NPC_Animation(int itemId, int syncId, params NPC_CrossFade[] anims)
        : this(itemId, syncId, Cutscene.IgnoreCutsceneId, anims)
    { }

    public NPC_Animation(int itemId, int syncId, int releaseId, params NPC_CrossFade[] anims)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, itemId, syncId, Cutscene.IgonreCustomEvent, releaseId, Cutscene.IgonreCustomEvent, anims)
    { }

    public NPC_Animation(int id, CutsceneFlags flags, int itemId, int syncId, int syncCustom, int releaseId, int releaseCustom, params NPC_CrossFade[] anims)
        : base(id, flags, syncId, syncCustom, releaseId, releaseCustom)
    {
        this.itemId = itemId;
        this.animations = anims;
    }

    private void QueueCrossfades()
    {
        Animation anim = item.anim;
        float time = 0.0f;

        // The first clip crossfades in now and stops other clips on its layer, while the others
        // wait in the queue.
        animations[0].animState = anim.CrossFadeQueued(animations[0].animationName, animations[0].fadeLength, QueueMode.PlayNow, PlayMode.StopSameLayer);
        // Durations are raw clip lengths, not adjusted for speed or fade overlap. For example,
        // clips of 1.2 s and 0.8 s give endTime = now + 2.0.
        time = anim[animations[0].animationName].length;
        for (int i = 1, len = animations.Length; i < len; i++)
        {
            animations[i].animState = anim.CrossFadeQueued(animations[i].animationName, animations[i].fadeLength);
            time += anim[animations[i].animationName].length;
        }
        endTime = Time.timeSinceLevelLoad + time;
    }

    public override void Start()
    {
        base.Start();
        if (item == null)
        {
            item = AdventureManager.Instance.FindItem<BaseAdventureItem>(itemId);
            if (item == null)
            {
                if (Debugger.DebugLog)
                    Debug.LogWarning("[NPC_Animation] NPC " + itemId + " cannot be found for cutId " + Root.CutsceneId);
                IsPlaying = false;
                return;
            }
        }

        // base.Start decides IsPlaying, and a step that is not playing queues nothing.
        if (IsPlaying)
            QueueCrossfades();
    }

    public override void FastForward()
    {
        // cannot skip an oncoming action, but CAN skip an earlier action
        if (SyncAttached) return;

        if (Debugger.DebugLog)
            Debug.Log("[NPC_Animation] FastForward!");

        // Only the step's own state ends here; this method does not stop the queued clips.
        IsPlaying = false;
    }

    public override void FinalizeCutscene()
    {
        // After the base class finalizes, the loop below moves every queued state from index 1
        // onward to layer -10, and the first clip's state keeps its layer.
        base.FinalizeCutscene();

        // Remove
        for (int i = 1, len = animations.Length; i < len; i++)
            if (animations[i].animState != null)
                animations[i].animState.layer = -10;
    }

    public override bool Update()
    {
        if (IsPlaying)
        {
            // While sync-attached, the chain restarts whenever it runs out, so it loops until the
            // sync releases it.
            if (SyncAttached)
            {
                if (Time.timeSinceLevelLoad > endTime)
                    QueueCrossfades();
            }
            else
            {
                // When not synced, the step keeps playing only until endTime.
                if (Time.timeSinceLevelLoad > endTime)
                    IsPlaying = false;
                else IsPlaying = true;
            }
        }

        return base.Update();
    }
}
