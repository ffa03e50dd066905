/*
 * One-shot step that stops animation on an item. Start resolves the item by itemId, then stops
 * every clip on its animation component when name is null or empty, or only the named clip
 * otherwise.
 */
using UnityEngine;

[System.Serializable]
[AddComponentMenu("Adventure/Cutscenes/Item_StopAnimation")]
public class Item_StopAnimation : Cutscene
{
    protected int itemId;

    protected BaseAdventureItem item;

    protected string name;

    public Item_StopAnimation(int itemId)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, itemId)
    { }

    /// <summary>
    /// Chains with a null name, which makes Start stop all clips.
    /// </summary>
    public Item_StopAnimation(int id, CutsceneFlags flags, int itemId)
        : this(id, flags, itemId, null)
    {
    }

    public Item_StopAnimation(int itemId, string name) : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, itemId, name)
    { }


    public Item_StopAnimation(int id, CutsceneFlags flags, int itemId, string name)
    : base(id, flags)
    {
        this.itemId = itemId;
        this.name = name;
    }


    public override void Start()
    {
        base.Start();
        // The step ends before the stop call, so it takes no cutscene time.
        IsPlaying = false;

        if (item == null)
        {
            item = AdventureManager.Instance.FindItem<BaseAdventureItem>(itemId);
            if (item == null)
            {
                if (Debugger.DebugLog)
                    Debug.LogWarning("[Item_StopAnimation] Start: cannot find itemId " + itemId);
                return;
            }
        }

        if (string.IsNullOrEmpty(name))
        {
            item.animation.Stop();
        }
        else
        {
            item.animation.Stop(name);
        }
    }
}
