/*
 * One-shot step that poses an item at a single point of a named clip. Start resolves the item by
 * actorId and hands animationName, time and isNormalized to SampleAnimation, so the flag decides
 * how time is read.
 */
using UnityEngine;

[System.Serializable]
[AddComponentMenu("Adventure/Cutscenes/Item_SetAnimationFrame")]
public class Item_SetAnimationFrame : Cutscene
{
    protected int actorId;
    protected string animationName;
    protected float time;   // Season or percent
    protected bool isNormalized;    // Determines whether the time field is a percent or season

    protected BaseAdventureItem item;

    public Item_SetAnimationFrame(int actorId, string animationName, float time, bool isNormalized)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, actorId, animationName, time, isNormalized)
    { }

    public Item_SetAnimationFrame(int id, CutsceneFlags flags, int actorId, string animationName, float time, bool isNormalized)
        : base(id, flags)
    {
        this.actorId = actorId;
        this.animationName = animationName;
        this.time = time;
        this.isNormalized = isNormalized;
    }

    public override void Start()
    {
        base.Start();
        IsPlaying = false;

        if (item == null)
        {
            item = AdventureManager.Instance.FindItem<BaseAdventureItem>(actorId);
            if (item == null)
            {
                if (Debugger.DebugLog)
                    Debug.LogWarning("[Item_SetAnimationFrame] Start: cannot find actorId " + actorId);
                return;
            }
        }

        // The step has already ended before sampling, so it takes no cutscene time.
        item.SampleAnimation(animationName, time, isNormalized);
    }
}
