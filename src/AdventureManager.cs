/*
 * Central persistent controller of an adventure game. It loads the adventure asset once, indexes
 * its scenes, actors, skins, flags, enums and minigames by id, and keeps game state in integer
 * flags read and written through SetFlagValue and GetFlagValue. Each scene calls ContinueGame on
 * entry; the first call runs StartGame, and each call installs the scene's items, restores saved
 * storages when loading and starts on-load dialogs. A scene change is only requested by storing
 * changeSceneDetailsSignal: LateUpdate picks it up, ChangeSceneNow tears the scene down and loads
 * an empty scene, and ContinueLoadScene then loads the target asynchronously. Saves are binary
 * files written and read in one fixed order, with loading split across a fade-out and the next
 * scene's ContinueGame, while walk-area colliders turn clicks into hero movement and speech
 * players are tracked so their subtitles can be hidden.
 */
using System;
using System.IO;
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

/// <summary>
/// Lives on a DontDestroyOnLoad object reached through Instance; most lookup tables stay null until
/// StartGame runs, so methods that use them need a scene to have entered through ContinueGame
/// first.
/// </summary>
public class AdventureManager : MonoBehaviour {
	
	/// <summary>
	/// Sub-folder of the user's application-data folder that holds the save files; SaveGameNow
	/// creates it on demand and LoadGameNow builds the same path.
	/// </summary>
	public static readonly string SAVEGAMEDIR = "Acme Games/Uszatek Przygoda w Gorach";
	//static universal scene handling
	public static readonly string EMPTY_SCENE = "emptyscene";
	
	//universal scene ID numbers, be careful when using on scene level (i.e. minigames)
	public static readonly int MAINMENU_SCENEID = 666;
	
	/// <summary>
	/// IsMovieScene treats exactly this id as the movie scene.
	/// </summary>
	public static readonly int MOVIE_SCENEID = 1000;
	public static readonly int NEWGAME_SCENEID = 30;
	
	/// <summary>
	/// Number of random swaps PermutateFlags applies to the value list.
	/// </summary>
	public static readonly int PERMUTATIONS = 10;
		
	/// <summary>
	/// Loaded from the global "finished" pref by LoadPrefs and LoadMenuPrefs; EndGame writes that
	/// pref only while this is still false.
	/// </summary>
	public bool gameFinished = false;
	
	public Cursor cursor;
	
	public GameObject cursorPCprefab;
	public MouseCursor cursorPC;
	
	/// <summary>
	/// Used in per-slot prefs keys; ContinueGame reloads it from the "CurrentSlot" pref on every
	/// scene entry.
	/// </summary>
	public int saveSlot;
	public int slotCount;
	
	/// <summary>
	/// PlaySpeech checks it before showing subtitles; persisted as 1 or -1 under the global
	/// "Subtitles" key.
	/// </summary>
	public bool SubtitlesEnabled = false;
	public bool dialogSkip = false;
	public bool fastTravel = false;
	
	/// <summary>
	/// Moves from NotInitialized to Initialized in Initialize and to Playing in StartGame;
	/// ContinueGame relies on it so that StartGame runs only once.
	/// </summary>
	public AdventureManagerState State = AdventureManagerState.NotInitialized;
	
	// we will be adding references to each 'module' here
	public AdventureAsset mainAsset;
	public ResourceManager resourceManager;
	
	// private non-serialized fields
	private Dictionary<int, AdventureScene> scenes;
	/// <summary>
	/// Keyed by item id; FindActor, InstallAdventureItem and save loading resolve ids through it.
	/// Like the other tables here, it is built in StartGame.
	/// </summary>
	private Dictionary<int, AdventureItem> actors;
	private Dictionary<int, AdventureSkin> skins;
	private Dictionary<int, AdventureFlag> flags;
	private Dictionary<int, AdventureEnum> enums;
	private Dictionary<int, AdventureMinigame> minigames;
	/// <summary>
	/// Item ids; saved as a count followed by the ids, and replaced wholesale on load.
	/// </summary>
	private List<int> inventory;
	/// <summary>
	/// Set when PlaySpeech starts a clip and cleared by player_Finished, player_Interrupt or
	/// StopAllSpeech.
	/// </summary>
	private bool speechPlaying = false;
	
	public bool optionsChanged;
	
	public MiniGameReturnFlag minigameReturnFlag;
	
	public bool fromMinigame;
	
	/// <summary>
	/// Maps each pooled player started by PlaySpeech to its speech entity so the subtitle can be
	/// hidden when it ends; recreated on every ContinueGame and cleared in ChangeSceneNow.
	/// </summary>
	public Dictionary<SoundPlayer, SpeechEntity> playingEntities;
	
	// methods
	private static AdventureManager instance = null;
	/// <summary>
	/// Returns null outside play mode. Otherwise it prefers a component already in the scene and
	/// only builds a new GameObject when none exists; only a created instance is initialized here,
	/// while a found one is initialized later by ContinueGame.
	/// </summary>
	public static AdventureManager Instance
    {
        get
        {
			if (!Application.isPlaying) {
				if (Debugger.DebugLog)
					Debug.Log("Ups. We never should have been here");
				return null;				
			}
			
            if (instance == null)
			{
				instance = FindObjectOfType(typeof(AdventureManager)) as AdventureManager;
				if (instance == null)
				{
					if (Debugger.DebugLog)
						Debug.Log("[AdventureManager] Create instance");
					
					GameObject go = new GameObject("AdventureManager");
					instance = go.AddComponent<AdventureManager>();
					instance.Initialize();
				}
			}
            return instance;
        }
    }
	
	public Dictionary<int, AdventureScene> Scenes { get { return scenes; } }
	public Dictionary<int, AdventureItem> Actors { get { return actors; } }
	public Dictionary<int, AdventureSkin> Skins { get { return skins; } }
	public Dictionary<int, AdventureFlag> Flags { get { return flags; } }
	public Dictionary<int, AdventureEnum> Enums { get { return enums; } }
	public Dictionary<int, AdventureMinigame> Minigames { get { return minigames; } }
	public List<int> Inventory { get { return inventory; } }
	public bool IsSpeechPlaying { get { return speechPlaying; } }
	
	/************** PREFERENCES MANAGING **********************/
	
	public void LoadPrefs () {
		// Reads alwaysRun from the key of the current save slot, but subtitles and finished from
		// global keys. PlayerPrefs.GetInt returns 0 for a missing key, so anything but a stored 1
		// gives false.
		currentScene.soundSystem.LoadPrefs();
	
		if (PlayerPrefs.GetInt("allwaysRun"+saveSlot) == 1) {
			alwaysRun = true;
		} else {
			alwaysRun = false;
		}
		
		if (PlayerPrefs.GetInt("Subtitles") == 1) {
			SubtitlesEnabled = true;
		} else {
			SubtitlesEnabled = false;
		}
		
		if (PlayerPrefs.GetInt("finished") == 1) {
			gameFinished = true;
		} else {
			gameFinished = false;
		}
	}
	
	/// <summary>
	/// Menu variant: every setting comes from a global key, including dialogSkip, which LoadPrefs
	/// leaves as it is.
	/// </summary>
	public void LoadMenuPrefs() {
		currentScene.soundSystem.LoadMenuPrefs();
		
		if (PlayerPrefs.GetInt("allwaysRun") == 1) {
			alwaysRun = true;
		} else {
			alwaysRun = false;
		}
		
		if (PlayerPrefs.GetInt("dialogSkip") == 1) {
			dialogSkip = true;
		} else {
			dialogSkip = false;
		}
		
		if (PlayerPrefs.GetInt("Subtitles") == 1) {
			SubtitlesEnabled = true;
		} else {
			SubtitlesEnabled = false;
		}
		
		if (PlayerPrefs.GetInt("finished") == 1) {
			gameFinished = true;
		} else {
			gameFinished = false;
		}
	}
	
	/// <summary>
	/// Removes the per-slot keys for the slot: alwaysRun and the three volume keys, each formed by
	/// appending the slot number to a key name, e.g. slot 2 gives "allwaysRun2".
	/// </summary>
	private void DeletePref (int slot) {
		PlayerPrefs.DeleteKey("allwaysRun"+slot);
		PlayerPrefs.DeleteKey(SoundSystem.MUSIC_VOL+slot);
		PlayerPrefs.DeleteKey(SoundSystem.SPEECH_VOL+slot);
		PlayerPrefs.DeleteKey(SoundSystem.SFX_VOL+slot);
	}
	
	/// <summary>
	/// Writes each setting as 1 or -1, alwaysRun under the slot key and the others globally, then
	/// repeats them under the global menu keys through SaveMenuPrefs so both copies agree.
	/// </summary>
	public void SavePrefs () {
		currentScene.soundSystem.CommitPrefs();
		
		if (alwaysRun) {
			PlayerPrefs.SetInt("allwaysRun"+saveSlot, 1);
		} else {
			PlayerPrefs.SetInt("allwaysRun"+saveSlot, -1);
		}
		
		if (dialogSkip) {
			PlayerPrefs.SetInt("dialogSkip", 1);
		} else {
			PlayerPrefs.SetInt("dialogSkip", -1);
		}
		
		if (SubtitlesEnabled) {
			PlayerPrefs.SetInt("Subtitles", 1);
		} else {
			PlayerPrefs.SetInt("Subtitles", -1);
		}
		SaveMenuPrefs();
	}
	
	public void SaveMenuPrefs () {
		currentScene.soundSystem.CommitMenuPrefs();
		
		if (alwaysRun) {
			PlayerPrefs.SetInt("allwaysRun", 1);
		} else {
			PlayerPrefs.SetInt("allwaysRun", -1);
		}
		
		if (dialogSkip) {
			PlayerPrefs.SetInt("dialogSkip", 1);
		} else {
			PlayerPrefs.SetInt("dialogSkip", -1);
		}
		
		if (SubtitlesEnabled) {
			PlayerPrefs.SetInt("Subtitles", 1);
		} else {
			PlayerPrefs.SetInt("Subtitles", -1);
		}
	}
	
