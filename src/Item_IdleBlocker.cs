/*
 * One-shot step that pauses the idle state of several items. Start looks up each id through
 * AdventureManager and calls PauseIdleState on each item found, logging and skipping any missing
 * id, and then ends at once. A null id array pauses nothing.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
[AddComponentMenu("Adventure/Cutscenes/Item_IdleBlocker")]
public class Item_IdleBlocker : Cutscene
{
    protected int[] itemIds;
    protected List<BaseAdventureItem> items;

    /// <summary>
    /// The short constructor defaults to CutsceneFlags.Blocker rather than Default.
    /// </summary>
    public Item_IdleBlocker(int[] itemIds)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, itemIds)
    { }

    public Item_IdleBlocker(int id, CutsceneFlags flags, int[] itemIds)
        : this(id, flags, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, itemIds)
    {
        this.itemIds = itemIds;
        this.items = new List<BaseAdventureItem>();
    }

    public Item_IdleBlocker(int id, CutsceneFlags flags, int syncId, int syncCustom, int rlsId, int rlsCustom, int[] itemIds)
        : base(id, flags, syncId, syncCustom, rlsId, rlsCustom)
    {
        this.itemIds = itemIds;
        this.items = new List<BaseAdventureItem>();
    }

    public override void Start()
    {
        base.Start();
        items.Clear();

        if (itemIds != null)
        {
            for (int i = 0, len = itemIds.Length; i < len; i++)
            {
                // Each id is looked up again on every Start, and no item is cached between runs.
                BaseAdventureItem item = AdventureManager.Instance.FindItem<BaseAdventureItem>(itemIds[i]);
                if (item == null)
                {
                    if (Debugger.DebugLog)
                        Debug.LogWarning("[Item_IdleBlocker] Start: Item cannot be found " + itemIds[i]);
                    continue;
                }

                item.PauseIdleState();
            }
        }

        IsPlaying = false;
    }
}
