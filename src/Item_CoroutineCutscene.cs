/*
 * Runs a named coroutine on an adventure item for the length of a cutscene step. Start resolves
 * the item by actorId and, if the step is still playing, starts the coroutine with this cutscene
 * as its argument. The coroutine can then read Param and call SignalFinish to end the step, and
 * the post-sync OnSync call stops the coroutine by name.
 */
using UnityEngine;

[System.Serializable]
[AddComponentMenu("Adventure/Cutscenes/Item_CoroutineCutscene")]
public class Item_CoroutineCutscene : Cutscene
{
    protected int actorId;
    protected string coroutineName;
    protected string param;

    protected BaseAdventureItem item;

    public Item_CoroutineCutscene(int actorId, string coroutineName, string param)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, actorId, coroutineName, param)
    { }

    public Item_CoroutineCutscene(int id, CutsceneFlags flags, int actorId, string coroutineName, string param)
        : this(id, flags, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, actorId, coroutineName, param)
    { }

    public Item_CoroutineCutscene(int id, CutsceneFlags flags, int syncId, int syncCustom, int rlsId, int rlsCustom, int actorId, string coroutineName, string param)
        : base(id, flags, syncId, syncCustom, rlsId, rlsCustom)
    {
        this.actorId = actorId;
        this.coroutineName = coroutineName;
        this.param = param;
    }

    public string Param { get { return this.param; } }

    public override void Start()
    {
        base.Start();
        if (item == null)
        {
            // If the lookup fails, Start returns without clearing IsPlaying.
            item = AdventureManager.Instance.FindItem<BaseAdventureItem>(actorId);
            if (item == null)
            {
                if (Debugger.DebugLog)
                    Debug.Log("[Item_CoroutineCutscene] Start: cannot find actorId " + actorId);
                return;
            }
        }

        if (IsPlaying && item != null)
            item.StartCoroutine(coroutineName, this);
    }

    public override void OnSync(bool preSync)
    {
        base.OnSync(preSync);
        // Stops the coroutine only on the post-sync call, and only if item was found in Start.
        if (!preSync && item != null)
            item.StopCoroutine(coroutineName);
    }

    /// <summary>
    /// Called by the running coroutine to end this step.
    /// </summary>
    public void SignalFinish()
    {
        IsPlaying = false;
    }
}
