/*
 * Base node of a cutscene tree: each cutscene has an id, flag bits, and optional links to a sync
 * cutscene and a release cutscene, which are looked up by id through Root. Start marks it playing,
 * resolves those links and subscribes to their Finished or Custom events, or reacts at once if
 * Root already records them as done. A sync signal ends playing through OnSync, and a release
 * signal clears the blocker bit through OnRelease. Update reports IsPlaying and drops the
 * subscriptions once playing stops, and Stop does the same directly. CutsceneDebugData carries
 * debug flags and labels attached with SetDebugData.
 */
using System;
using System.Text;

using UnityEngine;

public delegate void CutsceneEventHandler(RootCutscene rootId, Cutscene id);
public delegate void CutsceneCustomEventHandler(Cutscene id, int customEvent);

public class Cutscene
{
	public event CutsceneEventHandler Finished;
	public event CutsceneCustomEventHandler Custom;
	
	/// <summary>
	/// IgnoreCutsceneId (-1) means no link. IgonreCustomEvent (int.MinValue) means a link waits for
	/// Finished instead of a numbered custom event.
	/// </summary>
	public static readonly int IgnoreCutsceneId = -1;
	public static readonly int IgonreCustomEvent = int.MinValue;
	
	public int CutsceneId;
	
	public int SyncId;
	public int RlsId;
	
	public int SyncCustom;
	public int RlsCustom;
	
	public bool SyncAttached;
	public bool ReleaseAttached;
	
	public Cutscene SyncCutscene;
	public Cutscene ReleaseCutscene;
	
	public RootCutscene Root;
	public Cutscene Parent;
	
	public CutsceneFlags Flags;
	
	public bool IsPlaying;
	public bool IsFastForward;
	
	public CutsceneDebugData debugData;
	
	/// <summary>
	/// Each flag property tests its own bit with a mask; the setter sets or clears only that bit
	/// and leaves the others in Flags untouched.
	/// </summary>
	public bool IsBlocker
	{
		get { return (Flags & CutsceneFlags.Blocker) == CutsceneFlags.Blocker; }
		set
		{
			if (value)
			{
				Flags |= CutsceneFlags.Blocker;
			}
			else
			{
				Flags &= ~CutsceneFlags.Blocker;
			}
		}
	}
	
	public bool AllowFastForward
	{
		get { return (Flags & CutsceneFlags.AllowFastForward) == CutsceneFlags.AllowFastForward; }
		set
		{
			if (value)
			{
				Flags |= CutsceneFlags.AllowFastForward;
			}
			else
			{
				Flags &= ~CutsceneFlags.AllowFastForward;
			}
		}
	}
	
	public bool IsGroupCutscene
	{
		get { return (Flags & CutsceneFlags.GroupCutscene) == CutsceneFlags.GroupCutscene; }
		set
		{
			if (value)
			{
				Flags |= CutsceneFlags.GroupCutscene;
			}
			else
			{
				Flags &= ~CutsceneFlags.GroupCutscene;
			}
		}
	}
	
	public bool IsRootCutscene
	{
		get { return (Flags & CutsceneFlags.RootCutscene) == CutsceneFlags.RootCutscene; }
		set
		{
			if (value)
			{
				Flags |= CutsceneFlags.RootCutscene;
			}
			else
			{
				Flags &= ~CutsceneFlags.RootCutscene;
			}
		}
	}
	
	public bool IsFastForwardMarker
	{
		get { return (Flags & CutsceneFlags.FastForwardMarker) == CutsceneFlags.FastForwardMarker; }
		set
		{
			if (value)
			{
				Flags |= CutsceneFlags.FastForwardMarker;
			}
			else
			{
				Flags &= ~CutsceneFlags.FastForwardMarker;
			}
		}
	}
	
