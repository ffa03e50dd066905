using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Manager that stores and runs Cutscenes
/// </summary>
public class CutsceneManager : MonoBehaviour
{
	/// <summary>
	/// Cached on first access to Instance; Initialize runs once per cached lookup, so cutscene
	/// registrations live only as long as this reference.
	/// </summary>
	private static CutsceneManager instance;
	protected bool isFast;

	/// <summary>
	/// Singleton instance
	/// </summary>
	public static CutsceneManager Instance
	{
		get
		{
			if (instance == null)
			{
				//Find Object can be expensive - should be used carefully in Update
				instance = FindObjectOfType(typeof(CutsceneManager)) as CutsceneManager;
				if (instance == null)
				{
					if(Debugger.DebugLog)
						Debug.LogError("[CutsceneManager] You must have exactly one CutsceneManager instance in your scene");					
				}
				
				// If no manager exists in the scene, instance is still null here and this call
				// throws after the error log.
				instance.Initialize();
			}

			return instance;
		}
	}

	/// <summary>
	/// Reference to stored Cutscene by Id
	/// </summary>
	public RootCutscene this[int index]
	{
		get
		{
			RootCutscene result;
			if(cutscenes.TryGetValue(index, out result))
			{
				return result;
			}
			return null;
		}
	}

	/// <summary>
	/// Stores all Cutscene indexed by Cutscene ID
	/// </summary>
	protected Dictionary<int, RootCutscene> cutscenes;
	/// <summary>
	/// active RootCutscenes
	/// </summary>
	protected List<RootCutscene> playingCutscenes;

	/// <summary>
	/// Hero that walks to a queued cutscene
	/// </summary>
	private AdventureNPC saveHero;
	/// <summary>
	/// Stopping distance of the hero before queueing
	/// </summary>
	private float saveDistance;
	/// <summary>
	/// Cutscene waiting for the hero to arrive
	/// </summary>
	private RootCutscene queuedCut;
	/// <summary>
	/// Is a cutscene queued
	/// </summary>
	private bool inQueue;
	/// <summary>
	/// Id of the last queued cutscene
	/// </summary>
	private int lastCutId = -1;

	/// <summary>
	/// Init Manager in Instance getter
	/// </summary>
	protected CutsceneManager Initialize()
	{
		if(Debugger.DebugLog)
			Debug.Log("[CutsceneManager] Initialize");
		
		cutscenes = new Dictionary<int, RootCutscene>();
		playingCutscenes = new List<RootCutscene>();
		
		// A time scale above 9 at start-up marks the manager as running fast; the flag is set only
		// here and never cleared.
		if(Time.timeScale > 9.0f)
			isFast = true;

		return this;
	}
	
	/// <summary>
	/// Initliaze Cutscene
	/// </summary>
	public void InitCutscene(RootCutscene cut)
	{
		// Runs before the cutscene is stored, so its root/parent links are set up even when it
		// replaces an existing id.
		cut.UpdateRootParent();
	}

	/// <summary>
	/// Adds a cutscene to the manager
	/// </summary>
	/// <param name="cut">Cutscene to add</param>
	public void AddCutscene(RootCutscene cut)
	{
		InitCutscene(cut);

		// A duplicate id overwrites the earlier cutscene; the last one added wins.
		if(cutscenes.ContainsKey(cut.CutsceneId))
		{
			if(Debugger.DebugLog)
				Debug.LogWarning("Replacing cutsceneID: "+ cut.CutsceneId);
				
			cutscenes[cut.CutsceneId] = cut;
		}
		else
		{
			cutscenes.Add(cut.CutsceneId, cut);
		}
	}

	/// <summary>
	/// Get the first <see cref="RootCutscene"/> with satisfied <see cref="IRequirement"/>.
	/// </summary>
	/// <param name="ids">List of <see cref="RootCutscene"/> id's to check</param>
	/// <returns>First valid <see cref="RootCutscene"/> or <code>null</code></returns>
	public RootCutscene GetValidCutscene(int[] ids)
	{
		RootCutscene result = null;
		// Ids are checked in array order, so the first id whose requirements pass wins; an empty
		// array returns null.
		for(int i = 0; i < ids.Length; i++)
		{
			if(IsCutsceneValid(ids[i], out result))
				return result;
		}

		return null;
	}

