using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A Group Cutscene provide the function to play a list of other Cutscenes simultaneously or in a sequence. 
/// It serve as a container to pack a set of Cutscenes online and support collapsing feature to show/hide the 
/// content of the list on screen. 
/// 
/// GroupCutscene stop playing until its combined Cutscene items are finished, so clicks or fast forward markers
/// can be used along cutscene cannot be reached until the group is finished.
/// </summary>
public class GroupCutscene : Cutscene
{
	/// <summary>
	/// Array of child cutscenes
	/// </summary>
	public Cutscene[] cutscenes;

	/// <summary>
	/// Cutscene conditions
	/// </summary>
	public IRequirement requirements;

	/// <summary>
	/// Currently playing Cutscenes
	/// </summary>
	public List<Cutscene> playingCutscenes;
	
	/// <summary>
	/// Filled on Start from the singleton.
	/// </summary>
	protected CutsceneManager managerScript;	///< #Component#

	/// <summary>
	/// The last blocker started; the group waits on it before starting the following children.
	/// </summary>
	protected Cutscene currentBlocker;

	///<summary>
	/// The play back of a GroupCutscene is completed only when all child Cutscenes are completed
	///</summary>
	///<param name="reqs">cutscene requirements</param>
	///<param name="cutscenes">list of cutscenes played as a group</param>
	public GroupCutscene(IRequirement reqs, params Cutscene[] cutscenes) : this(IgnoreCutsceneId, CutsceneFlags.Default, reqs, cutscenes)
	{
	}

	///<summary>
	/// The play back of a GroupCutscene is completed only when all child Cutscenes are completed
	///</summary>
	///<param name="id">unique id of the cutscene</param>
	///<param name="flags">cutscene behavior flags</param>
	///<param name="reqs">cutscene requirements</param>
	///<param name="cutscenes">list of cutscenes played as a group</param>
	public GroupCutscene(int id, CutsceneFlags flags, IRequirement reqs, params Cutscene[] cutscenes) : this(id, flags, IgnoreCutsceneId, IgonreCustomEvent, IgnoreCutsceneId, IgonreCustomEvent, reqs, cutscenes)
	{
	}
	
	/// <summary>
	/// <see cref="Cutscene">Cutscenes</see> play position marker. Initialize as ignored
	/// </summary>
	public int currentPosition = -1;
	
	///<summary>
	/// The play back of a GroupCutscene is completed only when all child Cutscenes are completed
	///</summary>
	///<param name="id">unique id of the cutscene</param>
	///<param name="flags">cutscene behavior flags</param>
	///<param name="syncId">other cutscene id that should be finished before this one may start (usually cursorclick)</param>
	///<param name="syncCustom">
	/// Cutscene customEvent for syncing. (See <see cref="Cutscene.IgonreCustomEvent"/> for options)
	/// </param>
	///<param name="rlsId">other cutscene id that is released when this cutscene is finished</param>
	///<param name="rlsCustom">
	/// Cutscene customEvent that is released when this cutscene is finished. (See <see cref="Cutscene.IgonreCustomEvent"/> for options)
	/// </param>
	///<param name="reqs">cutscene requirements</param>
	///<param name="cutscenes">list of cutscenes played as a group</param>
	public GroupCutscene(int id, CutsceneFlags flags, int syncId, int syncCustom, int rlsId, int rlsCustom, IRequirement reqs, params Cutscene[] cutscenes) : 
		base(id, flags | CutsceneFlags.GroupCutscene, syncId, syncCustom, rlsId, rlsCustom)
	{
		requirements = reqs;
		this.cutscenes = cutscenes;
		playingCutscenes = new List<Cutscene>();
	}

	/// <summary>
	/// Used to pack additional cutscenes into an existing GroupCutscene
	/// </summary>
	/// <param name="cuts">list of cutscenes played as a group</param>
	public void AppendCutscenes(params Cutscene[] cuts)
	{
		// With no existing children the passed array is used as is, not copied.
		if(cutscenes == null)
		{
			cutscenes = cuts;
		}
		else if(cuts.Length > 0)
		{
			int pos = cutscenes.Length;
			// Example: 3 existing and 2 appended gives 5, with the new ones at indices 3 and 4.
			Array.Resize(ref cutscenes, cuts.Length + pos);
			cuts.CopyTo(cutscenes, pos);
		}
	}
	
