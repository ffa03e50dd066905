/*
 * Halts the adventure hero's navigation at start, then keeps the cutscene playing until the hero's
 * speed drops below 0.1.
 */
using UnityEngine;

public class MisStopCutscene : Cutscene
{
    private AdventureNPC npc;

    public MisStopCutscene() : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default)
    {

    }

    public MisStopCutscene(int id, CutsceneFlags flags) : base(id, flags)
    {

    }

    public override void Start()
    {
        base.Start();
        // Update reads npc, so Start must run before Update.
        npc = AdventureManager.Instance.Hero;

        npc.navAgent.Stop();
        npc.navAgent.ResetPath();
        npc.rotTarget = Vector3.zero;
    }

    public override bool Update()
    {
        if (npc.speed < 0.1f)
        {
            //if we've stopped moving then we can progress
            IsPlaying = false;
        }

        return IsPlaying;
    }
}