	///<summary>
	/// Checks an Id if valid
	///</summary>
	///<param name="id">the Id to be checked</param>
	///<param name="cut">Returns cutscene at id if exists</param>
	///<returns>false if the cutsceneID cannot be found, otherwise returns true if the cutscene satisifies all requirements</returns>
	public bool IsCutsceneValid(int id, out RootCutscene cut)
	{
		// An id that exists but fails its requirements returns false with cut still set, so
		// callers can tell the two cases apart by cut.
		if(cutscenes.TryGetValue(id, out cut))
		{
			if(cut.CheckRequirements())
				return true;
		}
		else if(Debugger.DebugLog)
		{
			Debug.LogWarning("[CutsceneManager] PlayCutscene: Cutscene " + id + " cannot be found");
		}
		
		return false;
	}
	///<summary>
	/// Finds a cutscene by id
	///</summary>
	///<param name="id">The Id of a cutscene to find</param>
	///<returns>the cutscene</returns>
	public RootCutscene FindCutscene(int id)
	{
		RootCutscene result = null;
		cutscenes.TryGetValue(id, out result);

		return result;
	}
	///<summary>
	/// Checks an Id if valid then plays <see cref="Cutscene"/> if true
	///</summary>
	///<param name="id">the cutscene ID to be played</param>
	///<returns>false if the cutsceneID cannot be found, otherwise returns true if the cutscene plays</returns>
	public bool PlayCutsceneCheck(int id)
	{
		// Any direct play request cancels a pending delayed start of a queued cutscene, so the
		// queued one does not start on top of it.
		StopCoroutine("DelayReached");

		RootCutscene cut = null;
		if(cutscenes.TryGetValue(id, out cut))
		{
			if(cut.CheckRequirements())
				return PlayCutscene(cut);
		}
		else if(Debugger.DebugLog)
		{
			Debug.LogWarning("[CutsceneManager] PlayCutscene: Cutscene " + id + " cannot be found");
		}
		
		return false;
	}

	/// <summary>
	/// Checks the cutscenes at the given ids for validity and plays it if real.
	/// </summary>
	/// <returns>Position at which <see cref="Cutscene"/> was played or <code>Cutscene.IgnoreCutsceneId</code> if there was no cutscene at the Ids.</returns>
	/// <param name="ids">List of <see cref="RootCutscene"/> id's to check</param>
	public int PlayCutsceneCheckFirst(int[] ids)
	{
		StopCoroutine("DelayReached");

		for(int i = 0; i < ids.Length; i++)
		{
			// Returns the array index, not the cutscene id, of the first one that started.
			if(PlayCutsceneCheck(ids[i]))
				return i;
		}
		return Cutscene.IgnoreCutsceneId;
	}

	///<summary>
	/// Plays a specific cutscene
	///</summary>
	///<param name="id">the cutscene ID to be played</param>
	///<returns>false if the cutsceneID cannot be found, otherwise returns true if the cutscene plays</returns>
	public bool PlayCutscene(int id)
	{
		StopCoroutine("DelayReached");

		RootCutscene cut = null;
		if(cutscenes.TryGetValue(id, out cut))
		{
			return PlayCutscene(cut);
		}
		if(Debugger.DebugLog)
		{
			Debug.LogWarning("[CutsceneManager] PlayCutscene: Cutscene " + id + " cannot be found");
		}
		return false;
	}
	///<summary>
	/// Plays a specific cutscene if it's not already on the list
	///</summary>
	///<param name="cut">Cutscene to be played</param>
	///<returns>true if cutscene plays, false if it's already in the playingCutscenes list</returns>
	public bool PlayCutscene(RootCutscene cut)
	{
		// Duplicates are detected by CutsceneId, so a second instance with the same id is refused
		// even if it is another object.
		for(int i=0; i<playingCutscenes.Count; i++)
		{
			if(playingCutscenes[i].CutsceneId.Equals(cut.CutsceneId))
			{
				if(Debugger.DebugLog)
				{
					Debug.LogWarning("[CutsceneManager] Already playing " + playingCutscenes[i].ToString());
				}
				return false;
			}
		}

		StopCoroutine("DelayReached");

		// Added before Start so that code run from Start already sees the cutscene as playing.
		playingCutscenes.Add(cut);
		cut.Start();
			
		return true;
	}