	/// <summary>
	/// Checks if <em>any</em> Cutscene is being Played. Including inside Subgroups!
	/// </summary>
	/// <returns>Success of search</returns>
	/// <param name="id">Cutscene ID</param>
	public bool IsPlayingSubcutscene(int id)
	{
		for(int i=0; i < playingCutscenes.Count; i++)
		{
			//check subgroups
			if(playingCutscenes[i].IsGroupCutscene && ((GroupCutscene)(playingCutscenes[i])).IsPlayingSubcutscene(id)) return true;
			
			if(id.Equals(playingCutscenes[i].CutsceneId)) return true;
		}
		return false;
	}
	
	public override void Start()
	{
		base.Start();
		
		if(Debugger.CutsceneDebugLog)
			Debug.Log("[GroupCutscene::Play] " + CutsceneId );

		managerScript = CutsceneManager.Instance;

		currentBlocker = null;
		// Restarting the group replays its children from the beginning.
		currentPosition = 0;
		IsPlaying = true;

		if(IsFastForwardMarker)
			Root.CanFastForward = true;
		if(IsBreakable)
			Root.CanBreak = true;

		PlayNextCutscenes();
	}

	///<summary>
	/// Start playing the next cutscenes after the last blocker is stopped and continue until another blocker is reached
	///</summary>
	///<returns>is there another cutscene in line to play</returns>
	public bool PlayNextCutscenes()
	{
		// Starts children one by one until a blocker that keeps running is added or the list ends;
		// children failing requirements are skipped.
		if(currentPosition < cutscenes.Length)
		{
			bool blocker = false;
			do
			{
				// A skipped child never runs and is not reported as finished.
				if(!cutscenes[currentPosition].CheckRequirements())
				{
					if(Debugger.CutsceneDebugLog)
						Debug.Log("[GroupCutscene] NOT Playing " + cutscenes[currentPosition]);
					
					currentPosition++;
				}
				else
				{
					if(Debugger.CutsceneDebugLog)
						Debug.Log("[GroupCutscene] Playing " + cutscenes[currentPosition]);

					if(cutscenes[currentPosition].IsFastForwardMarker)
					{
						if(Debugger.DebugLog)
							Debug.Log("[GroupCutscene] IsFastFrowardMarker " + cutscenes[currentPosition]);
						
						// The skip indicator is shown only when a later fast-forward marker exists
						// to jump to; otherwise it is hidden.
						if(cutscenes[currentPosition].IsBlocker)
						{
							bool forward = CheckForward();
							if(Debugger.DebugLog)
								Debug.Log("[GroupCutscene] Can forward? " + forward);
							if(forward)
							{
								// Hack for having dots animated after cutscene start
								if(AdventureManager.Instance.CurrentScene.adventureUI != null 
								   && !AdventureManager.Instance.CurrentScene.adventureUI.dotsActive)
								{
									AdventureManager.Instance.CurrentScene.adventureUI.ShowSkip();
								}
							}
							else
							{
								if(AdventureManager.Instance.CurrentScene.adventureUI != null 
								   && AdventureManager.Instance.CurrentScene.adventureUI.dotsActive)
								{
									AdventureManager.Instance.CurrentScene.adventureUI.HideSkip();
								}
							}
						}
						else
						{
							if(AdventureManager.Instance.CurrentScene.adventureUI != null 
							   && AdventureManager.Instance.CurrentScene.adventureUI.dotsActive)
							{
								AdventureManager.Instance.CurrentScene.adventureUI.HideSkip();
							}
						}
						
						// Reaching a fast-forward marker ends any skip in progress, so the
						// following children play at normal speed.
						Root.IsFastForward = false;						
					}
					else if(cutscenes[currentPosition].IsBlocker) 
					{
						// Hack to assure dots actual vanish when playing a "no-scene-change" ambient cutscene after a scene changer that prompted dots
						if(AdventureManager.Instance.CurrentScene.adventureUI != null 
						   && AdventureManager.Instance.CurrentScene.adventureUI.dotsActive) 
						{
							AdventureManager.Instance.CurrentScene.adventureUI.HideSkip();
						}
					}
					
					// While skipping, each child is started and then fast forwarded at once.
					cutscenes[currentPosition].IsFastForward = Root.IsFastForward;
					cutscenes[currentPosition].Start();

					// Cutscene already run is finished - Call OnFinished to be safe
					if(Root.IsFastForward)
					{
						cutscenes[currentPosition].FastForward();
					}

					// A child that ends in its first Update is reported finished right away and
					// does not block, even if flagged as a blocker.
					if(cutscenes[currentPosition].Update())
					{
						// Only a blocker still running stops the loop.
						blocker = cutscenes[currentPosition].IsBlocker;
						playingCutscenes.Add(cutscenes[currentPosition]);
					}
					else
					{
						Root.AddFinishedCutscene(cutscenes[currentPosition]);
						cutscenes[currentPosition].OnFinished();
					}
					
					currentPosition++;
				}
			} while(currentPosition < cutscenes.Length && !blocker);

			// currentBlocker is set only when the last child started is a blocker, even if it has
			// already finished.
			if(cutscenes[currentPosition-1].IsBlocker)
			{
				currentBlocker = cutscenes[currentPosition-1];
			}
			return true;
		}
		return false;
	}
	