	/// <summary>
	/// Only WalkType.Default is resolved: a double click always runs, otherwise alwaysRun chooses
	/// Run or Walk. Any explicit type passes through unchanged.
	/// </summary>
	public WalkType GetEffectiveWalkType(WalkType walkType, bool isDoubleClick) {
		if (walkType == WalkType.Default) {
			if (isDoubleClick)
				return WalkType.Run;
			else
				return alwaysRun ? WalkType.Run : WalkType.Walk;
		} else
			return walkType;
	}
	
	/// <summary>
	/// Called once per instance, either by Instance when it creates the object or by ContinueGame
	/// while the state is still NotInitialized.
	/// </summary>
	protected void Initialize()
	{
		State = AdventureManagerState.Initialized;
		resourceManager = ResourceManager.Instance;
		
		// Keeps the manager alive across the empty-scene and target-scene loads that
		// ChangeSceneNow starts.
		DontDestroyOnLoad(this);
		
		if (isDeveloper)
		{
			debuggerLog = new DebuggerLog();
			debuggerLog.InstallCallback();
		}
	}
		
	/// <summary>
	/// Scene component of the scene currently entered; null between ChangeSceneNow and the next
	/// ContinueGame.
	/// </summary>
	protected BaseAdventureScene currentScene;
	public BaseAdventureScene CurrentScene { get { return currentScene; } }
	
	protected CutsceneManager cutsceneManager;
	/// <summary>
	/// Runtime components installed for the current scene, keyed by item id; cleared on every scene
	/// change.
	/// </summary>
	protected Dictionary<int, BaseAdventureItem> sceneItems;
	/// <summary>
	/// Per flag id, one bit per enum option marking the options RandomFlag has already picked;
	/// saved and restored with the game.
	/// </summary>
	protected Dictionary<int, BitArray> randomEnums;
	
	/// <summary>
	/// Walk areas currently accepting clicks, each with the mesh vertices that FindClosestPoint
	/// searches.
	/// </summary>
	private List<WalkAreaInfo> walkAreas;
	private List<BrodcastCollider> walkUnderAreas;
	
	public struct WalkAreaInfo {
		public BrodcastCollider collider;
		public Vector3[] points;
	}
	
	public Dictionary<int, BaseAdventureItem> SceneItems { get { return sceneItems; } }
	public Dictionary<int, BitArray> RandomEnums { get { return randomEnums; } }

	protected SpeechAsset speechAsset;
	
	private IChangeSceneDetails changeSceneDetailsSignal;
	private IChangeSceneDetails changeSceneDetails;
	
	public float savedMusicVolume;
	
	/// <summary>
	/// Looks only among the installed scene items, and a component of the wrong type also yields
	/// null because of the as cast. On a miss, the actor table is consulted only to put the symbol
	/// in the log message.
	/// </summary>
	public T FindItem<T>(int id) where T : class
	{
		BaseAdventureItem item;
		if (sceneItems.TryGetValue(id, out item))
			return item as T;
		AdventureItem ai = FindActor(id);
		if (Debugger.DebugLog)
			Debug.Log("[AdventureManager] FindItem: item " + (ai != null ? ai.symbol : "NULL") + " (" + id + ") cannot be found");
		return null;
	}
	
	/// <summary>
	/// Linear scan over each installed item's symbol; returns the first match, or null when nothing
	/// matches or the match is not a T.
	/// </summary>
	public T GetItemBySymbol<T>(string symbol) where T : class
	{
		foreach (KeyValuePair<int, BaseAdventureItem> pair in sceneItems)
			if (pair.Value.Item.symbol.Equals(symbol))
				return pair.Value as T;
		
		return null;
	}
	
	/// <summary>
	/// Looks the id up in the speech asset that ContinueGame loads for the current scene.
	/// </summary>
	public SpeechEntity FindSpeech(int speechId)
	{
		return speechAsset.FindEntity(speechId);
	}
	
	/// <summary>
	/// Returns null and logs a warning when the id is not in the asset; FindActor below follows the
	/// same pattern.
	/// </summary>
	public AdventureSkin FindSkin(int skinId)
	{
		AdventureSkin skin;
		if (skins.TryGetValue(skinId, out skin))
			return skin;
		if (Debugger.DebugLog)
			Debug.LogWarning(string.Format("[FindSkin] Skin id {0} does not exists", skinId));
		return null;
	}

	
	public AdventureItem FindActor(int actorId)
	{
		AdventureItem actor;
		if (actors.TryGetValue(actorId, out actor))
			return actor;
		if (Debugger.DebugLog)
			Debug.LogWarning(string.Format("[FindActor] Actor id {0} does not exists", actorId));
		return null;
	}

	protected AdventureNPC hero;
	public AdventureNPC Hero {
		get { return hero; }
		set { hero = value; }
	}
	
	
	/// <summary>
	/// Under-walk colliders do not send the hero to the clicked point but to the nearest walk-area
	/// vertex; see OnUnderPathInput.
	/// </summary>
	public void AttachWalkUnderAreas(BrodcastCollider[] walkerNames)
	{
		for (int i = 0; i < walkerNames.Length; ++i)
			AttachWalkUnderArea(walkerNames[i]);
	}
	
	/// <summary>
	/// The Contains check keeps the handler from being subscribed twice for the same collider.
	/// </summary>
	public void AttachWalkUnderArea(BrodcastCollider col){
		if (!walkUnderAreas.Contains(col)) {
			walkUnderAreas.Add(col);
			col.Input += OnUnderPathInput;
		}
	}
	
	/// <summary>
	/// Deactivates the collider's object, unsubscribes the handler and drops the collider from the
	/// list.
	/// </summary>
	public void DetachWalkUnderArea(BrodcastCollider col){
		col.gameObject.SetActiveRecursively(false);
		col.Input -= OnUnderPathInput;
		walkUnderAreas.Remove(col);

	}
	
	public void AttachWalkAreas(BrodcastCollider[] colliders)
	{
		for (int i = 0; i < colliders.Length; ++i)
			AttachWalkArea(colliders[i]);
	}
	
	/// <summary>
	/// Walk areas are stored as WalkAreaInfo, so membership is tested by comparing the stored
	/// collider.
	/// </summary>
	public bool HasWalkArea(BrodcastCollider col) {
		for (int i = 0; i < walkAreas.Count; i++) {
			if (walkAreas[i].collider.Equals(col))
				return true;
		}
		return false;
	}
	
	/// <summary>
	/// Searches the current move area's on-paths first, then its off-paths, for a collider whose
	/// object has that name, and attaches or detaches the first match. Returns false and changes
	/// nothing when no name matches. Needs SetMoveArea to have set currentMoveArea.
	/// </summary>
	public bool AttachWalkArea(string areaName, bool attach) {
		// try in onArea
		for (int i = 0; i < currentMoveArea.onWalkPaths.Length; ++i) {
			if (currentMoveArea.onWalkPaths[i].name.Equals(areaName)) {
				if (attach)
					AttachWalkArea(currentMoveArea.onWalkPaths[i]);
				else
					DetachWalkArea(currentMoveArea.onWalkPaths[i]);
				return true;
			}
		}
		
		// try in offArea
		for (int i = 0; i < currentMoveArea.offWalkPaths.Length; ++i) {
			if (currentMoveArea.offWalkPaths[i].name.Equals(areaName)) {
				if (attach)
					AttachWalkArea(currentMoveArea.offWalkPaths[i]);
				else
					DetachWalkArea(currentMoveArea.offWalkPaths[i]);
				return true;
			}
		}
		return false;
	}
	
	/// <summary>
	/// Attaching the same collider twice has no effect because of HasWalkArea.
	/// </summary>
	public void AttachWalkArea(BrodcastCollider col)
	{
		if (HasWalkArea(col))
			return;
		// Inactive objects are activated so they can receive input, and the renderer is then
		// hidden so the walkable mesh stays invisible.
		if (!col.gameObject.active)
			col.gameObject.SetActiveRecursively(true);
		col.gameObject.renderer.enabled = false;
		col.Input += OnPathInput;
		
		WalkAreaInfo info;
		info = new WalkAreaInfo();
		info.collider = col;
		// The vertices come from the MeshCollider's shared mesh and feed FindClosestPoint, so the
		// object must carry a MeshCollider with a mesh.
		info.points = col.gameObject.GetComponent<MeshCollider>().sharedMesh.vertices.Clone() as Vector3[];
		
		walkAreas.Add(info);
	}
		
	public void DetachWalkAreas(BrodcastCollider[] walkerNames)
	{
		for (int i = 0; i < walkerNames.Length; ++i)
			DetachWalkArea(walkerNames[i]);
	}
	
	/// <summary>
	/// Unsubscribes the handler and removes the first matching entry, then deactivates the
	/// collider's object whether or not it was attached.
	/// </summary>
	public void DetachWalkArea(BrodcastCollider col)
	{
		col.Input -= OnPathInput;
		for (int i = 0; i < walkAreas.Count; ++i)
		{
			if (walkAreas[i].collider.Equals(col))
			{
				walkAreas.RemoveAt(i);
				break;
			}
		}
		col.gameObject.SetActiveRecursively(false);
	}
	
	/// <summary>
	/// Only unsubscribes the handlers and empties both lists; unlike DetachWalkArea, it leaves the
	/// collider objects active.
	/// </summary>
	public void DetachAllWalkAreas()
	{
		for (int i = 0; i < walkAreas.Count; ++i)
			walkAreas[i].collider.Input -= OnPathInput;
		walkAreas.Clear();
		for (int i = 0; i < walkUnderAreas.Count; ++i)
			walkUnderAreas[i].Input -= OnUnderPathInput;
		walkUnderAreas.Clear();
	}
	
