/*
 * One-shot step that calls a public method on an adventure item by name through reflection,
 * passing param as its single argument. The item and the resolved MethodInfo are kept in fields,
 * so later runs skip both lookups.
 */
using System.Reflection;
using UnityEngine;

[System.Serializable]
[AddComponentMenu("Adventure/Cutscenes/Item_InvokeCutscene")]
public class Item_InvokeCutscene : Cutscene
{
    protected int actorId;
    protected string methodName;
    protected string param;

    protected BaseAdventureItem item;
    protected MethodInfo method;

    public Item_InvokeCutscene(int actorId, string methodName, string param)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, actorId, methodName, param)
    { }

    public Item_InvokeCutscene(int id, CutsceneFlags flags, int actorId, string methodName, string param)
        : base(id, flags)
    {
        this.actorId = actorId;
        this.methodName = methodName;
        this.param = param;
    }

    public override void Start()
    {
        base.Start();
        // The step ends at once, and the invoked method runs synchronously inside Start.
        IsPlaying = false;

        if (item == null)
        {
            item = AdventureManager.Instance.FindItem<BaseAdventureItem>(actorId);
            if (item == null)
            {
                if (Debugger.DebugLog)
                    Debug.Log("Item_InvokeCutscene] Start: cannot find actorId " + actorId);
                return;
            }
        }

        if (method == null)
        {
            // GetMember matches public members by name on the item's runtime type, and when there
            // are overloads only the first match is used.
            MemberInfo[] list = item.GetType().GetMember(methodName);
            if (list != null && list.Length > 0)
                method = (MethodInfo)list[0];
            else if (Debugger.DebugLog)
                Debug.LogWarning("Item_InvokeCutscene] Start: cannot find method " + methodName + " for actor id " + actorId);
        }

        // The target method must take exactly one parameter that accepts a string, or Invoke
        // throws.
        if (method != null)
            method.Invoke(item, new object[] { param });
    }
}
