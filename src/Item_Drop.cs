/*
 * One-shot step: Start marks itself finished and asks AdventureManager to drop the item with the
 * given id, passing fastDrop through.
 */
using UnityEngine;

[System.Serializable]
[AddComponentMenu("Adventure/Cutscenes/Item_Drop")]
public class Item_Drop : Cutscene
{
    protected int itemId;
    protected bool fastDrop;

    protected BaseAdventureItem item;

    public Item_Drop(int itemId, bool fastDrop)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, itemId, fastDrop)
    { }

    public Item_Drop(int itemId)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, itemId, false)
    { }

    /// <summary>
    /// Only id and flags reach the base class; this step sets no sync or release ids.
    /// </summary>
    public Item_Drop(int id, CutsceneFlags flags, int itemId, bool fastDrop)
        : base(id, flags)
    {
        this.itemId = itemId;
        this.fastDrop = fastDrop;
    }
    public override void Start()
    {
        base.Start();
        IsPlaying = false;
        AdventureManager.Instance.DropItem(itemId, fastDrop);
    }
}