	///<summary>
	/// Check if there is another fast forward marker after curent position in the list
	///</summary>
	///<returns>true if there is another fast forward marker in the queue</returns>
	private bool CheckForward()
	{
		bool result = false;
		
		// Starts after currentPosition, so the marker being checked is not counted.
		for(int i = (currentPosition+1); i < cutscenes.Length; i++)
		{
			if(cutscenes[i].IsFastForwardMarker)
			{
				result = true;
			}
		}
		return result;
	}
	
	public override void Stop()
	{
		// Each running child is stopped, finalized and reported finished before the list is
		// cleared; children not yet started are left unstarted.
		foreach(Cutscene c in playingCutscenes)
		{
			c.Stop();
			c.FinalizeCutscene();
			
			Root.AddFinishedCutscene(c);
			c.OnFinished();
		}
		playingCutscenes.Clear();
		
		IsPlaying = false;
	}
	
	public override void FastForward()
	{
		foreach(Cutscene c in playingCutscenes)
		{
			c.FastForward();
		}
	}

	public override bool Update()
	{
		if(!IsPlaying)
		{
			if(Debugger.CutsceneDebugLog)
				Debug.Log("Cutscene already aborted " + ToString());
			
			return base.Update();
		}
		int i = 0;
		bool blocker = false;
		while(i < playingCutscenes.Count)
		{
			if(!playingCutscenes[i].Update())
			{
				// A child's Update can stop this group; if so, the loop ends so it does not work
				// on the cleared list.
				if(!IsPlaying)
				{
					if(Debugger.CutsceneDebugLog)
						Debug.LogWarning("Stopped by child cutscene?!" + ToString());
					
					return base.Update();
				}
				Root.AddFinishedCutscene(playingCutscenes[i]);

				// Only a finished blocker, or a current blocker whose flag was turned off, lets
				// the group continue with the following children.
				blocker |= playingCutscenes[i].IsBlocker;
				playingCutscenes[i].OnFinished();
				playingCutscenes.RemoveAt(i);
			}
			else
			{
				i++;
			}
		}

		if(blocker || (currentBlocker != null && !currentBlocker.IsBlocker))
		{
			currentBlocker = null;
			PlayNextCutscenes();
		}

		// The group ends only when no child is still running, whether just started or left from
		// before.
		if(playingCutscenes.Count == 0)
		{
			IsPlaying = false;
		}

		return base.Update();
	}

	public override void UpdateClick(BrodcastCollider bcol)
	{
		for(int i = 0; i < playingCutscenes.Count; i++)
		{
			playingCutscenes[i].UpdateClick(bcol);
		}
	}

	public override Cutscene FindCutscene(int id)
	{
		if(id == IgnoreCutsceneId)
		{
			return null;
		}
		// A root group is not returned for its own id, so the search looks at its children.
		if(id == CutsceneId && !IsRootCutscene)
		{
			return this;
		}
		for(int i=0; i<cutscenes.Length; i++)
		{
			Cutscene result = cutscenes[i].FindCutscene(id);
			if(result != null)
			{
				return result;
			}
		}
		return null;
	}
	
	public override void DebugGUI(int level, bool currentlyBlocker)
	{
		base.DebugGUI(level, currentlyBlocker);
		
		for(int i=0; i<cutscenes.Length; i++)
		{
			cutscenes[i].DebugGUI(level+1, currentBlocker == cutscenes[i]);
		}
	}

	/// <summary>
	/// Evaluates and return the Requirement status of the cutscene
	/// </summary>
	/// <returns><see cref="IRequirement">Cutscene Requirement</see> status. If no Requirement is set will return true as default</returns>
	public override bool CheckRequirements()
	{
		// With no requirements the group always counts as allowed.
		if(requirements == null)
		{
			return true;
		}
		return requirements.Evaluate();
	}

	public IEnumerator GetEnumerator()
	{
		return cutscenes.GetEnumerator();
	}
}