	public bool IsAmbientCutscene
	{
		get { return (Flags & CutsceneFlags.AmbientCutscene) == CutsceneFlags.AmbientCutscene; }
		set
		{
			if (value)
			{
				Flags |= CutsceneFlags.AmbientCutscene;
			}
			else
			{
				Flags &= ~CutsceneFlags.AmbientCutscene;
			}
		}
	}
	
	public bool IsBreakable
	{
		get { return (Flags & CutsceneFlags.CanBreak) == CutsceneFlags.CanBreak; }
		set
		{
			if (value)
			{
				Flags |= CutsceneFlags.CanBreak;
			}
			else
			{
				Flags &= ~CutsceneFlags.CanBreak;
			}
		}
	}
	
	public Cutscene() : this(IgnoreCutsceneId, CutsceneFlags.Default) {}
	
	public Cutscene(int cutsceneId, CutsceneFlags flags) : this(cutsceneId, flags, IgnoreCutsceneId, IgonreCustomEvent, IgnoreCutsceneId, IgonreCustomEvent) {}
	public Cutscene(int cutsceneId, CutsceneFlags flags, int syncId, int syncCustom, int rlsId, int rlsCustom)
	{
		this.Flags = flags;
		
		CutsceneId = cutsceneId;
		IsFastForward = false;
		IsPlaying = false;
		
		SyncId = syncId;
		RlsId = rlsId;
		
		SyncAttached = false;
		ReleaseAttached = false;
		
		SyncCustom = syncCustom;
		RlsCustom = rlsCustom;
		
		debugData = null;
	}
	
	public virtual void Start()
	{
		IsPlaying = true;
		
		// The lookup runs only when no cutscene was assigned directly, so a preassigned
		// SyncCutscene is kept. A failed lookup leaves the link null and only logs.
		if (SyncId != IgnoreCutsceneId && SyncCutscene == null)
		{
			SyncCutscene = Root.FindCutscene(SyncId);
			if (SyncCutscene == null && Debugger.DebugLog)
				Debug.LogWarning("[" + GetType().Name + "] Start: cannot find sync cutscene " + SyncId);
		}
		
		if (RlsId != IgnoreCutsceneId && ReleaseCutscene == null)
		{
			ReleaseCutscene = Root.FindCutscene(RlsId);
			if (ReleaseCutscene == null && Debugger.DebugLog)
				Debug.LogWarning("[" + GetType().Name + "] Start: cannot find release cutscene " + RlsId);
		}

		// Attaching the sync may call OnSync(true) right away, which in the base class clears
		// IsPlaying; in that case the release link is never attached.
		AttachSyncCutscene();
		if (IsPlaying)
		{
			AttachReleaseCutscene();
		}
		
		// A pending release makes this cutscene a blocker until OnRelease clears the bit. If the
		// release had already happened, OnRelease(true) cleared the bit and ReleaseAttached stays
		// false.
		if (ReleaseAttached)
			IsBlocker = true;
	}
	
	#region Attach-Detach SyncCutscene
	
	/// <summary>
	/// With SyncCustom set, this waits for SyncCutscene to raise that custom event number;
	/// otherwise it waits for its Finished event. If Root already records the event, OnSync(true)
	/// runs now and SyncAttached stays false, so DetachSyncCutscene has nothing to undo.
	/// </summary>
	public void AttachSyncCutscene()
	{
		if (SyncCutscene != null)
		{
			if (SyncCustom != IgonreCustomEvent)
			{
				if (Root.HasCustomFinished(SyncCutscene, SyncCustom))
				{
					if (Debugger.CutsceneDebugLog)
						Debug.Log("[" + GetType().Name + "] Sync cutscene already finished " + SyncCutscene + ", custom " + SyncCustom);
					OnSync(true);
					return;
				}
				else
				{
					if (Debugger.CutsceneDebugLog)
						Debug.Log("[" + GetType().Name + "] Sync successfully with " + SyncCutscene + ", custom " + SyncCustom);
					SyncCutscene.Custom += new CutsceneCustomEventHandler(SyncCutscene_Custom);
				}
			}
			else
			{
				if (Root.HasCutsceneFinished(SyncCutscene))
				{
					if (Debugger.CutsceneDebugLog)
						Debug.Log("[" + GetType().Name + "] Sync cutscene already finished " + SyncCutscene);
					OnSync(true);
					return;
				}
				else
				{
					if (Debugger.CutsceneDebugLog)
						Debug.Log("[" + GetType().Name + "] Sync successfully with " + SyncCutscene);
					SyncCutscene.Finished += new CutsceneEventHandler(SyncCutscene_Finished);
				}
			}
			SyncAttached = true;
		}
	}
	