	/// <summary>
	/// Plays a specific cutscene after a valid check.
	/// </summary>
	/// <param name="cut">Cutscene to be played</param>
	public void PlayValidCutscene(RootCutscene cut)
	{
		// Skips the already-playing check that PlayCutscene does; callers must make sure the
		// cutscene is not in the list already.
		StopCoroutine("DelayReached");
		playingCutscenes.Add(cut);
		cut.Start();
	}

	/// <summary>
	/// Check if any Cutscenes are playing
	/// </summary>
	public bool IsPlaying
	{
		get
		{
			return playingCutscenes.Count > 0;
		}
	}

	///<summary>
	/// Check if a specific cutscene is playing
	///</summary>
	///<param name="rootId">Index of cutscene</param>
	public bool IsCutscenePlaying(int rootId)
	{
		for(int i = 0; i<playingCutscenes.Count; i++)
		{
			if(playingCutscenes[i].CutsceneId.Equals(rootId))
			{
				return true;
			}
		}
		return false;
	}
	
	///<summary>
	/// Check if a cutscene is queued
	///</summary>
	///<returns>true if it's queued</returns>
	public bool IsCutsceneQueued()
	{
		return inQueue;
	}
	
	///<summary>
	/// Queues the cutscene to play when the hero arrives
	///</summary>
	///<param name="cut">the cutscene</param>
	///<param name="pos">Where he will stand</param>
	///<param name="rotTo">Hero will look at this point</param>
	///<param name="distance">how close must hero get to position?</param>
	///<param name="walkType">How will he walk?</param>
	///<param name="talkObject">object related to the merge cursor</param>
	///<param name="newRot">the wait position (for Area items)</param>
	public void QueueCutscene(RootCutscene cut, Vector3 pos, Vector3 rotTo, float distance, WalkType walkType, GameObject talkObject, Transform newRot)
	{
		saveHero = AdventureManager.Instance.Hero;
		if(saveHero == null )
		{
			return;
		}
		// Clicking the same queued cutscene again while the hero walks does nothing; lastCutId is
		// reset to -1 whenever the queue is cancelled or reached.
		if(cut.CutsceneId == lastCutId)
		{
			if(Debugger.DebugLog)
				Debug.Log("ALREADY IN QUEUE");
			return;
		}

		lastCutId = cut.CutsceneId;
		StopCoroutine("DelayReached");
		
		// The hero's own stopping distance is saved here and put back in CancelQueueCutscene.
		saveDistance = saveHero.navAgent.stoppingDistance;
		saveHero.navAgent.stoppingDistance = distance;
		
		queuedCut = cut;
		inQueue = true;
		
		Vector3 dir = (saveHero.transform.position - rotTo).normalized;
		Vector3 forward = new Vector3(0.0f, 0.0f, 1.0f);
		if(Debugger.CutsceneDebugLog)
			Debug.Log("dir " + Vector3.Dot(dir, forward) + " dist " + Vector3.Distance(saveHero.transform.position, rotTo));
		
		TriangleAreaGroupList areaList = null;
		
		// A null talkObject throws on GetComponent; the catch treats that the same as an object
		// with no area list.
		try
		{
			areaList = talkObject.GetComponent<TriangleAreaGroupList>();	
		}
		catch
		{
			areaList = null;
		}
		
		if(areaList != null)
		{
			if(areaList.rotateToCamera)
			{
				// The hero faces the camera rig's parent instead of the passed look-at point.
				rotTo = Camera.main.transform.parent.transform.position;
			}
			else
			{
				rotTo = newRot.position;
			}
			saveHero.SetTriangleAreaGroupList(areaList);
			if(!saveHero.heroSwim)
			{
				if(saveHero.CheckAreaFirst())
				{
					// Every branch subscribes exactly once per queue call; CancelQueueCutscene
					// unsubscribes once, so queueing must not bypass the lastCutId check.
					saveHero.DestinationReached += saveHero_DestinationReached;
					saveHero.AreaHit(rotTo);
				}
				else
				{
					saveHero.DestinationReached += saveHero_DestinationReached;
					saveHero.MoveTo(pos, rotTo, walkType);
				}
			}
			else
			{
				saveHero.DestinationReached += saveHero_DestinationReached;
				saveHero.MoveTo(pos, rotTo, walkType);
			}
		}
		else
		{
			saveHero.DestinationReached += saveHero_DestinationReached;
			saveHero.MoveTo(pos, rotTo, walkType);
		}
	}
	/// <summary>
	/// Stop the hero from playing a queued cutscene
	/// </summary>
	public void CancelQueueCutscene()
	{
		if(inQueue)
		{
			// saveHero is dereferenced here before the null check further down.
			saveHero.DestinationReached -= saveHero_DestinationReached;
			saveHero.navAgent.stoppingDistance = saveDistance;

			queuedCut = null;
			inQueue = false;
			lastCutId = -1;

			StopCoroutine("DelayReached");
			if(saveHero != null)
			{
				saveHero.searchingAreas = false;
			}
			if(AdventureManager.Instance.CurrentScene.cursor != null)
			{
				AdventureManager.Instance.CurrentScene.cursor.pickItem = false;
			}
		}
	}
	
