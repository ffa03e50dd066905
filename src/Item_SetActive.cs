/*
 * One-shot step that resolves an item by actorId and calls SetActive with the stored flag. A
 * missing item is logged, with debugData appended when it is set, and skipped.
 */
using UnityEngine;

[System.Serializable]
[AddComponentMenu("Adventure/Cutscenes/Item_SetActive")]
public class Item_SetActive : Cutscene
{
    protected int actorId;
    protected bool active;

    protected BaseAdventureItem item;

    public Item_SetActive(int actorId, bool active)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, actorId, active)
    { }

    public Item_SetActive(int id, CutsceneFlags flags, int actorId, bool active) : base(id, CutsceneFlags.Default)
    {
        this.actorId = actorId;
        this.active = active;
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
                    Debug.LogWarning("[Item_SetActive] Start: cannot find actorId " + actorId + (debugData == null ? string.Empty : ": " + debugData.ToString()));
                return;
            }
        }

        item.SetActive(active);
    }
}