	/// <summary>
	/// Chooses the event by the same SyncCustom test as the attach. A new delegate to the same
	/// method on this instance compares equal, so -= removes the handler added earlier.
	/// SyncAttached makes a second call do nothing.
	/// </summary>
	public void DetachSyncCutscene()
	{
		if (SyncAttached)
		{
			if (SyncCustom != IgonreCustomEvent)
			{
				if (Debugger.CutsceneDebugLog)
					Debug.Log("[" + GetType().Name + "] Sync custom event detached " + SyncCutscene);
				SyncCutscene.Custom -= new CutsceneCustomEventHandler(SyncCutscene_Custom);
			}
			else
			{
				if (Debugger.CutsceneDebugLog)
					Debug.Log("[" + GetType().Name + "] Sync event detached " + SyncCutscene);
				SyncCutscene.Finished -= new CutsceneEventHandler(SyncCutscene_Finished);
			}
			SyncAttached = false;
		}
	}
	
	#endregion
	
	#region Attach-Detach ReleaseCutscene
	
	/// <summary>
	/// Mirrors AttachSyncCutscene for the release link, calling OnRelease instead of OnSync.
	/// </summary>
	public void AttachReleaseCutscene()
	{
		if (ReleaseCutscene != null)
		{
			if (RlsCustom != IgonreCustomEvent)
			{
				if (Root.HasCustomFinished(ReleaseCutscene, RlsCustom))
				{
					if (Debugger.CutsceneDebugLog)
						Debug.Log("[" + GetType().Name + "] Release cutscene already finished " + ReleaseCutscene + ", custom " + RlsCustom);
					OnRelease(true);
					return;
				}
				else
				{
					if (Debugger.CutsceneDebugLog)
						Debug.Log("[" + GetType().Name + "] Release successfully with " + ReleaseCutscene + ", custom " + RlsCustom);
					ReleaseCutscene.Custom += new CutsceneCustomEventHandler(ReleaseCutscene_Custom);
				}
			}
			else
			{
				if (Root.HasCutsceneFinished(ReleaseCutscene))
				{
					if (Debugger.CutsceneDebugLog)
						Debug.Log("[" + GetType().Name + "] Release cutscene already finished " + ReleaseCutscene);
					OnRelease(true);
					return;
				}
				else
				{
					if (Debugger.CutsceneDebugLog)
						Debug.Log("[" + GetType().Name + "] Release successfully with " + ReleaseCutscene);
					ReleaseCutscene.Finished += new CutsceneEventHandler(ReleaseCutscene_Finished);
				}
			}
			ReleaseAttached = true;
		}
	}
	
	public void DetachReleaseCutscene()
	{
		if (ReleaseAttached)
		{
			if (RlsCustom != IgonreCustomEvent)
			{
				if (Debugger.CutsceneDebugLog)
					Debug.Log("[" + GetType().Name + "] Release custom event detached " + ReleaseCutscene);
				ReleaseCutscene.Custom -= new CutsceneCustomEventHandler(ReleaseCutscene_Custom);
			}
			else
			{
				if (Debugger.CutsceneDebugLog)
					Debug.Log("[" + GetType().Name + "] Release event detached " + ReleaseCutscene);
				ReleaseCutscene.Finished -= new CutsceneEventHandler(ReleaseCutscene_Finished);
			}
			ReleaseAttached = false;
		}
	}
	