	private void saveHero_DestinationReached(AdventureNPC npc)
	{
		// Started by name so the StopCoroutine("DelayReached") calls elsewhere can cancel it.
		StartCoroutine("DelayReached", npc);
	}
	
	private System.Collections.IEnumerator DelayReached(AdventureNPC npc)
	{
		// The hero has arrived; the cutscene starts half a second later unless some play or cancel
		// call stops this coroutine first.
		yield return new WaitForSeconds(0.5f);
		
		lastCutId = -1;
		// Copied before CancelQueueCutscene, which clears queuedCut.
		RootCutscene cut = queuedCut;

		CancelQueueCutscene();
		// Plays without a requirement check, since the cutscene was chosen when it was queued.
		PlayValidCutscene(cut);
		
		if(AdventureManager.Instance.CurrentScene.cursor != null)
		{
			AdventureManager.Instance.CurrentScene.cursor.pickItem = false;
		}
	}
	
	///<summary>
	/// Checks if an important cutscene is playing
	///</summary>
	///<returns>true if an important cutscene is playing</returns>
	public bool IsImportantPlaying()
	{
		for(int i = 0; i<playingCutscenes.Count; i++)
		{
			if(playingCutscenes[i].IsAmbientCutscene == false)
			{
				return true;
			}
		}
		return false;
	}
	///<summary>
	/// Checks if a breakable cutscene is playing
	///</summary>
	///<returns>true if breakable cutscene is playing</returns>
	public bool IsBreakablePlaying()
	{
		for(int i = 0; i<playingCutscenes.Count; i++)
		{
			if(playingCutscenes[i].CanBreak)
			{
				return true;
			}
		}
		return false;
	}

	///<summary>
	/// Forwards to the next marker of all playing cs
	///</summary>
	///<returns>nothing</returns>
	public void NextCutscene(int id)
	{
		for(int i = 0; i<playingCutscenes.Count; i++)
		{
			playingCutscenes[i].FindNextFastForwardMarker();
		}
	}

	/// <summary>
	/// Plays or skips RootCutscenes on a click
	/// </summary>
	/// <param name="cut">RootCutscene in question</param>
	/// <param name="bcol">Mouse collider attached</param>
	/// <param name="queue">Queued (from UI Button): true, (action on object) false</param>
	/// <returns>true if cutscene finished (only ambient ones still playing), or new cutscene started</returns>
	public bool ApplyMouseClick(RootCutscene cut, BrodcastCollider bcol, bool queue)
	{
		if(inQueue)
		{
			if (cut == null)
			{
				CancelQueueCutscene();
				// Already set to -1 by CancelQueueCutscene when a queue was active.
				lastCutId = -1;
			}
			else if(cut.CutsceneId != lastCutId)
			{
				CancelQueueCutscene();
			}
		}
		int importantCsCount = 0;	// Counting important playing cs
		int total = 0;
		// Counts important (non-ambient) cutscenes that keep running: breakable ones are stopped
		// and not counted. Example: 3 important, 2 breakable gives 1, so the clicked cutscene is
		// not played.
		for(int i = 0; i < playingCutscenes.Count; i++)
		{
			if(playingCutscenes[i].IsAmbientCutscene)
			{
				continue;	// We ignore the ambient
			}
			importantCsCount++;
			if(playingCutscenes[i].CanBreak)
			{
				if(Debugger.CutsceneDebugLog)
					Debug.Log("[CutsceneManager] Stop #" + i + " " + playingCutscenes[i].ToString());
				total++;
				// Stop only ends the cutscene; it stays in playingCutscenes until Update sees it
				// finished and removes it.
				playingCutscenes[i].Stop();
				
				importantCsCount--;	// We thought was one important cs still playing
			}
		}

		// Only triggered last important RootCutscene playing
		if(cut != null && importantCsCount == 0)
		{
			cut.IsDoubleClick = bcol.isDoubleClick;

			// When the click comes from a UI button the caller plays or queues the cutscene
			// itself; true is still returned.
			if(!queue)
			{
				PlayValidCutscene(cut);	// Play dialog or trigger from click
			}
			
			return true;
		}
		
		// Only triggered RootCutscenes playing are ambient
		return cut == null && importantCsCount == 0;
	}
	