	public bool ApplyMouseClick(RootCutscene cut, BrodcastCollider bcol)
	{
		return ApplyMouseClick(cut, bcol, false);
	}
	
	/// <summary>
	/// Passes the click to the cutscene manager; in the path handlers its boolean result decides
	/// whether the hero may move.
	/// </summary>
	public bool ApplyMouseClick(RootCutscene cut, BrodcastCollider bcol, bool queue)
	{
		return cutsceneManager.ApplyMouseClick(cut, bcol, queue);
	}
	
    /// <summary>
    /// Reacts only to the Started phase. The hero walks to the world point of the current trace
    /// hit, so TraceCollider's hit must belong to this click.
    /// </summary>
    private void OnPathInput(InputPhase inputPhase, BrodcastCollider brodcastCollider)
	{
		if (inputPhase == InputPhase.Started)
		{
			if (ApplyMouseClick(null, brodcastCollider))
			{
				if (Hero != null)
				{
					Hero.MoveTo(TraceCollider.Instance.Hit.point, GetEffectiveWalkType(WalkType.Default, brodcastCollider.isDoubleClick));
				}
			}
		}
	}
	
	/// <summary>
	/// Same as OnPathInput, except that the target is replaced by the closest walk-area vertex
	/// instead of the clicked point.
	/// </summary>
	private void OnUnderPathInput(InputPhase inputPhase, BrodcastCollider brodcastCollider)
	{
		if (inputPhase == InputPhase.Started)
		{
			if (ApplyMouseClick(null, brodcastCollider))
			{
				if (Hero != null)
				{
					Hero.MoveTo(FindClosestPoint(TraceCollider.Instance.Hit.point), GetEffectiveWalkType(WalkType.Default, brodcastCollider.isDoubleClick));
				}
			}
		}
	}
	
	/// <summary>
	/// Measures distance in screen space, as squared pixel distance between the projected click and
	/// each projected vertex, so the pick matches what the player sees. With no walk areas
	/// attached, the input point comes back unchanged.
	/// </summary>
	private Vector3 FindClosestPoint(Vector3 pt)
	{
		Vector3 min = pt;
		Camera cam = Camera.mainCamera;
		Vector3 screenPoint = cam.WorldToScreenPoint(pt);
		float minDist = float.PositiveInfinity;
		
		for (int i = 0; i < walkAreas.Count; ++i)
		{
			Vector3[] pts = walkAreas[i].points;
			for (int j = 0; j < pts.Length; ++j)
			{
				float sqrDist = (screenPoint - cam.WorldToScreenPoint(pts[j])).sqrMagnitude;
				if (sqrDist < minDist)
				{
					minDist = sqrDist;
					min = pts[j];
				}
			}
		}
		
		return min;
	}
	
	/// <summary>
	/// Unknown ids only produce a warning, so setting a flag that the asset does not define has no
	/// effect.
	/// </summary>
	public void SetFlagValue(int flagId, int value)
	{
		AdventureFlag flag;
		if (flags.TryGetValue(flagId, out flag))
		{
			flag.value = value;
			return;
		}
		if (Debugger.DebugLog)
			Debug.LogWarning(string.Format("[SetFlagValue] Flag id {0} does not exists", flagId));
	}
	
	/// <summary>
	/// A missing flag reads as 0, and the flag-backed properties below see the same 0.
	/// </summary>
	public int GetFlagValue(int flagId)
	{
		AdventureFlag flag;
		if (flags.TryGetValue(flagId, out flag))
		{
			return flag.value;
		}
		if (Debugger.DebugLog)
			Debug.LogWarning(string.Format("[GetFlagValue] Flag id {0} does not exists, returning 0", flagId));
		return 0;
	}
	
	public int GetEnumValue(int enumId) {
		AdventureEnum ee;
		if (enums.TryGetValue(enumId, out ee))
			return ee.value;
		if (Debugger.DebugLog)
			Debug.LogWarning(string.Format("[GetEnumValue] Enum id {0} does not exists, returning 0", enumId));
		return 0;
	}
	
	/// <summary>
	/// Gives the flag one of its enum options and repeats none until every option has been used.
	/// Flags with fewer than two options are left as they are.
	/// </summary>
	public void RandomFlag(int flagId) {
		AdventureFlag flag;
		if (flags.TryGetValue(flagId, out flag)) {
			if (flag.enumIds.Length <= 1)
				return;
			BitArray ba;
			// The tracking bits are created on first use, one per option, all marked unused.
			if (!randomEnums.TryGetValue(flagId, out ba)) {
				ba = new BitArray(flag.enumIds.Length);
				randomEnums.Add(flagId, ba);
			}
			bool anyUnused = false;
			for (int i = 0; i < ba.Length; ++i) {
				if (!ba.Get(i)) {
					anyUnused = true;
					break;
				}
			}
			// Once every option has been used, the cycle starts over.
			if (!anyUnused) {
				ba.SetAll(false);
			}
			// From a random start, the loop steps forward, wrapping around, to the first unused
			// option. Example with 3 options marked [used, free, used] and r = 2: index 2 is used,
			// r wraps to 0, which is also used, then 1 is free and chosen.
			int r = UnityEngine.Random.Range(0, ba.Length);
			for (int i = 0; ba.Get(r) && i <= ba.Length; r = (r + 1) % ba.Length, i++)
				{}
			// Marks the pick and stores the option's enum value, not its index, into the flag.
			ba.Set(r, true);
			SetFlagValue(flagId, GetEnumValue(flag.enumIds[r]));
		}
	}
	
	/// <summary>
	/// Shuffles the enum values of the first flag and hands them out to all given flags in order,
	/// wrapping around when there are more flags than values. Returns with no change when no ids
	/// are given, when the first flag is unknown, or when it has fewer than two options.
	/// </summary>
	public void PermutateFlags (params int[] flagIds) {
		if (flagIds == null || flagIds.Length == 0)
			return;
		AdventureFlag befirst = null;
		if (!flags.TryGetValue(flagIds[0], out befirst))
			return;
		if (befirst.enumIds.Length <= 1)
			return;
		int[] befirst_values = new int[befirst.enumIds.Length];
		for (int i = 0; i < befirst.enumIds.Length; ++i) {
			befirst_values[i] = GetEnumValue(befirst.enumIds[i]);
		}
		for (int p = 0; p < PERMUTATIONS; ++p) {
			// f0 walks through the indices in turn while f1 is random; f1 is moved on by one when
			// the two coincide, so each swap exchanges two different positions.
			int f0 = p % befirst_values.Length;
			int f1 = UnityEngine.Random.Range(0, befirst_values.Length);
			if (f0 == f1)
				f1 = (f1+1) % befirst_values.Length;
			int swap = befirst_values[f0];
			befirst_values[f0] = befirst_values[f1]; 
			befirst_values[f1] = swap;
		}
		// Example: shuffled values [7, 3, 9] and four flags give 7, 3, 9, 7.
		int si = 0;
		for (int i = 0; i < flagIds.Length; ++i) {
			this.SetFlagValue(flagIds[i], befirst_values[si]);
			++si;
			if (si == befirst_values.Length)
				si = 0;
		}
	}
	
	/// <summary>
	/// Location, last location, difficulty, hero id and enter mode are ordinary flags whose ids
	/// StartGame fixes, so they are saved and restored with the flag table.
	/// </summary>
	public int currentLocation {
		get { 
			return GetFlagValue(mainAsset.locationFlagId);
		}
		set { 
			SetFlagValue(mainAsset.locationFlagId, value);
		}
	}
	
	public int lastLocation {
		get { 
			return GetFlagValue(mainAsset.lastLocationFlagId);
		}
		set { 
			SetFlagValue(mainAsset.lastLocationFlagId, value);
		}
	}
	
	public int difficulty {
		get { 
			return GetFlagValue(mainAsset.difficultyFlagId);
		}
		set { 
			SetFlagValue(mainAsset.difficultyFlagId, value);
		}
	}
	
	public int heroId {
		get { 
			return GetFlagValue(mainAsset.heroFlagId);
		}
		set { 
			SetFlagValue(mainAsset.heroFlagId, value);
		}
	}

	public EnterMode enterMode {
		get { 
			return (EnterMode) GetFlagValue(mainAsset.enterModeFlagId);
		}
		set { 
			SetFlagValue(mainAsset.enterModeFlagId, (int) value);
		}
	}

	
	/* Move areas etc. */
	private MoveAreaDescription currentMoveArea;
	
	/// <summary>
	/// Makes the area current: attaches its on-paths, detaches its off-paths and adds its
	/// under-walk paths, then applies the per-NPC navigation layers and gives the scale areas to
	/// every installed NPC.
	/// </summary>
	public void SetMoveArea(MoveAreaDescription area) {
		currentMoveArea = area;
		AttachWalkAreas(area.onWalkPaths);
		DetachWalkAreas(area.offWalkPaths);
		AttachWalkUnderAreas(area.onUnderWalkPaths);
		
		// NPC nav settings
		for (int i = 0; i < area.npcSettings.Length; ++i)
		{
			// NPC settings whose symbol matches no installed item are skipped with a warning.
			AdventureNPC npc = GetItemBySymbol<AdventureNPC>(area.npcSettings[i].symbol);
			if (npc == null) {
				if (Debugger.DebugLog)
					Debug.LogWarning("[AdventureManager] SetMoveArea: NPC symbol \"" + area.npcSettings[i].symbol +
					"\" not found in scene objects.");
				continue;
			}
			npc.NavLayer = area.npcSettings[i].layerMask;
		}
		
		// NPC scale settings, for all NPCs in scene
		foreach (KeyValuePair<int, BaseAdventureItem> pair in sceneItems)
		{
			// Every installed NPC gets currentScaleAreas, whether or not it is listed in
			// npcSettings.
			AdventureNPC npc = pair.Value as AdventureNPC;
			if (npc == null)
				continue;
			npc.scaleNPC.SetAreas(currentScaleAreas);
		}
		
	}
	
