/*
 * Concrete cutscene steps: a root group that owns a tree of steps, and leaf steps that each
 * perform one action through AdventureManager.Instance. Most leaf steps act in Start and clear
 * IsPlaying at once. SoundCutscene and WaitCutscene stay playing until a sound-finished callback
 * or a deadline ends them. Steps that look scene objects up by id keep them in fields after a
 * successful lookup. RootCutscene links every node to itself and its parent, records finished
 * steps and custom events, and clears fast-forward across the tree when it is finalized.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

///////////////////////////////////////////////////////////////////////////////////////////////////

public class RootCutscene : GroupCutscene
{
    List<AdventureNPC> idleBehaviours;

    /// <summary>
    /// Steps reported through AddFinishedCutscene since the last Start, each at most once. The list
    /// is emptied on every Start, so a replay begins with no records.
    /// </summary>
    private List<Cutscene> finishedCutscenes;
    /// <summary>
    /// For each step, the custom event ids reported as finished. The values are lists, so the same
    /// id can be stored more than once.
    /// </summary>
    private Dictionary<Cutscene, List<int>> finishedCustoms;

    public bool CanBreak;
    public bool CanFastForward;
    /// <summary>
    /// Copied from the collider on every UpdateClick, so it reflects only the most recent click;
    /// Start does not reset it.
    /// </summary>
    public bool IsDoubleClick;

    public RootCutscene(int id, CutsceneFlags flags, IRequirement reqs, params Cutscene[] cutscenes)
        : this(id, flags, Cutscene.IgnoreCutsceneId, reqs, cutscenes) { }

    public RootCutscene(CutsceneFlags flags, IRequirement reqs, params Cutscene[] cutscenes)
        : this(flags, Cutscene.IgnoreCutsceneId, reqs, cutscenes) { }

    public RootCutscene(CutsceneFlags flags, int walkerId, IRequirement reqs, params Cutscene[] cutscenes)
        : this(Cutscene.IgnoreCutsceneId, flags, walkerId, reqs, cutscenes) { }

    /// <summary>
    /// Every constructor ends here, which adds the RootCutscene and Blocker flags to whatever flags
    /// the caller passes.
    /// </summary>
    public RootCutscene(int id, CutsceneFlags flags, int walkerId, IRequirement reqs, params Cutscene[] cutscenes)
            : base(id, flags | CutsceneFlags.RootCutscene | CutsceneFlags.Blocker, reqs, cutscenes)
    {
        finishedCutscenes = new List<Cutscene>();
        finishedCustoms = new Dictionary<Cutscene, List<int>>();
        CanBreak = false;
        CanFastForward = false;
        IsDoubleClick = false;
    }

    /// <summary>
    /// Same as the base member, typed for assignment to a RootCutscene.
    /// </summary>
    public new RootCutscene SetDebugData(CutsceneDebugData debugData)
    {
        base.SetDebugData(debugData);
        return this;
    }

    public override void Start()
    {
        // Finish records and the break and fast-forward flags are cleared before base.Start runs,
        // so a replay starts from a clean record.
        finishedCutscenes.Clear();
        finishedCustoms.Clear();
        CanBreak = false;
        CanFastForward = false;

        base.Start();
    }

    public override void Stop()
    {
        if (!CanBreak && IsRootCutscene)
        {
            CanBreak = false; // reset flag
        }

        // Fast-forward permission is withdrawn whenever the root stops, before the base stop runs.
        CanFastForward = false;

        base.Stop();
    }

    public override void FinalizeCutscene()
    {
        base.FinalizeCutscene();

        // After base finalization, IsFastForward is set to false on the root and every descendant,
        // so the next run starts at normal speed.
        UpdateFastForwardRootParent(this, false);
    }

    public override bool Update()
    {
        // When the base reports the group is done, the root stops itself and raises OnFinished
        // before returning false. Callers therefore see completion and the finish notification in
        // the same update.
        if (!base.Update())
        {
            this.Stop();
            this.OnFinished();
            return false;
        }

        return true;
    }

    public override void UpdateClick(BrodcastCollider bcol)
    {
        base.UpdateClick(bcol);

        // The base handles the click first; only then is the double-click state copied.
        IsDoubleClick = bcol.isDoubleClick;
    }

    public void UpdateRootParent()
    {
        // Starts the walk with no parent, so the root's own Parent is null.
        UpdateRootParentRecursively(this, null);
    }

    protected void UpdateRootParentRecursively(Cutscene cut, Cutscene parent)
    {
        // Every node, the root included, gets this root as Root and its enclosing group as Parent.
        // Group nodes recurse into their children, while leaves end the walk. Nodes attached after
        // a walk have no links until the walk runs again.
        cut.Root = this;
        cut.Parent = parent;

        if (cut.IsGroupCutscene)
            foreach (Cutscene child in cut as GroupCutscene)
                UpdateRootParentRecursively(child, cut);
    }

    public void FindNextFastForwardMarker()
    {
        // Only the root's own IsFastForward is set before FastForward is called;
        // UpdateFastForwardRootParent is the method that spreads a value to the whole tree.
        IsFastForward = true;
        FastForward();
    }

    public void UpdateFastForwardRootParent(bool fastForward)
    {
        UpdateFastForwardRootParent(this, fastForward);
    }

    private void UpdateFastForwardRootParent(Cutscene cutscene, bool fastForward)
    {
        // Depth-first: each node is marked before its children, and non-group nodes end the
        // recursion.
        cutscene.IsFastForward = fastForward;

        if (cutscene.IsGroupCutscene)
            foreach (Cutscene child in cutscene as GroupCutscene)
                UpdateFastForwardRootParent(child, fastForward);
    }

    public void AddFinishedCutscene(Cutscene cut)
    {
        // Null is ignored and a step already recorded is not added again. Contains makes each call
        // a linear scan of the list.
        if (cut != null && !finishedCutscenes.Contains(cut))
            finishedCutscenes.Add(cut);
    }

    public bool HasCutsceneFinished(Cutscene cut)
    {
        return finishedCutscenes.Contains(cut);
    }

    public void AddFinishedCustom(Cutscene cut, int customData)
    {
        List<int> customs;

        // The list for a step is created on its first report. A null cut makes the Dictionary
        // throw ArgumentNullException.
        if (!finishedCustoms.TryGetValue(cut, out customs))
        {
            customs = new List<int>();
            finishedCustoms.Add(cut, customs);
        }

        customs.Add(customData);
    }

    public bool HasCustomFinished(Cutscene cut, int customData)
    {
        List<int> customs;

        // Returns false both when the step has no entry and when its list lacks the id.
        if (finishedCustoms.TryGetValue(cut, out customs) && customs.Contains(customData))
            return true;

        return false;
    }

    public override void DebugGUI(int level, bool currentlyBlocker)
    {
        // The root always draws itself at level 0 and as not currently a blocker, whatever the
        // caller passes.
        base.DebugGUI(0, false);
    }
}

///////////////////////////////////////////////////////////////////////////////////////////////////

public class RunLessonCutscene : Cutscene
{
    protected int dialogId;
    protected int backSceneId;

    public RunLessonCutscene(int dialogId, int backSceneId) : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, dialogId, backSceneId) { }

    public RunLessonCutscene(int id, CutsceneFlags flags, int dialogId, int backSceneId) : base(id, flags)
    {
        this.dialogId = dialogId;
        this.backSceneId = backSceneId;
    }

    public override void Start()
    {
        base.Start();

        // Hands the lesson to AdventureManager together with the scene id to return to. IsPlaying
        // is then cleared, so the step ends within Start and does not wait for the lesson.
        AdventureManager.Instance.RunLesson(dialogId, backSceneId);
        this.IsPlaying = false;
    }
}

///////////////////////////////////////////////////////////////////////////////////////////////////

public class RunMinigameCutscene : Cutscene
{
    protected int minigameId;
    protected int successId;
    protected int failId;
    
    protected int backSceneIdSuccess;
    protected int backSceneIdFail;

    public RunMinigameCutscene(int minigameId, int successId, int failId, int backSceneIdSuccess, int backSceneIdFail)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, minigameId, successId, failId, backSceneIdSuccess, backSceneIdFail) { }

    public RunMinigameCutscene(int id, CutsceneFlags flags, int minigameId, int successId, int failId, int backSceneIdSuccess, int backSceneIdFail)
        : base(id, flags)
    {
        this.minigameId = minigameId;
        this.successId = successId;
        this.failId = failId;
        this.backSceneIdSuccess = backSceneIdSuccess;
        this.backSceneIdFail = backSceneIdFail;
    }

    public override void Start()
    {
        base.Start();

        // Passes both outcome ids and both return scene ids in one call. AdventureManager picks
        // between success and failure, and this step ends immediately.
        AdventureManager.Instance.RunMinigame(minigameId, successId, failId, backSceneIdSuccess, backSceneIdFail);
        this.IsPlaying = false;
    }
}

///////////////////////////////////////////////////////////////////////////////////////////////////

public class RycerzCutscene : Cutscene
{
    public RycerzCutscene() : this(0)
    {

    }

    /// <summary>
    /// The single int goes into the cos parameter, and the step's own id is always
    /// Cutscene.IgnoreCutsceneId.
    /// </summary>
    public RycerzCutscene(int id) : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, id) { }

    public RycerzCutscene(int id, CutsceneFlags flags, int cos)
        : base(id, flags)
    {
    }

    public override void Start()
    {
        base.Start();

        this.IsPlaying = false;

        // In a minigame scene, only scene 23 does anything: the Orzechy component on the main
        // camera's parent is told to quit with Success. Any other minigame scene does nothing
        // here. Outside minigames, the step shows the map button and plays its animation.
        if (AdventureManager.Instance.CurrentScene.IS_THIS_A_MINIGAME)
        {
            if (AdventureManager.Instance.CurrentScene.sceneID == 23)
            {
                Orzechy ok = Camera.main.transform.parent.GetComponent<Orzechy>();

                ok.main.QuitModule(MiniGameReturnFlag.Success);
            }
        }
        else
        {
            AdventureUI UI = AdventureManager.Instance.CurrentScene.adventureUI;
            UI.mapButton.gameObject.active = true;
            UI.mapButton.gameObject.animation.Play();
        }
    }
}

///////////////////////////////////////////////////////////////////////////////////////////////////

public class SFXCutscene : Cutscene
{
    protected int actorId;
    protected bool active;

    protected BaseAdventureItem item;

    public SFXCutscene(int actorId, bool active)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, actorId, active) { }

    public SFXCutscene(int id, CutsceneFlags flags, int actorId, bool active)
        : base(id, CutsceneFlags.Default)
    {
        this.actorId = actorId;
        this.active = active;
    }

    public override void Start()
    {
        base.Start();
        this.IsPlaying = false;

        // The item is looked up on the first Start and reused by later runs; each run applies the
        // state.
        if (item == null)
        {
            item = AdventureManager.Instance.FindItem<BaseAdventureItem>(actorId);

            if (item == null)
            {
                if (Debugger.DebugLog)
                    Debug.LogWarning("[Item_SetActive] Start: cannot find actorId " + actorId + ((debugData == null) ? (String.Empty) : (": " + debugData.ToString())));
                // A failed lookup leaves item null, so the next Start searches again.
                return;
            }
        }

        // Applied on every run, including runs that reuse the cached item.
        item.SetActiveState(active);
    }
}

///////////////////////////////////////////////////////////////////////////////////////////////////

public class SaveCutscene : Cutscene
{
    protected bool screenShot;

    public SaveCutscene() : this("false") { }

    public SaveCutscene(string screenShot)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, screenShot) { }

    public SaveCutscene(int id, CutsceneFlags flags, string screenShot)
        : base(id, flags)
    {
        // Boolean.Parse accepts "true" or "false" in any letter case, with surrounding spaces
        // allowed. Any other text throws FormatException when the step is built, and null throws
        // ArgumentNullException.
        this.screenShot = Boolean.Parse(screenShot);
    }


    public override void Start()
    {
        base.Start();

        this.IsPlaying = false;

        // true takes a screenshot instead of saving. false, the default from the parameterless
        // constructor, saves into AdventureManager's current saveSlot.
        if (screenShot) 
        {
            AdventureManager.Instance.TakeScreenShot();
        }
        else
        {
            AdventureManager.Instance.SaveGame(AdventureManager.Instance.saveSlot);
        }
    }
}

///////////////////////////////////////////////////////////////////////////////////////////////////

public class SetCameraFollow : Cutscene
{
    protected int itemId;
    public bool now = false;

    protected BaseAdventureItem item;

    public SetCameraFollow(int itemId, bool now)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, itemId, now) { }

    public SetCameraFollow(int id, CutsceneFlags flags, int itemId, bool now)
        : base(id, flags)
    {
        this.itemId = itemId;
        // Passed unchanged to the camera's SetFollowTarget each run.
        this.now = now;
    }

    public override void Start()
    {
        base.Start();
        this.IsPlaying = false;


        // The item is found on the first successful Start and reused after that. A failed lookup
        // logs only when Debugger.DebugLog is set, returns without touching the camera, and is
        // retried on the next Start.
        if (item == null)
        {
            item = AdventureManager.Instance.FindItem<BaseAdventureItem>(itemId);

            if (item == null)
            {
                if (Debugger.DebugLog)
                    Debug.Log("[SetCameraFollow] Start: cannot find itemId " + itemId);
                return;
            }
        }

        AdventureManager.Instance.CurrentScene.cam.SetFollowTarget(item.transform, now);
    }
}

///////////////////////////////////////////////////////////////////////////////////////////////////

public class SetFlagCutscene : Cutscene
{
    protected int flagId;
    protected int enumValue;
    protected SetFlagOperator op;

    public SetFlagCutscene(int flagId, int enumValue, SetFlagOperator op)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, flagId, enumValue, op) { }

    public SetFlagCutscene(int id, CutsceneFlags flags, int flagId, int enumValue, SetFlagOperator op)
        : base(id, flags)
    {
        this.flagId = flagId;
        this.enumValue = enumValue;
        this.op = op;
    }

    public override void Start()
    {
        // The flag change below happens synchronously, so the step can end at once.
        this.IsPlaying = false;

        // Each operator except Assign reads the flag's current value, combines it with enumValue
        // and writes it back. For example, a flag at 6 with Division by 4 becomes 1 through
        // integer division. Operators not listed leave the flag unchanged.
        switch (op)
        {
            case SetFlagOperator.Assign:
                AdventureManager.Instance.SetFlagValue(flagId, enumValue);
                break;

            case SetFlagOperator.Add:
                AdventureManager.Instance.SetFlagValue(flagId, AdventureManager.Instance.GetFlagValue(flagId) + enumValue);
                break;

            case SetFlagOperator.Substract:
                AdventureManager.Instance.SetFlagValue(flagId, AdventureManager.Instance.GetFlagValue(flagId) - enumValue);
                break;

            case SetFlagOperator.Multiply:
                AdventureManager.Instance.SetFlagValue(flagId, AdventureManager.Instance.GetFlagValue(flagId) * enumValue);
                break;

            case SetFlagOperator.Division:
                // A zero divisor skips the write and leaves the flag as it was; the warning is
                // logged only when Debugger.DebugLog is set.
                if (enumValue == 0)
                {
                    if (Debugger.DebugLog)
                        Debug.LogWarning("[SetFlagCutscene] Division by zero!");
                }
                else
                    AdventureManager.Instance.SetFlagValue(flagId, AdventureManager.Instance.GetFlagValue(flagId) / enumValue);
                break;
        }
    }
}

///////////////////////////////////////////////////////////////////////////////////////////////////

public class SetHeadLookAt : Cutscene
{
    protected int actorId;
    protected int targetActorId;
    protected string targetPoint;

    protected AdventureNPC npc;
    protected Transform target;

    public SetHeadLookAt(int actorId, int targetActorId)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, actorId, targetActorId, null) { }

    /// <summary>
    /// Passing -1 as targetActorId makes Start take the named-point branch.
    /// </summary>
    public SetHeadLookAt(int actorId, string targetPoint)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, actorId, -1, targetPoint) { }

    public SetHeadLookAt(int id, CutsceneFlags flags, int actorId, int targetActorId, string targetPoint)
        : base(id, flags)
    {
        this.actorId = actorId;
        this.targetActorId = targetActorId;
        this.targetPoint = targetPoint;
    }

    public override void Start()
    {
        base.Start();
        this.IsPlaying = false;

        // The npc is cached on the first successful lookup. A failure returns before any target
        // work and is retried on the next Start.
        if (npc == null)
        {
            npc = AdventureManager.Instance.FindItem<AdventureNPC>(actorId);

            if (npc == null)
            {
                if (Debugger.DebugLog)
                    Debug.LogWarning("[SetHeadLookAt] Start: cannot find actorId " + actorId);
                return;
            }
        }

        // The target is resolved once and cached. An actor id of 0 or more wins over targetPoint;
        // otherwise a scene object is found by name. If neither is set, target stays null and
        // SetHeadLookAt receives null.
        if (target == null)
        {
            if (targetActorId >= 0)
            {
                BaseAdventureItem item = AdventureManager.Instance.FindItem<BaseAdventureItem>(targetActorId);

                if (item == null)
                {
                    if (Debugger.DebugLog)
                        Debug.LogWarning("[SetHeadLookAt] Start: cannot find target actorId " + targetActorId);
                    // A failed target lookup returns without calling SetHeadLookAt, while the npc
                    // stays cached for the next run.
                    return;
                }

                target = item.transform;
            }
            else if (!String.IsNullOrEmpty(targetPoint))
            {
                GameObject point = GameObject.Find(targetPoint);

                if (point == null)
                {
                    if (Debugger.DebugLog)
                        Debug.LogWarning("[SetHeadLookAt] Start: cannot find target point " + targetPoint);
                    return;
                }

                target = point.transform;
            }
        }

        npc.SetHeadLookAt(target);
    }
}

///////////////////////////////////////////////////////////////////////////////////////////////////

public class SetLocationCutscene : Cutscene
{
    protected int sceneId;

    public SetLocationCutscene(int sceneId) 
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, sceneId) { }

    public SetLocationCutscene(int id, CutsceneFlags flags, int sceneId)
        : base(id, flags)
    {
        this.sceneId = sceneId;
    }

    public override void Start()
    {
        base.Start();

        // The scene change is requested inside Start, and the step ends as soon as the call
        // returns.
        AdventureManager.Instance.ChangeScene(sceneId);

        this.IsPlaying = false;
    }
}

///////////////////////////////////////////////////////////////////////////////////////////////////

public class SetMeshVisibleCutscene : Cutscene
{
    protected int actorId;
    protected bool visible;
    protected string meshName;

    protected AdventureNPC actor;

    public SetMeshVisibleCutscene(int actorId, string meshName, bool visible)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, actorId, meshName, visible) { }

    public SetMeshVisibleCutscene(int id, CutsceneFlags flags, int actorId, string meshName, bool visible)
        : base(id, CutsceneFlags.Default)
    {
        this.actorId = actorId;
        this.meshName = meshName;
        this.visible = visible;
    }

    public override void Start()
    {
        base.Start();
        this.IsPlaying = false;

        if (actor == null)
        {
            actor = AdventureManager.Instance.FindItem<AdventureNPC>(actorId);

            if (actor == null)
            {
                if (Debugger.DebugLog)
                    Debug.LogWarning("[SetMeshVisibleCutscene] Cannot find actorId " + actorId);
                return;
            }

            try
            {
                // When no child matches meshName, FindChild yields null. The resulting exception
                // is caught below and logged instead of escaping Start. SetActiveRecursively
                // applies visible to the child and all its descendants.
                actor.transform.FindChild(meshName).gameObject.SetActiveRecursively(visible);

            }
            catch
            {
                if (Debugger.DebugLog)
                    Debug.LogWarning("[SetMeshVisibleCutscene] Cannot find mesh " + meshName);
            }

        }
    }
}

///////////////////////////////////////////////////////////////////////////////////////////////////

public class SetMoveAreaCutscene : Cutscene
{
    public string areaName;

    public SetMoveAreaCutscene(string areaName) 
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, areaName) { }

    public SetMoveAreaCutscene(int id, CutsceneFlags flags, string areaName)
        : base(id, flags)
    {
        this.areaName = areaName;
    }

    public override void Start()
    {
        base.Start();
        // The move area is selected by name, and the step ends right after.
        AdventureManager.Instance.SetMoveArea(areaName);

        this.IsPlaying = false;
    }
}

///////////////////////////////////////////////////////////////////////////////////////////////////

public class SoundCutscene : Cutscene
{
    /// <summary>
    /// Set only when the clip is built from a speech id. It drives the subtitle shown in Start and
    /// hidden in FinalizeCutscene.
    /// </summary>
    private SpeechEntity speech;

    public int speechId;

    protected SoundClip soundClip;
    protected AudioClipFlags clipFlags;

    protected SoundPlayer soundPlayer;

    /// <summary>
    /// The named-sound constructors build the clip here, so Start never looks up a speech and
    /// speech stays null.
    /// </summary>
    public SoundCutscene(int id, CutsceneFlags flags, AudioClipFlags clipFlags, params string[] soundNames)
        : base(id, flags) { this.soundClip = new SoundClip(clipFlags, soundNames); }

    public SoundCutscene(AudioClipFlags clipFlags, string soundName)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, clipFlags, new string[] { soundName }) { }

    public SoundCutscene(AudioClipFlags clipFlags, int speechId)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, clipFlags, speechId) { }

    /// <summary>
    /// Defaults the clip flags to AudioClipFlags.Sequence.
    /// </summary>
    public SoundCutscene(int id, CutsceneFlags flags, int speechId)
        : this(id, flags, AudioClipFlags.Sequence, speechId) { }

    public SoundCutscene(int id, CutsceneFlags flags, AudioClipFlags clipFlags, int speechId)
        : this(id, flags, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, clipFlags, speechId) { }

    /// <summary>
    /// The speech-id constructors leave soundClip null. Start builds it from the speech's clipName
    /// on the first run and reuses it on later runs.
    /// </summary>
    public SoundCutscene(int id, CutsceneFlags flags, int syncId, int syncCustom, int rlsId, int rlsCustom, AudioClipFlags clipFlags, int speechId)
        : base(id, flags, syncId, syncCustom, rlsId, rlsCustom)
    {
        this.speechId = speechId;
        this.clipFlags = clipFlags;
    }

    public override void Start()
    {
        base.Start();

        if (soundClip == null)
        {
            speech = AdventureManager.Instance.FindSpeech(speechId);

            // An unknown speech id ends the step at once without playing anything. soundClip stays
            // null, so the lookup is retried on the next Start.
            if (speech == null)
            {
                if (Debugger.DebugLog)
                    Debug.LogWarning("[SoundCutscene] Speech cannot be found " + speechId);
                IsPlaying = false;
                return;
            }

            soundClip = new SoundClip(clipFlags, new string[] { speech.clipName });
        }

        // this is a hack!!!
        if ((clipFlags & AudioClipFlags.Subtitle) == AudioClipFlags.Subtitle
            && speech != null && AdventureManager.Instance.SubtitlesEnabled)
            AdventureManager.Instance.CurrentScene.subtitlesUI.ShowSubtitle(speech);

        // Unlike the instant steps, this one stays playing until OnSoundFinished or FastForward
        // clears the flag.
        IsPlaying = true;

        // A player is taken from SoundSystem on each run, and the Finished handler is attached
        // before PlaySoundClip starts playback.
        soundPlayer = SoundSystem.Instance.GetPlayer();
        soundPlayer.Finished += OnSoundFinished;
        soundPlayer.PlaySoundClip(soundClip);
    }

    public override void FastForward()
    {
        if (Debugger.DebugLog)
            Debug.Log("[SoundCutscene] FastForward!");

        if (soundPlayer != null)
        {
            // The handler is detached before stopping, so stopping the player cannot call back
            // into OnSoundFinished.
            soundPlayer.Finished -= OnSoundFinished;
            soundPlayer.Stop(true);
            soundPlayer = null;
        }

        IsPlaying = false;
    }

    protected void OnSoundFinished(SoundPlayer player)
    {
        // Detaches itself and drops the player, so a later FastForward finds nothing to stop.
        soundPlayer.Finished -= OnSoundFinished;
        soundPlayer = null;

        IsPlaying = false;
    }

    public override void FinalizeCutscene()
    {
        base.FinalizeCutscene();

        // Hides the subtitle shown for this speech. Steps built from sound names have no speech
        // and skip this.
        if (speech != null)
            AdventureManager.Instance.CurrentScene.subtitlesUI.HideSubtitle(speech);
    }
}

///////////////////////////////////////////////////////////////////////////////////////////////////

public class SubtitleCutscene : Cutscene
{
    public int speechId;
    public SpeechEntity speech;

    public SubtitleCutscene(int speechId)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, speechId) { }

    public SubtitleCutscene(int id, CutsceneFlags flags, int speechId)
        : this(id, flags, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, speechId) { }

    public SubtitleCutscene(int id, CutsceneFlags flags, int syncId, int syncCustom, int rlsId, int rlsCusom, int speechId)
        : base(id, flags, syncId, syncCustom, rlsId, rlsCusom)
    {
        this.speechId = speechId;
    }

    public override void Start()
    {
        base.Start();

        // Goes on only if base.Start left the step playing.
        if (IsPlaying)
        {
            // The speech is looked up again on every Start, so a failed lookup resets speech to
            // null.
            speech = AdventureManager.Instance.FindSpeech(speechId);

            if (speech == null)
            {
                if (Debugger.DebugLog)
                    Debug.LogWarning(String.Format("[SubtitleCutscene] Speech id {0} cannot be found", speechId));
                IsPlaying = false;
                return;
            }

            // With subtitles disabled, the step still counts as playing but shows nothing.
            if (AdventureManager.Instance.SubtitlesEnabled)
                AdventureManager.Instance.CurrentScene.subtitlesUI.ShowSubtitle(speech);
        }
    }

    public override void FinalizeCutscene()
    {
        base.FinalizeCutscene();

        // HideSubtitle runs whenever a speech was found, even if subtitles were disabled and
        // nothing was shown.
        if (speech != null)
            AdventureManager.Instance.CurrentScene.subtitlesUI.HideSubtitle(speech);
    }
}

///////////////////////////////////////////////////////////////////////////////////////////////////

public class WaitCutscene : Cutscene
{
    protected float waitTime;
    protected float endTime;

    /// <summary>
    /// The short constructor makes the wait a Blocker.
    /// </summary>
    public WaitCutscene(float waitTime)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, waitTime) { }

    public WaitCutscene(int id, CutsceneFlags flags, float waitTime)
        : this(id, flags, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, waitTime) { }

    public WaitCutscene(int id, CutsceneFlags flags, int syncId, int syncCustom, int rlsId, int rlsCustom, float waitTime)
        : base(id, flags)
    {
        this.waitTime = waitTime;
    }

    public override void Start()
    {
        base.Start();

        // The deadline is set on the level clock: starting at 10.0 s with waitTime 2.5 gives
        // endTime 12.5.
        endTime = Time.timeSinceLevelLoad + waitTime;
        IsPlaying = true;
    }

    public override bool Update()
    {
        // The comparison is strict, so the step ends on the first Update whose time is past the
        // deadline.
        if (Time.timeSinceLevelLoad > endTime)
            IsPlaying = false;

        // Returning IsPlaying tells the caller whether to keep updating this step.
        return IsPlaying;
    }
}
