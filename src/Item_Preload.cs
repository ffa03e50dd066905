/*
 * One-shot step that installs items into the scene ahead of use. For each id, an item that
 * AdventureManager cannot find is installed with InstallAdventureItem, while an item already
 * present only logs a warning.
 */
using UnityEngine;

[System.Serializable]
[AddComponentMenu("Adventure/Cutscenes/Item_Preload")]
public class Item_Preload : Cutscene
{
    public int[] itemIds;

    /// <summary>
    /// Called with no ids, the params array is empty and Start does nothing.
    /// </summary>
    public Item_Preload(params int[] itemIds)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, itemIds)
    { }

    public Item_Preload(int id, CutsceneFlags flags, params int[] itemIds)
        : base(id, flags)
    {
        this.itemIds = itemIds;
    }

    public override void Start()
    {
        base.Start();
        IsPlaying = false;

        for (int i = 0, len = itemIds.Length; i < len; i++)
        {
            if (AdventureManager.Instance.FindItem<BaseAdventureItem>(itemIds[i]) == null)
            {
                if (AdventureManager.Instance.InstallAdventureItem(itemIds[i]))
                {
                    if (Debugger.CutsceneDebugLog)
                        Debug.Log("[Item_Preload] " + itemIds[i]);
                }
            }
            else if (Debugger.DebugLog) Debug.LogWarning(string.Format("[Item_Preload] Item {0} already on scene", itemIds[i]));
        }
    }
}