	private TriangleArea[] currentScaleAreas;
	
	/// <summary>
	/// Applies the current move area to an NPC installed after SetMoveArea ran, as InstallActor
	/// does; without a current area, nothing happens.
	/// </summary>
	public void AdjustToMoveArea(AdventureNPC npc) {
		if (currentMoveArea == null)
			return;
		npc.scaleNPC.SetAreas(currentScaleAreas);
		for (int i = 0; i < currentMoveArea.npcSettings.Length; ++i)
		{
			if (currentMoveArea.npcSettings[i].symbol.Equals(npc.Item.symbol))
			{
				npc.NavLayer = currentMoveArea.npcSettings[i].layerMask;
				break;
			}
		}
	}
	
	/// <summary>
	/// Looks up the move area by object name in the current scene; returns false when no name
	/// matches.
	/// </summary>
	public bool SetMoveArea(string areaName) {
		for (int i = 0; i < currentScene.moveAreas.Length; ++i) {
			if (currentScene.moveAreas[i].name.Equals(areaName)) {
				SetMoveArea(currentScene.moveAreas[i]);
				return true;
			}
		}
		return false;
	}
	
	// others
	public bool InstallAdventureItem(int itemId)
	{
		// Dispatches on the item's numeric type: 0 and 2 both end in InstallActor, 1 in
		// InstallItem. Other types, and ids missing from the asset, return false.
		AdventureItem item = FindActor(itemId);
		if (item == null)
			return false;
		
		switch (item.type)
		{
			case 0:
				InstallActor(item);
				break;
			case 2:
				InstallNPC(item);
				break;
			case 1:
				InstallItem(item);
				break;
			default:
				if (Debugger.DebugLog)
					Debug.LogWarning("[AdventureManager] ContinueGame: Unsupported item type " + item.type  + " (" + item.id + ")");
				return false;
		}
		
		return true;
	}
	
	/// <summary>
	/// A storage restored from a save takes precedence and is read as NPCStorage. Otherwise a scene
	/// object named symbol + "_start" supplies position, rotation and world scale. Returns false
	/// when neither exists, leaving the passed values unchanged.
	/// </summary>
	public bool GetStartupPosition(AdventureItem item, ref Vector3 pos, ref Quaternion rot, ref Vector3 scale)
	{
		
		if (item.itemStorage != null) {
			NPCStorage nstorage = item.itemStorage as NPCStorage;
			pos = nstorage.position;
			rot = nstorage.rotation;
			scale = nstorage.scale;
			return true;			
		} else {		
			GameObject startNode = GameObject.Find(item.symbol + "_start");
			if (startNode == null)
				return false;
			pos = startNode.transform.position;
			rot = startNode.transform.rotation;
			scale = startNode.transform.lossyScale;
			return true;
		}
	}
	
	public void InstallActor(AdventureItem item)
	{
		// Only externally loaded actors are supported; any other kind throws, and the exception
		// leaves ContinueGame's install loop.
		if (!item.external)
			throw new Exception("[AdventureManager] Static npcs not supported! " + item.symbol);
		
		// The actor's look is the prefab named by its current skin, loaded through the resource
		// manager.
		AdventureSkin skin = FindSkin(item.currentSkin);
		
		if (skin == null)
		{
			if (Debugger.DebugLog)
				Debug.LogWarning("[AdventureManager] InstallActor: Skin id " + item.currentSkin + " cannot be found for actor " + item.id);
			return;
		}
		GameObject prefab = resourceManager.LoadLocalizedPrefab(skin.skinName);
		if (prefab == null)
		{		
			if (Instance.throwErrors) {
				if (Debugger.DebugLog)
					Debug.LogError("[AdventureManager] InstallActor: Skin " + skin.skinName +" cannot be found for actor " + item.id);
			} else if (Debugger.DebugLog)
				Debug.LogWarning("[AdventureManager] InstallActor: Skin " + skin.skinName +" cannot be found for actor " + item.id);
			return;			
		}
		
		// Defaults used when no start position is known: origin, identity rotation, unit scale.
		Vector3 pos = Vector3.zero;
		Vector3 scale = Vector3.one;
		Quaternion rot = Quaternion.identity;

		if (GetStartupPosition(item, ref pos, ref rot, ref scale)){
			prefab = Instantiate(prefab, pos, rot) as GameObject;
		} else {
			prefab = Instantiate(prefab) as GameObject;
		}
		prefab.name = skin.skinName;

		// The instantiated prefab must carry AdventureNPC; otherwise the copy is destroyed and
		// nothing is registered.
		AdventureNPC actor = prefab.GetComponent<AdventureNPC>();
		if (actor == null)
		{
			if (Debugger.DebugLog)
				Debug.LogError("[AdventureManager] InstallActor: Actor skin " + skin.skinName + " does not have AdventureNPC script!");
			if (item.external)
				Destroy(prefab);
			return;
	    }
		
		actor.Initialize(item);
		actor.SetScale(scale);
		// Dictionary.Add throws if an item with this id is already installed in the scene.
		sceneItems.Add(item.id, actor);
		
		AdjustToMoveArea(actor);
	}
	
	public void InstallNPC(AdventureItem item)
	{
		InstallActor(item);
	}
	
	public void InstallItem(AdventureItem item)
	{
		GameObject prefab = null;
		
		// External items are loaded from their file and instantiated; others are found in the
		// scene by name.
		if (item.external) {
			if (string.IsNullOrEmpty(item.file)) 
			{
				if (Debugger.DebugLog)
					Debug.LogError("[AdventureManager] InstallItem: Cannot find external object " + item.symbol + " (" + item.id + ")");
				return;
			}
			prefab = resourceManager.LoadLocalizedPrefab(item.file);
			if (prefab == null)
			{
				if (Debugger.DebugLog)
					Debug.LogError("[AdventureManager] InstallItem: Cannot find external object " + item.symbol + " (" + item.id + ")");
				return;
			}
			prefab = Instantiate(prefab) as GameObject;
		} else {
			// A scene item is looked up first by its file name, then by symbol + "_item". A
			// missing object is logged as an error when throwErrors is set and as a warning
			// otherwise.
			if (!string.IsNullOrEmpty(item.file)) {
				prefab = GameObject.Find(item.file);
			}
			if (prefab == null) prefab = GameObject.Find(item.symbol + "_item");
			if (prefab == null)
			{
				string message = "[AdventureManager] InstallItem: Cannot find object " + item.symbol + " (" + item.id + ")"; 
				if (throwErrors) {
					if (Debugger.DebugLog)
						Debug.LogError(message);
				} else if(Debugger.DebugLog)
					Debug.LogWarning(message);				
				return;	
			}
		}
	    
		// When the component is missing, only an external copy is destroyed; a scene object found
		// by name stays in place.
		AdventureObject advObj = prefab.GetComponent<AdventureObject>();
		if (advObj == null)
	    {
			if (Debugger.DebugLog)
				Debug.LogError("[AdventureManager] InstallItem: Item " + prefab.name + " (" +item.id + ") does not have AdventureObject script!");
			if (item.external)
				Destroy(prefab);
			return;
	    }
		
		advObj.Initialize(item);
		sceneItems.Add(item.id, advObj);
	}
	
	/// <summary>
	/// Notifies the items (skipped in minigame scenes), the sound system and the scene that the
	/// scene is being left; unlike ChangeSceneNow, it clears no state.
	/// </summary>
	public void LeaveScene()
	{
		if (!currentScene.IS_THIS_A_MINIGAME) {
			foreach (KeyValuePair<int, BaseAdventureItem> kvp in sceneItems) {
				kvp.Value.OnLeaveScene();
			}
		}
		currentScene.soundSystem.OnLeave();
		currentScene.OnLeaveScene();
	}
		
	/// <summary>
	/// Maps the live scene back to its asset entry by sceneID; null when no scene is entered.
	/// </summary>
	public AdventureScene GetCurrentScene()
	{
		if (currentScene != null)
			return GetScene(currentScene.sceneID);
		return null;
	}
	
	public AdventureScene GetScene(int sceneId)
	{
		AdventureScene scene;
		if (scenes.TryGetValue(sceneId,out scene))
			return scene;
		if (Debugger.DebugLog)
			Debug.LogWarning(string.Format("[GetScene] Scene id {0} cannot be found",sceneId));
		return null;
	}
	
