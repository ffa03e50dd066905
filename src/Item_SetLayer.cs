/*
 * One-shot step that resolves an actor and calls SetLayer with layerValue. The lookup asks for an
 * AdventureNPC, and the result is stored in a BaseAdventureItem field.
 */
using System;
using UnityEngine;

[System.Serializable]
[AddComponentMenu("Adventure/Cutscenes/Item_SetLayer")]
public class Item_SetLayer : Cutscene
{
    /// <summary>
    /// The fields are public, so item can be assigned ahead of time, and then the lookup is
    /// skipped.
    /// </summary>
    public int actorId;
    public int layerValue;

    public BaseAdventureItem item;

    public Item_SetLayer(int actorId, int layerValue)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, actorId, layerValue)
    { }

    public Item_SetLayer(int id, CutsceneFlags flags, int actorId, int layerValue)
        : base(id, flags)
    {
        this.actorId = actorId;
        this.layerValue = layerValue;
    }

    public override void Start()
    {
        base.Start();

        IsPlaying = false;

        if (item == null)
        {
            item = AdventureManager.Instance.FindItem<AdventureNPC>(actorId);
            if (item == null)
            {
                if (Debugger.DebugLog)
                    Debug.Log("[Item_SetLayer] Start: cannot find actorId " + actorId);
                return;
            }
        }

        item.SetLayer(layerValue);
    }
}
