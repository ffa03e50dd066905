/*
 * One-shot step that resolves an item by actorId and calls SetVisible with the stored flag. It
 * ends at once, and a missing item is logged and skipped.
 */
using UnityEngine;

[System.Serializable]
[AddComponentMenu("Adventure/Cutscenes/Item_SetVisible")]
public class Item_SetVisible : Cutscene
{
    protected int actorId;
    protected bool visible;

    protected BaseAdventureItem item;

    public Item_SetVisible(int actorId, bool visible)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, actorId, visible)
    { }

    public Item_SetVisible(int id, CutsceneFlags flags, int actorId, bool visible)
        : base(id, CutsceneFlags.Default)
    {
        this.actorId = actorId;
        this.visible = visible;
    }

    public override void Start()
    {
        base.Start();
        IsPlaying = false;

        // The found item is kept, so later runs of the same step skip the lookup.
        if (item == null)
        {
            item = AdventureManager.Instance.FindItem<BaseAdventureItem>(actorId);
            if (item == null)
            {
                if (Debugger.DebugLog)
                    Debug.LogWarning("[Item_SetVisible] Start: cannot find actorId " + actorId);
                return;
            }
        }

        item.SetVisible(visible);
    }
}