	/// <summary>
	/// Entry point each scene calls when it starts. The order matters: initialization and StartGame
	/// must build the tables before saved data is read, saved flags must be restored before the
	/// language, hero id and location are read, and items must be installed before the hero is
	/// looked up and OnEnterScene is sent to them.
	/// </summary>
	public void ContinueGame(BaseAdventureScene scene)
	{
		speechPlaying = false;
		// The active save slot comes back from the "CurrentSlot" pref each time, so the per-slot
		// prefs below use that slot.
		saveSlot = PlayerPrefs.GetInt("CurrentSlot");
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		if(State == AdventureManagerState.NotInitialized)
			Initialize();
		if (State == AdventureManagerState.Initialized)
			StartGame(scene);

		// A fresh speech table per scene; the players of the previous scene were unsubscribed in
		// ChangeSceneNow.
		playingEntities = new Dictionary<SoundPlayer, SpeechEntity>();

		// Load storages on enter scene - loading game
		if (enterMode == EnterMode.Loading) {
			// Reads the rest of the open save file. The flag loop also overwrites the enter-mode
			// flag with its value at save time, so it is set back to Loading for the storage
			// cleanup further down.
			ContinueLoadGame();
			enterMode = EnterMode.Loading;
		}

		currentScene = scene;
		// The language comes from a flag, so a loaded game gets its saved language back here.
		resourceManager.SetLanguage(GetFlagValue(mainAsset.languageFlagId));
		// The asset name is built from the scene id, e.g. scene 12 loads "speech_12"; when found,
		// the instantiated copy is the one that gets initialized and used.
		speechAsset = resourceManager.LoadLocalizedSubtitles(string.Format (SpeechAssetName, currentScene.sceneID));
		currentLocation = currentScene.sceneID;
		if (speechAsset != null) {
			speechAsset = (SpeechAsset)GameObject.Instantiate(speechAsset);
			speechAsset.Initialize();
		}
		
		fromMinigame = false;
		// fromMinigame marks arrival in a non-minigame scene after a minigame-mode change, or
		// while the main-menu minigame flag is 1.
		if (changeSceneDetails != null){
			if (changeSceneDetails.mode == ChangeSceneMode.Minigame || GetFlagValue(AdventureGame.flag_Z_MainMenu_do_MG) == 1) {
				if (!IsMinigameScene(currentScene.sceneID))
					fromMinigame = true;
			}
		}
		
		// The scene gets OnEnterScene before its items are installed; the items get theirs later,
		// after the prefs are applied.
		scene.OnEnterScene();
		AdventureScene aScene = GetScene(scene.sceneID);
		if (aScene != null)
        {
			cutsceneManager = CutsceneManager.Instance;
			// The camera of the main menu scene is never initialized here.
			if (currentScene.sceneID != MAINMENU_SCENEID && currentScene.cam != null) 
				currentScene.cam.Initialize();
            for (int i = 0; i < aScene.items.Length; i++)
                InstallAdventureItem(aScene.items[i]);
			// The hero is the installed NPC whose id is stored in the hero flag; null if that item
			// is not installed or is not an AdventureNPC.
			Hero = FindItem<AdventureNPC>(heroId);
			AdventureGame.CreateSceneDialogs( CurrentScene.sceneID );
			SoundSystem.Instance.SetMusic(MusicPlayMode.Sequence, aScene.music);
			for (int i = 0; i < aScene.dialogsOnLoad.Length; i++)
				cutsceneManager.PlayCutsceneCheck(aScene.dialogsOnLoad[i]);
        }
		// After the options screen, the global settings are copied into the slot. A gameplay scene
		// loads the slot settings and writes them back to both places, and the main menu only
		// reads the global ones.
		if (optionsChanged) {
			LoadMenuPrefs();
			SavePrefs();
		} else if (currentScene.sceneID != MAINMENU_SCENEID) {
			LoadPrefs();
			SavePrefs();
		} else {
			LoadMenuPrefs();
		}
		
		if (Debugger.DebugLog)
			Debug.Log("[OnEnterScene]");
		// Items receive OnEnterScene only in scenes with non-negative ids.
		if (scene.sceneID >= 0) {
			foreach (KeyValuePair<int, BaseAdventureItem> pair in sceneItems) {
				pair.Value.OnEnterScene();
			}
		}
		
		// Cleanup storages after enter scene
		if (enterMode == EnterMode.Loading) {
			// The saved storages were consumed by GetStartupPosition during installation, so they
			// are dropped to keep later scene entries from reusing them.
			for (int i = 0; i < mainAsset.items.Length; ++i) {
				mainAsset.items[i].itemStorage = null;
			}
		}
		
		// A cursor object is instantiated from Resources on every scene entry and its cursors
		// hidden; the scene's own cursor is initialized once, then the reference is cleared.
		cursorPCprefab = Instantiate(Resources.Load("Prefabs/_PCMAC_kursor")) as GameObject;
		if (cursorPCprefab != null) cursorPC = cursorPCprefab.GetComponent<MouseCursor>();
		if (cursorPC != null) cursorPC.HideCursors();
		if (currentScene.cursor != null) currentScene.cursor.Init(); 
		currentScene.cursor = null;
    }
	
	/// <summary>
	/// Plays the scene's on-enter dialogs. When arriving from a minigame change into a non-minigame
	/// scene, it also starts the success or fail cutscene for the return flag if that id is
	/// positive. After any other scene change, the return flag is reset to Fail.
	/// </summary>
	public void OnPlayEnterStageAll(){
		if (Debugger.DebugLog)
			Debug.Log("OnPlayEnterStageAll");
		
		// Negative scene ids have no asset entry and skip the dialogs.
		if (CurrentScene.sceneID >= 0) {
			AdventureScene aScene = GetScene(CurrentScene.sceneID);
            for (int i = 0; i < aScene.dialogsOnEnter.Length; i++)
                cutsceneManager.PlayCutsceneCheck(aScene.dialogsOnEnter[i]);
		}
		
		if (changeSceneDetails != null) {
			if (changeSceneDetails.mode == ChangeSceneMode.Minigame
				&& !IsMinigameScene(currentScene.sceneID)) {
				if (minigameReturnFlag == MiniGameReturnFlag.Success) {
					if (changeSceneDetails.successId > 0) {
						if (Debugger.DebugLog)
							Debug.Log("[MiniGame] Starting " + minigameReturnFlag + " CutScene: " + changeSceneDetails.successId);
						PlayMiniGameFinishedCutScene(changeSceneDetails.successId);
					}
				} else {
					if (changeSceneDetails.failId > 0) {
						if (Debugger.DebugLog)
							Debug.Log("[MiniGame] Starting " + minigameReturnFlag + " CutScene: " + changeSceneDetails.failId);
						PlayMiniGameFinishedCutScene(changeSceneDetails.failId);
					}
				}
			} else {
				minigameReturnFlag = MiniGameReturnFlag.Fail;
			}
		}
	}
	
	/// <summary>
	/// Runs once per manager, from the first ContinueGame.
	/// </summary>
	public void StartGame(BaseAdventureScene scene)
	{
		State = AdventureManagerState.Playing;
		// Throws when the "adventure" resource is missing, which aborts the first scene entry.
		mainAsset = Resources.Load("adventure", typeof (AdventureAsset)) as AdventureAsset;
		if (mainAsset == null)
			throw new Exception("[AdventureManager] Adventure asset cannot be found!");
		
		// Working on an instantiated clone keeps runtime flag and item changes out of the loaded
		// resource.
		mainAsset = Instantiate(mainAsset) as AdventureAsset;
		
		walkAreas = new List<WalkAreaInfo>();
		walkUnderAreas = new List<BrodcastCollider>();
		
		sceneItems = new Dictionary<int, BaseAdventureItem>();
		randomEnums = new Dictionary<int, BitArray>();
		
		// create flag lookup table
		flags = new Dictionary<int, AdventureFlag>();
		enums = new Dictionary<int, AdventureEnum>();
		scenes = new Dictionary<int, AdventureScene>();
		actors = new Dictionary<int, AdventureItem>();
		skins = new Dictionary<int, AdventureSkin>();
		minigames = new Dictionary<int, AdventureMinigame>();
		inventory = new List<int>();
		// Ids must be unique within each array, because Dictionary.Add throws on a duplicate.
		for (int i = 0; i < mainAsset.flags.Length; ++i){
			flags.Add(mainAsset.flags[i].id, mainAsset.flags[i]);
		}
		for (int i = 0; i < mainAsset.enums.Length; ++i){
			enums.Add(mainAsset.enums[i].id, mainAsset.enums[i]);
		}
		for (int i = 0; i < mainAsset.scenes.Length; ++i){
			scenes.Add(mainAsset.scenes[i].id, mainAsset.scenes[i]);
		}
		for (int i = 0; i < mainAsset.items.Length; ++i) {
			actors.Add(mainAsset.items[i].id, mainAsset.items[i]);
		}
		for (int i = 0; i < mainAsset.skins.Length; ++i) {
			skins.Add(mainAsset.skins[i].id, mainAsset.skins[i]);
		}
		for (int i = 0; i < mainAsset.minigames.Length; ++i) {
			minigames.Add(mainAsset.minigames[i].id, mainAsset.minigames[i]);
		}
		
		// These fixed ids override whatever the asset holds, and the flag-backed properties depend
		// on them. Flags with these ids must exist, or their reads return 0 and their writes are
		// dropped.
		mainAsset.locationFlagId = 5;
		mainAsset.lastLocationFlagId = 6;
		mainAsset.enterModeFlagId = 4;
		mainAsset.heroFlagId = 3;
		mainAsset.difficultyFlagId = 1;
		
		mainAsset.languageFlagId = 2;
		
		// A new game starts with hero id 1 and last location 0; a later load overwrites both
		// through the flag table.
		heroId = 1;
		lastLocation = 0;
		
		LaTest();
	}
	
	/** Game saving */
	// Constant values
	public static readonly string SpeechAssetName = "speech_{0}";
    /// <summary>
    /// Filled with the slot as two digits, so slot 3 becomes "save_03.sav".
    /// </summary>
    public static readonly string SAVEFILENAME = "save_{0}.sav";

    /// <summary>
    /// Signature and version are written at the head of every save and compared element by element
    /// in InitiateLoadGame; changing either array makes existing saves fail to load.
    /// </summary>
    private static readonly char[] SAVEGAME_SIGNATURE = new char [] { 'u', 'c', 'h', 'o' };
    private static readonly byte[] SAVEGAME_VERSION = new byte[] { 0, 0, 1, 0 };
	