	#endregion
	
	/// <summary>
	/// Called from Update once playing stops and from Stop. Calls after the first do nothing,
	/// because the Attached flags guard each detach.
	/// </summary>
	public virtual void FinalizeCutscene()
	{
		DetachSyncCutscene();
		DetachReleaseCutscene();
	}

	/// <summary>
	/// preRelease is true when the release had already happened at Start; the base class ignores it
	/// and just drops the blocker bit.
	/// </summary>
	public virtual void OnRelease(bool preRelease)
	{
		IsBlocker = false;
	}
	
	/// <summary>
	/// preSync is true when the sync target was already done at Start; the base class simply stops
	/// playing.
	/// </summary>
	public virtual void OnSync(bool preSync)
	{
		IsPlaying = false;
	}

	#region Cutscene io delegates
	
	void ReleaseCutscene_Finished(RootCutscene rootId, Cutscene id)
	{
		if (Debugger.CutsceneDebugLog)
			Debug.Log("[" + GetType().Name + "] Release arrived " + rootId);
		
		DetachReleaseCutscene();
		OnRelease(false);
	}

	/// <summary>
	/// Custom fires for every custom event number of the watched cutscene, so only a match
	/// releases; for example, with RlsCustom 3, event 2 is ignored.
	/// </summary>
	void ReleaseCutscene_Custom(Cutscene id, int customEvent)
	{
		if (Debugger.CutsceneDebugLog)
			Debug.Log("[" + GetType().Name + "] Release arrived " + id + ", custom " + customEvent + " =? " + RlsCustom);
		
		if (customEvent == RlsCustom)
		{
			DetachReleaseCutscene();
			OnRelease(false);
		}
	}
	
	void SyncCutscene_Finished(RootCutscene rootId, Cutscene id)
	{
		if (Debugger.CutsceneDebugLog)
			Debug.Log("[" + GetType().Name + "] Sync arrived " + rootId);
		
		DetachSyncCutscene();
		OnSync(false);
	}
	
	void SyncCutscene_Custom(Cutscene id, int customEvent)
	{
		if (Debugger.CutsceneDebugLog)
			Debug.Log("[" + GetType().Name + "] Sync arrived " + id + ", custom " + customEvent + " =? " + SyncCustom);
		
		if (customEvent == SyncCustom)
		{
			DetachSyncCutscene();
			OnSync(false);
		}
	}
	
	#endregion
	
	public virtual void Stop()
	{
		FinalizeCutscene();
		IsPlaying = false;
	}
	
	public virtual void FastForward ()
	{
	}
	
	public virtual void UpdateClick (BrodcastCollider bcol)
	{
	}
	
	/// <summary>
	/// Returns whether the cutscene is still running. The first call that sees IsPlaying false
	/// detaches the handlers, so a subclass that clears IsPlaying in Start is finalized on its next
	/// Update.
	/// </summary>
	public virtual bool Update ()
	{
		if (!IsPlaying)
		{
			FinalizeCutscene();
		}
		return IsPlaying;
	}
	
	/// <summary>
	/// Passes Root along with this cutscene; listeners include the sync and release handlers of
	/// other cutscenes linked to this one.
	/// </summary>
	public virtual void OnFinished()
	{
		if (Finished != null)
		{
			Finished(Root, this);
		}
	}
	
	/// <summary>
	/// Records the event with Root before notifying listeners, so a cutscene that starts later
	/// finds it through HasCustomFinished and reacts at once.
	/// </summary>
	public virtual void OnCustom(int customEvent)
	{
		if (Debugger.CutsceneDebugLog)
			Debug.Log("[" + GetType().Name + "] OnCustom " + customEvent);
		
		Root.AddFinishedCustom(this, customEvent);
		
		if (Custom != null)
		{
			Custom(this, customEvent);
		}
	}
	
