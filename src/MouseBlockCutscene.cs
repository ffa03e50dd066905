/*
 * One-shot step that sets whether the root cutscene may be broken: mouseBlock true sets
 * Root.CanBreak to false, and false sets it to true.
 */
using UnityEngine;

[System.Serializable]
[AddComponentMenu("Adventure/Cutscenes/MouseBlockCutscene")]
public class MouseBlockCutscene : Cutscene
{
    public bool mouseBlock;

    public MouseBlockCutscene(bool block)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, block)
    { }

    public MouseBlockCutscene(int id, CutsceneFlags flags, bool block)
        : base(id, flags)
    {
        this.mouseBlock = block;
    }

    public override void Start()
    {
        base.Start();
        IsPlaying = false;

        Root.CanBreak = !mouseBlock;
    }
}