	/// <summary>
	/// Wraps SaveGameNow so that any exception from the save is only logged and does not reach the
	/// caller.
	/// </summary>
	public void SaveGame(int slot)
	{		
		if (Debugger.DebugLog)
			Debug.Log("[AdventureManager] SaveGame to slot " + slot);		
		try
		{
			SaveGameNow(slot);
			if (Debugger.DebugLog)
				Debug.Log(string.Format("game saved to slot {0}", slot));
		}
		catch (Exception e)
		{
			if (Debugger.DebugLog)
				Debug.LogWarning(string.Format("[SaveGame] Error while saving to slot {0}", slot));
			if (Debugger.DebugLog)
				Debug.LogWarning(e.ToString());
		}
	}
	
	/// <summary>
	/// Logs failures instead of throwing. A successful call only starts the load, which finishes
	/// after the fade-out and the next scene entry.
	/// </summary>
	public void LoadGame(int slot)
	{
		if (Debugger.DebugLog)
			Debug.Log("[AdventureManager] LoadGame on slot " + slot);
		
		try
		{
			LoadGameNow(slot);
			if (Debugger.DebugLog)
				Debug.Log(string.Format("game loaded from slot {0}", slot));
		}
		catch (Exception e)
		{
			if (Debugger.DebugLog)
				Debug.LogWarning(string.Format("[LoadGame] Error while loading from slot {0}", slot));
			if (Debugger.DebugLog)
				Debug.LogWarning(e.ToString());
		}
	}
	
	public void TakeScreenShot()
	{
		// call ui manager to do screen shot
		if (currentScene.adventureUI != null)
			currentScene.adventureUI.SaveScreenshot();
	}
	