	/// <summary>
	/// Leaf match: returns this cutscene when the id matches, otherwise null. Subclasses can
	/// override it to search further.
	/// </summary>
	public virtual Cutscene FindCutscene(int id)
	{
		return id == CutsceneId ? this : null;
	}
	
	public virtual bool CheckRequirements()
	{
		// just true
		return true;
	}
	
	public virtual Cutscene SetDebugData(CutsceneDebugData debugData)
	{
		this.debugData = debugData;
		return this;
	}
	
	/// <summary>
	/// Returns this cast with as, so a T that the instance is not yields null instead of throwing.
	/// </summary>
	public virtual T SetDebugData<T>(CutsceneDebugData debugData) where T : class
	{
		this.debugData = debugData;
		return this as T;
	}
	
	public override string ToString ()
	{
		return string.Format("[{0}] {1}", CutsceneId, GetType().Name);
	}

	/// <summary>
	/// Indents 20 pixels per tree level. The bracket tag is written only when playing or current
	/// blocker: * for current blocker, P for playing, B for the blocker bit, giving for example
	/// "[3] Cutscene[*PB] ".
	/// </summary>
	public virtual void DebugGUI(int level, bool currentlyBlocker)
	{
		GUILayout.BeginHorizontal();
		GUILayout.Space(level * 20);
		GUILayout.Label("|--->");
		
		StringBuilder builder = new StringBuilder();
		builder.Append(ToString());
		
		if (IsPlaying || currentlyBlocker)
		{
			builder.Append('[');
			if (currentlyBlocker)
				builder.Append('*');
			if (IsPlaying)
				builder.Append('P');
			if (IsBlocker)
				builder.Append('B');
			builder.Append("] ");
		}
		
		GUILayout.Label(builder.ToString());
		
		GUILayout.EndHorizontal();
	}
}

/// <summary>
/// The shorter constructors use CutsceneDebugFlags.Default, and the form without an event type sets
/// EventConstant.Unknown. Each property tests a single bit of flags.
/// </summary>
public class CutsceneDebugData
{
	public CutsceneDebugFlags flags;
	public DialogType dialogType;
	public int id;
	public string description;
	public EventConstant eventType;
	public string paramsDescription;
	
	public CutsceneDebugData() {}
	public CutsceneDebugData(int id, DialogType dialogType, string description, EventConstant eventType) : this(id, CutsceneDebugFlags.Default, dialogType, description, eventType, null) {}
	public CutsceneDebugData(int id, DialogType dialogType, string description, EventConstant eventType, string paramsDescription) : this(id, CutsceneDebugFlags.Default, dialogType, description, eventType, paramsDescription) {}
	public CutsceneDebugData(int id, DialogType dialogType, string description, string paramsDescription) : this(id, CutsceneDebugFlags.Default, dialogType, description, EventConstant.Unknown, paramsDescription) {}
	public CutsceneDebugData(int id, CutsceneDebugFlags flags, DialogType dialogType, string description, EventConstant eventType, string paramsDescription)
	{
		this.id = id;
		this.flags = flags;
		this.dialogType = dialogType;
		this.description = description;
		this.eventType = eventType;
		this.paramsDescription = paramsDescription;
	}

	public bool Breakpoint
	{
		get { return (flags & CutsceneDebugFlags.Breakpoint) == CutsceneDebugFlags.Breakpoint; }
	}
	
	public bool Disabled
	{
		get { return (flags & CutsceneDebugFlags.Disabled) == CutsceneDebugFlags.Disabled; }
	}

	public bool ForceRequirementsTrue
	{
		get { return (flags & CutsceneDebugFlags.ForceRequirementsTrue) == CutsceneDebugFlags.ForceRequirementsTrue; }
	}
	
	public bool ForceRequirementsFalse
	{
		get { return (flags & CutsceneDebugFlags.ForceRequirementsFalse) == CutsceneDebugFlags.ForceRequirementsFalse; }
	}
	
	public override string ToString ()
	{
		return string.Format("Type {0}, id {1}", dialogType, id);
	}
}