	///<summary>
	/// Stops all playing cutscenes
	///</summary>
	///<returns>nothing</returns>
	public void StopAll()
	{
		for(int i = 0; i<playingCutscenes.Count; i++)
		{
			playingCutscenes[i].Stop();
		}
	}
	
	///<summary>
	/// Stops all breakable cutscenes
	///</summary>
	///<returns>nothing</returns>
	public void BreakAll()
	{
		for(int i = 0; i<playingCutscenes.Count; i++)
		{
			if(playingCutscenes[i].CanBreak)
			{
				playingCutscenes[i].Stop();
			}
		}
	}
	
	private bool showCutsceneDebugger;
	
	private void OnGUI()
	{
		if(showCutsceneDebugger && playingCutscenes.Count > 0)
		{
			playingCutscenes[0].DebugGUI(0, true);
		}
	}

	///<summary>
	/// Updates all playing cutscenes
	///</summary>
	///<returns>nothing</returns>
	private void Update()
	{
		// A finished cutscene is removed and i stepped back so the next entry is not skipped.
		for(int i = 0; i < playingCutscenes.Count; i++)
		{
			if (!playingCutscenes[i].Update())
			{
				RootCutscene cut = playingCutscenes[i];
				if(Debugger.DebugLog)
					Debug.Log("[CutsceneManager] Finished " + cut.CutsceneId);

				// Hack, exception if dots inactive when the last marker reached it
				if (AdventureManager.Instance.CurrentScene.adventureUI != null && AdventureManager.Instance.CurrentScene.adventureUI.dotsActive == true)
				{
					AdventureManager.Instance.CurrentScene.adventureUI.HideSkip();
				}

				// Removed before OnFinished, so a cutscene started from OnFinished is added anew
				// and the same id is not refused as already playing.
				playingCutscenes.RemoveAt(i);
				i--;

				cut.OnFinished();
			}
		}
		// The Q key lists every loaded texture of 256 or more on each side, largest first, to the
		// log.
		if(Input.GetKeyDown(KeyCode.Q)) {
			DumpAssets();
		}
	}
	///<summary>
	/// Dumps textures for indieDB promo purposes
	///</summary>
	///<returns>nothing</returns>
	public void DumpAssets() {
		if(Debugger.DebugLog)
			Debug.Log("--> Resources dump BEGIN");
		UnityEngine.Object[] textures = Resources.FindObjectsOfTypeAll(typeof(Texture));
		if(Debugger.DebugLog)
			Debug.Log("Textures count: " + textures.Length);
		List<Texture> tex2dList = new List<Texture>();
		foreach (UnityEngine.Object textureObj in textures) {
			Texture texture = textureObj as Texture;
			if (texture == null) continue;
			if (texture.width < 256 || texture.height < 256) continue;
			tex2dList.Add(texture);
		}
		// Parameters are swapped (t2, t1) so the sort is descending: by width, then by height on
		// equal widths.
		tex2dList.Sort(delegate(Texture t2, Texture t1) {
			if(t1.width.Equals(t2.width)) return t1.height.CompareTo(t2.height);
			return t1.width.CompareTo(t2.width);
		});
		for (int i = 0; i < tex2dList.Count; i++) {
			Texture texture = tex2dList[i];
			if(Debugger.DebugLog)
				Debug.Log(string.Format("#{0} [{1}] \"{2}\" ({3},{4})", i, texture.GetType().Name, texture.name, texture.width, texture.height));
		}
		if(Debugger.DebugLog)
			Debug.Log("--> Resources dump END");
	}
}