	/// <summary>
	/// Creates the save folder if needed and replaces any existing file for the slot.
	/// </summary>
	public void SaveGameNow(int slot)
	{
		string filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), SAVEGAMEDIR);
		if (!Directory.Exists(filePath))
			Directory.CreateDirectory(filePath);
		filePath = Path.Combine(filePath, string.Format(SAVEFILENAME, slot.ToString("00")));		
		AdventureBinaryWriter writer = new AdventureBinaryWriter(File.Open(filePath, FileMode.Create));
		SaveGame(writer);
		writer.Close();
	}
	
	public void LoadGameNow (int slot)
	{
		// Opens the file and keeps the reader in gameReader, where it stays open across the
		// fade-out and scene change until ContinueLoadGame closes it. A missing file throws here,
		// and LoadGame catches it.
		string filePath = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), SAVEGAMEDIR), string.Format(SAVEFILENAME, slot.ToString("00")));
		gameReader = new AdventureBinaryReader(File.Open(filePath, FileMode.Open));
		InitiateLoadGame(gameReader);
	}
	
	/// <summary>
	/// File layout in order: signature, version, save time, current location, inventory count and
	/// ids, flag count and id/value pairs, item count with each id and item data, random-enum count
	/// and key/bit-array pairs, then id/storage-id/storage records for each installed item with a
	/// storage, ended by -1. ContinueLoadGame must read in exactly this order.
	/// </summary>
	private void SaveGame(AdventureBinaryWriter writer)
	{
		writer.Write(SAVEGAME_SIGNATURE);
		writer.Write(SAVEGAME_VERSION);
		writer.Write(DateTime.UtcNow.ToFileTimeUtc());
		// OnFadeFinished reads this value back as the scene to load.
		writer.Write(currentLocation);
		writer.Write(inventory.Count);
		for (int i = 0; i < inventory.Count; ++i)
		{
			writer.Write(inventory[i]);
		}
		writer.Write(flags.Count);
		foreach (KeyValuePair<int, AdventureFlag> flag in flags)
		{
			writer.Write(flag.Value.id);
			writer.Write(flag.Value.value);
		}
		writer.Write(mainAsset.items.Length);
		for (int i = 0; i < mainAsset.items.Length; ++i)
		{
			writer.Write(mainAsset.items[i].id);
			mainAsset.items[i].Write(writer);
		}
		
		// random enums
		writer.Write(randomEnums.Count);
		foreach (KeyValuePair<int, BitArray> pair in randomEnums) {
			writer.Write(pair.Key);
			writer.Write(pair.Value);
		}		
		
		foreach (KeyValuePair<int, BaseAdventureItem> kvp in sceneItems) {
			IItemStorage storage = kvp.Value.GetStorage();
			if (storage == null) 
				continue;
			writer.Write(kvp.Value.Item.id);
			writer.Write(storage.storageId);
			storage.Write(writer);
		}
		// The loader stops at the first negative id, so -1 ends the storage records.
		writer.Write(-1);
		
		writer.Close();
		
		// The current save slot is registered in prefs only on its first save.
		if (PlayerPrefs.GetInt("Slot"+saveSlot) != 1) {
			CreateSaveSlot(saveSlot);
		}
	}
	
	/// <summary>
	/// Marks the slot as used and makes it the current slot that ContinueGame reads.
	/// </summary>
	private void CreateSaveSlot (int slot) {
		if (Debugger.DebugLog)
			Debug.Log("Created new save slot: "+ slot);
		PlayerPrefs.SetInt("Slot"+slot, 1);
		PlayerPrefs.SetInt("CurrentSlot", slot);
	}
	
	
	
	private AdventureBinaryReader gameReader;
	
	/// <summary>
	/// Checks the header and throws on a mismatch, which LoadGame catches before any scene change
	/// has begun. The save time is skipped, and the rest of the file is read later in
	/// OnFadeFinished and ContinueLoadGame.
	/// </summary>
	private void InitiateLoadGame(AdventureBinaryReader reader)
	{
		// ensure compatibility
		char[] signature = reader.ReadChars(SAVEGAME_SIGNATURE.Length);
		byte[] version = reader.ReadBytes(SAVEGAME_VERSION.Length);
		
		for (int i = 0; i < signature.Length; ++i)
			if (!signature[i].Equals(SAVEGAME_SIGNATURE[i]))
				throw new Exception("Unknown save game data");
		
		for (int i = 0; i < version.Length; ++i)
			if (!version[i].Equals(SAVEGAME_VERSION[i]))
				throw new Exception("File format not supported");
		
		// save time, not used
		reader.ReadInt64();
		// imitate normal change scene mechanic using fadeout
		currentScene.OnDetach();
		// The load goes on in OnFadeFinished once the fade-out completes.
		currentScene.fadeScript.PrepareToFadeOut();
		currentScene.fadeScript.Finished += OnFadeFinished;
		currentScene.fadeScript.StartFade(Fade.FadeOut);
	}

	private void ContinueLoadGame()
	{
		// Loads the inventory list
		int inventoryCount = gameReader.ReadInt32();
		// The inventory is replaced, not merged.
		inventory = new List<int>();
		for (int i = 0; i < inventoryCount; ++i) 
		{
			inventory.Add(gameReader.ReadInt32());
		}
		
		// Loads the flags
		int count = gameReader.ReadInt32();
		for (int i = 0; i < count; ++i)
		{
			// C# evaluates arguments left to right, so the id is read before the value. Flags
			// missing from the table are skipped with a warning.
			SetFlagValue(gameReader.ReadInt32(),gameReader.ReadInt32());
		}
		// this part of code is prone to exceptions
		count = gameReader.ReadInt32();
		for (int i = 0; i < count; ++i)
		{
			int actorId = gameReader.ReadInt32();
			AdventureItem item = FindActor(actorId);
			if (item == null) 
			{
				if (Debugger.DebugLog)
					Debug.LogError(string.Format("[ContinueLoadGame] Invalid actor id {0}", actorId));
				continue;
			}
			// The item reads back its own data, in the format that AdventureItem.Write produced.
			item.Read(gameReader);
		}
		
		
		// random enums...
		randomEnums.Clear();
		// The saved random-enum state replaces whatever this session had.
		count = gameReader.ReadInt32();
		for (int i = 0; i < count; ++i) {
			int key = gameReader.ReadInt32();
			BitArray value = gameReader.ReadBitArray();
			randomEnums.Add(key, value);
		} 
		
		// read and store item storages
		int actorIdm; 
		while ((actorIdm = gameReader.ReadInt32()) >= 0)
		{
			// The storage is read before the actor id is checked, so its data is taken from the
			// stream even when the id is unknown; CreateStorage gives null for an unknown storage
			// id.
			IItemStorage storage = CreateStorage(gameReader, gameReader.ReadInt32());
			AdventureItem item = FindActor(actorIdm);
			if (item == null)
			{
				if (Debugger.DebugLog)
					Debug.LogWarning(string.Format("[ContinueLoadGame] Invalid actor id {0}", actorIdm));
				continue;
			}
			// Attached to the asset item, to be used by GetStartupPosition when the item is
			// installed and cleared at the end of ContinueGame.
			item.itemStorage = storage;
		}
		gameReader.Close();
		gameReader = null;
	}
	
	/// <summary>
	/// Only NPC storages are recognised; any other id gives null.
	/// </summary>
	private IItemStorage CreateStorage(AdventureBinaryReader reader, int storageId)
	{
		if (storageId == NPCStorage.NPC_STORAGE)
		{
			return new NPCStorage(reader);
		}
		if (Debugger.DebugLog)
			Debug.LogWarning(string.Format("[CreateStorage] Unknown storageId {0}", storageId));
		return null;	
	}

	/// <summary>
	/// Runs once per load: it unsubscribes itself, reads the saved location as the target scene and
	/// signals the change, which LateUpdate then carries out.
	/// </summary>
	private void OnFadeFinished(int fadeType)
	{
		currentScene.fadeScript.Finished -= OnFadeFinished;
		changeSceneDetailsSignal = new LoadAdventureSceneDetails(gameReader.ReadInt32());
		changeSceneDetailsSignal.OnBeforeEnter();
		
		if (Debugger.DebugLog)
			Debug.Log("Signal change scene: " + changeSceneDetailsSignal.targetSceneId);
	}
	
	/// <summary>
	/// Marks the slot unused in prefs, removes its per-slot prefs and deletes its screenshot from
	/// persistentDataPath; a failed delete is only logged.
	/// </summary>
	public void DeleteSaveSlot (int slot) {
		if (Debugger.DebugLog)
			Debug.Log("Deleted save slot: "+ slot);
		PlayerPrefs.SetInt("Slot"+slot, -1);
		
		DeletePref(slot);
		
		// The screenshot name uses the plain slot number, e.g. slot 3 gives "screenSave3.png".
		string fileName = "screenSave" + slot+".png";
		try {
		File.Delete(Path.Combine(Application.persistentDataPath, fileName));
		} catch(Exception e) {
			if (Debugger.DebugLog)
				Debug.Log(e.ToString());
		} 
	}
	
	/// <summary>
	/// Sets the global finished pref and clears the current slot.
	/// </summary>
	public void EndGame () {
		if (!gameFinished) {
			PlayerPrefs.SetInt("finished", 1);
		}
		DeleteSaveSlot(saveSlot);
	}


	/** Scene Changing */
	
	public void ChangeScene(int sceneId)
	{
		// Every change method follows the same pattern: detach the current scene, set the enter
		// mode, store a details object in changeSceneDetailsSignal and call its OnBeforeEnter. The
		// switch itself happens in LateUpdate, so several requests in one frame leave only the
		// last signal.
		if (Debugger.DebugLog)
			Debug.Log("[AdventureManager] ChangeScene " + sceneId);
		currentScene.OnDetach();
		enterMode = EnterMode.Normal;
		changeSceneDetailsSignal = new ChangeAdventureSceneDetails(sceneId);
		changeSceneDetailsSignal.OnBeforeEnter();
	}
	
	public void ChangeTesterScene(string sceneName)
	{
		if (Debugger.DebugLog)
			Debug.Log("[AdventureManager] ChangeTesterScene " + sceneName);
		currentScene.OnDetach();
		enterMode = EnterMode.Normal;
		changeSceneDetailsSignal = new TesterSceneDetails(sceneName);
		changeSceneDetailsSignal.OnBeforeEnter();
	}
	
	/// <summary>
	/// A negative back scene id means returning to this scene, e.g. -1 with current scene 12
	/// becomes 12; the main menu id is kept as given.
	/// </summary>
	public void ChangeToMiniGameScene(int targetSceneId, int successId, int failId, int backSceneIdSuccess, int backSceneIdFail)
	{
		if (Debugger.DebugLog)
			Debug.Log("[AdventureManager] ChangeToMiniGameScene " + targetSceneId);
		// Check if backscene id is not unknown, set current scene as back
		if (backSceneIdSuccess != MAINMENU_SCENEID && backSceneIdSuccess < 0)
			backSceneIdSuccess = currentScene.sceneID;
		if (backSceneIdFail != MAINMENU_SCENEID && backSceneIdFail < 0)
			backSceneIdFail = currentScene.sceneID;
		currentScene.OnDetach();
		enterMode = EnterMode.Normal;
		changeSceneDetailsSignal = new MinigameSceneDetails(targetSceneId, successId, failId, backSceneIdSuccess, backSceneIdFail);
		changeSceneDetailsSignal.OnBeforeEnter();
	}
	
	public void ChangeFromMiniGameScene(int targetSceneId, int successId, int failId)
	{
		if (Debugger.DebugLog)
			Debug.Log("[AdventureManager] BackFromMinigame to " + targetSceneId);
		currentScene.OnDetach();
		// The returning change uses BackFromMinigame mode, and its details carry -1 as both back
		// ids.
		enterMode = EnterMode.BackFromMinigame;
		changeSceneDetailsSignal = new MinigameSceneDetails(targetSceneId, successId, failId, -1, -1);	
		changeSceneDetailsSignal.OnBeforeEnter();
	}

	/// <summary>
	/// Chooses the return scene from the stored minigame details: backSceneIdFail when the return
	/// flag is Fail, backSceneId otherwise. It passes on the success and fail cutscene ids so
	/// OnPlayEnterStageAll can play one on arrival.
	/// </summary>
	public void GoBackFromMinigame()
	{
		if (changeSceneDetails == null)
		{
			if (Debugger.DebugLog)
				Debug.LogWarning("Theres no scene to go back to");
			return;
		}
		
		changeSceneDetails.OnBeforeReturn();
		
		int backId = changeSceneDetails.backSceneId;
		
		if (minigameReturnFlag == MiniGameReturnFlag.Success) {
			backId = changeSceneDetails.backSceneId;
		}
		if (minigameReturnFlag == MiniGameReturnFlag.Fail) {
			backId = changeSceneDetails.backSceneIdFail;
		}
		Debug.Log(backId);
		ChangeFromMiniGameScene(backId,changeSceneDetails.successId,changeSceneDetails.failId);
	}

	/// <summary>
	/// Returns to the back scene stored with the current scene details; logs and does nothing when
	/// there are none.
	/// </summary>
	public void GoBackFromMovie()
	{
		if (changeSceneDetails == null)
		{
			if (Debugger.DebugLog)
				Debug.LogWarning("Theres no scene to go back to");
			return;
		}
		changeSceneDetails.OnBeforeReturn();
		ChangeScene(changeSceneDetails.backSceneId);
	}
	
	/// <summary>
	/// Name of the movie most recently requested through ChangeToMovieScene.
	/// </summary>
	public string movie;
	
	public void ChangeToMovieScene(string movieName, int dialogId, int backSceneId)
	{
		if (Debugger.DebugLog)
			Debug.Log("[AdventureManager] ChangeToMovieScene ");
		movie = movieName;
		currentScene.OnDetach();
		enterMode = EnterMode.Normal;
		changeSceneDetailsSignal = new MovieSceneDetails(movieName, dialogId, backSceneId);
		changeSceneDetailsSignal.OnBeforeEnter();	
	}
	
	/// <summary>
	/// Carries out a signalled change. The signal becomes changeSceneDetails, which the next
	/// scene's ContinueGame, OnPlayEnterStageAll and the go-back methods read. Items, scene and
	/// sound are notified and lastLocation is recorded before currentScene is set to null.
	/// </summary>
	private void ChangeSceneNow()
	{
		if (Debugger.DebugLog)
			Debug.Log("ChangeSceneNow");
		
		changeSceneDetails = changeSceneDetailsSignal;
		changeSceneDetailsSignal = null;
		
		foreach (KeyValuePair<int, BaseAdventureItem> kvp in sceneItems) {
			kvp.Value.OnLeaveScene();
		}
		currentScene.OnLeaveScene();
		currentScene.soundSystem.OnLeave();
		
		lastLocation = CurrentScene.sceneID;
		sceneItems.Clear();
		// Speech callbacks are unsubscribed before the table is cleared, because player_Finished
		// indexes the table and would throw for a missing entry.
		CancelAllPlayingEntities();
		DetachAllWalkAreas();
		cutsceneManager = null;
		currentScene = null;
		playingEntities.Clear();
		// The empty scene is loaded first; the target follows through ContinueLoadScene.
		Application.LoadLevel(EMPTY_SCENE);
	}
	
	/// <summary>
	/// Scene id ranges: 0–99 adventure, 100–199 minigame, 200–299 lesson, 2000 tester,
	/// MOVIE_SCENEID movie, MAINMENU_SCENEID menu.
	/// </summary>
	public bool IsMinigameScene(int sceneId) {
		return sceneId >= 100 && sceneId < 200;
	}
	
	public bool IsAdventureScene(int sceneId) {
		return sceneId >= 0 && sceneId < 100;
	}
	
	public bool IsLessonScene(int sceneId) {
		return sceneId >= 200 && sceneId < 300;
	}
	
	public bool IsTesterScene(int sceneId) {
		return sceneId == 2000;
	}
	
	public bool IsMovieScene(int sceneId) {
		return sceneId == MOVIE_SCENEID;
	}
	
	public bool IsMenuScene(int sceneId) {
		return sceneId == MAINMENU_SCENEID;
	}
	
	/// <summary>
	/// Returns the Unity scene name for an id, or null with a warning for ids outside the handled
	/// cases, lesson ids included.
	/// </summary>
	public string GetSceneName (int sceneId) {
		if (sceneId == MAINMENU_SCENEID) {
			return "00MainMenu";
		}
		else if (IsAdventureScene(sceneId)) {
			return Instance.GetScene(sceneId).file;
		}
		else if (IsMinigameScene(sceneId))
		{
			// Minigame scene ids are offset by 100 from minigame ids, e.g. scene 105 uses minigame
			// 5; the dictionary indexer throws when that id is missing.
			return minigames[sceneId - 100].file;
		}
		else if (IsTesterScene(sceneId))
		{
			return "minigame_tester";
		}
		else if (IsMovieScene(sceneId))
		{
			return "movieIOS";
		}
		if (Debugger.DebugLog)
			Debug.LogWarning(string.Format("Scene id {0} not supported nor exists", sceneId));
		return null;
	}
	
	public void ContinueLoadScene()
	{
		// Uses the target name held by the details that ChangeSceneNow promoted.
		Application.LoadLevelAsync(changeSceneDetails.targetSceneName);
	}
	
	public void PlayMovie(string movieName, int dialogId, int backSceneId)
	{
		if (Debugger.DebugLog)
			Debug.Log("[AdventureManager] PlayMovie \"" + movieName + "\" dialogId " + backSceneId);
		ChangeToMovieScene(movieName, dialogId, backSceneId);
	}
	
	public void RunMinigame(int miniGameId, int successDialogId, int failDialogId, int backSceneIdSuccess, int backSceneIdFail)
	{
		ChangeToMiniGameScene(miniGameId, successDialogId, failDialogId, backSceneIdSuccess, backSceneIdFail);
	}
	
	public void PlayMiniGameFinishedCutScene(int dialogId) {
		cutsceneManager.PlayCutsceneCheck(dialogId);
	}
	
	/// <summary>
	/// Plays the lesson dialog as a cutscene in the current scene.
	/// </summary>
	public void RunLesson(int dialogId, int backSceneId)
	{
		if (Debugger.DebugLog)
			Debug.Log("[AdventureManager] Run Lesson " + dialogId);
		cutsceneManager.PlayCutsceneCheck(dialogId);
	}
	
	public void DropItem(int itemId, bool fastDrop)
	{
		if (Debugger.DebugLog)
			Debug.Log("[AdventureManager] DropItem " + itemId);
		// Ids 71–75, 139–143 and 159 stay in the inventory. Every other id is removed from the
		// Inventory component on the object tagged "inventory", if such an object exists.
		if ((itemId > 143 || itemId < 71 || (itemId > 75 && itemId < 139)) && (itemId!=159))
		{
			GameObject mGameObj = GameObject.FindWithTag("inventory");
			if (mGameObj!=null)
			{
				Inventory myInv = mGameObj.GetComponent<Inventory>();
				myInv.DeleteItem(itemId,fastDrop);
			}
		}
	}
	
	public void PickupItem(int itemId)
	{
		if (Debugger.DebugLog)
			Debug.Log("[AdventureManager] PickupItem " + itemId);
		// Only hides the installed scene item, if there is one.
		BaseAdventureItem item = FindItem<BaseAdventureItem>(itemId);
		if (item != null)
			item.SetVisible(false);
	}
	
	private void LaTest()
	{
		if (Debugger.DebugLog)
			Debug.Log("------------------------------ START NEW GAME ------------------------------");
	}
	
	/** Speech handling */
	public SoundPlayer PlaySpeech(int speechId)
	{
		// Returns null without playing anything when the id is not in the scene's speech asset.
		SpeechEntity entity = FindSpeech(speechId);
		
		if (entity == null) {
			if (Debugger.DebugLog)
				Debug.LogWarning("Nie ma speecha o ID: " + speechId);
			return null;
		}
		speechPlaying = true;
		
		SoundPlayer player = SoundSystem.Instance.GetPlayer();
		// Dictionary.Add throws if the same pooled player is already in the table.
		playingEntities.Add(player, entity);
		// player_Finished later removes the entry and hides the subtitle.
		player.Finished += player_Finished;

		player.PlaySoundClip(new SoundClip(AudioClipFlags.Sequence, entity.clipName));
		
		if (currentScene.subtitlesUI != null && SubtitlesEnabled)
			currentScene.subtitlesUI.ShowSubtitle(entity);
		
		return player;
	}
	
	public SoundPlayer PlaySpeech(int speechId, bool stopAll)
	{
		// Same as the one-argument overload, after optionally stopping every speech currently
		// playing.
		if (stopAll)
			StopAllSpeech();
		
		SpeechEntity entity = FindSpeech(speechId);
		
		if (entity == null) {
			if (Debugger.DebugLog)
				Debug.LogWarning("Nie ma speecha o ID: " + speechId);
			return null;
		}
		speechPlaying = true;
		
		SoundPlayer player = SoundSystem.Instance.GetPlayer();
		playingEntities.Add(player, entity);
		player.Finished += player_Finished;

		player.PlaySoundClip(new SoundClip(AudioClipFlags.Sequence, entity.clipName));
		
		if (currentScene.subtitlesUI != null && SubtitlesEnabled)
			currentScene.subtitlesUI.ShowSubtitle(entity);
		
		return player;
	}
	
	public void StopAllSpeech() {
		// player_Interrupt leaves the dictionary untouched because it is being enumerated here;
		// the table is cleared only after the loop.
		foreach (SoundPlayer sp in playingEntities.Keys){
			player_Interrupt(sp);
			SoundSystem.Instance.StopAndReleasePlayer(sp);
		}
		playingEntities.Clear();
		speechPlaying = false;
	}
	
	/// <summary>
	/// Plays effects on a pooled player without tracking it, so no subtitle or speech state is
	/// involved.
	/// </summary>
	public SoundPlayer PlaySfx(AudioClipFlags flags, params string[] clipName)
	{
		SoundPlayer player = SoundSystem.Instance.GetPlayer();
		player.PlaySoundClip(new SoundClip(flags, clipName));
		return player;
	}
	
	public SoundPlayer PlaySfx(params string[] clipName)
	{		
		return PlaySfx(AudioClipFlags.Sequence | AudioClipFlags.Sfx, clipName);
	}
	
	/// <summary>
	/// Loads the clip through the resource name template and returns its length in seconds, or 0
	/// when it cannot be loaded.
	/// </summary>
	public float getSfxLength(string name){
		string resName = String.Format(ResourceManager.SfxFileNameTemplateInt,name);
		AudioClip clip = Resources.Load(resName, typeof(AudioClip)) as AudioClip;
		if(clip) {
			return clip.length;	
		} else {
			return 0;	
		}
	}
	
	/*********** General speech callbacks */
	private bool isDebugButtonDown;
	/// <summary>
	/// Lower-right tenth of the screen, computed from the screen size when the component is
	/// created.
	/// </summary>
	private Rect rcDebugButton = new Rect(Screen.width*0.9f, Screen.height*0.9f, Screen.width*0.1f, Screen.height*0.1f);
	
	/// <summary>
	/// Expects the player to still be in playingEntities, since the indexer throws otherwise; this
	/// is why ChangeSceneNow unsubscribes before clearing.
	/// </summary>
	private void player_Finished(SoundPlayer player)
	{
		SpeechEntity entity = playingEntities[player];
		playingEntities.Remove(player);
		if (currentScene.subtitlesUI != null)
			currentScene.subtitlesUI.HideSubtitle(entity);
		speechPlaying = false;
		player.Finished -= player_Finished;
	}
	
	private void player_Interrupt(SoundPlayer player)
	{
		SpeechEntity entity = playingEntities[player];
		if (currentScene.subtitlesUI != null)
			currentScene.subtitlesUI.HideSubtitle(entity);
		speechPlaying = false;
		player.Finished -= player_Finished;
	}
	
	private void CancelAllPlayingEntities()
	{
		foreach (KeyValuePair<SoundPlayer, SpeechEntity> kvp in playingEntities)
			kvp.Key.Finished -= player_Finished;
	}
	
	// Debugger
	private void OnGUI()
	{
		// The debugger GUI is drawn only when isDeveloper is set and a view exists.
		if (!isDeveloper)
			return;
		if (debuggerView != null)
			debuggerView.OnGUI();
	}
	
	public bool IsDebuggerViewVisible
	{
		get { return debuggerView != null && debuggerView.debuggerVisible; }
	}
	
	public void OnLogNotifiaction()
	{
		if (debuggerView != null && debuggerView.debuggerVisible)
			debuggerView.OnLogNotification();
	}
	
	/// <summary>
	/// Gives each installed NPC a planar shadow: the existing ShadowPlane object goes to the first
	/// NPC and clones of it to the rest. Nothing happens without a ShadowPlane carrying
	/// PlaneShadows.
	/// </summary>
	public void SpawnShadows()
	{
		GameObject shadowPlane = GameObject.Find("ShadowPlane");
		if (shadowPlane != null)
		{
			PlaneShadows prefabShadows = shadowPlane.GetComponent<PlaneShadows>();
			if (prefabShadows != null)
			{
				bool first = true;
				foreach (KeyValuePair<int, BaseAdventureItem> kv in sceneItems)
				{
					if (kv.Value as AdventureNPC != null)
					{
						if (!first)
						{
							GameObject newShadowPlane = Instantiate(shadowPlane) as GameObject;
							prefabShadows = newShadowPlane.GetComponent<PlaneShadows>();
						}
						first = false;
						SpawnShadow(kv.Value.gameObject, prefabShadows);
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Parents the shadow plane to the target with an identity local transform, points it at the
	/// first renderer in the target's hierarchy and enables it.
	/// </summary>
	public void SpawnShadow(GameObject target, PlaneShadows planeShadows)
	{
		planeShadows.transform.parent = target.transform;
		planeShadows.transform.localPosition = Vector3.zero;
		planeShadows.transform.localRotation = Quaternion.identity;
		planeShadows.transform.localScale = Vector3.one;
		planeShadows.objToProjectRenderer = target.GetComponentInChildren<Renderer>();
		planeShadows.enabled = true;
		
		// disable kolasko shadow if any
		GameObject kolasko = GameObject.Find(target.name + "/cien");
		if (kolasko != null) {
			kolasko.renderer.enabled = false;
		}
	}
	
	// unity frame events handling
	private void Update()
	{
		if (!isDeveloper) {
			enabled = false;
			return;
		}
	}
	
	private void LateUpdate()
	{
		// LateUpdate runs after every Update of the frame, so a scene change requested during the
		// frame is carried out once, at its end.
		if (changeSceneDetailsSignal != null)
		{
			ChangeSceneNow();
		}
	}
	
	/// <summary>
	/// Static and shared by all instances; it gates the debugger log in Initialize and the debugger
	/// GUI.
	/// </summary>
	public static bool isDeveloper = true;
	/// <summary>
	/// Persisted per slot and globally by the prefs methods, and read by GetEffectiveWalkType.
	/// </summary>
	public bool alwaysRun = false;
	/// <summary>
	/// Raises missing-object logs from warnings to errors in InstallActor and InstallItem; nothing
	/// is thrown because of it.
	/// </summary>
	public bool throwErrors = false;
	
	// temp - made public to show on gui. Set back to protected or private after using
	public DebuggerLog debuggerLog;
	
	private DebuggerView debuggerView;
}
