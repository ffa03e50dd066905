using System.IO;
using UnityEngine;

public class BaseAdventureScene : MonoBehaviour
{
	protected CameraData[] detachedCameraData = TraceCollider.NullCameraData;
	public AdventureManager adventureManager;
	public CutsceneManager cutsceneManager;
	public SoundSystem soundSystem;
	public Fade fadeScript;
	public Camera2D cam = null;
	/// <summary>
	/// Scene IDs 100 to 199 count as mini-games by range, e.g. 150; this is separate from the
	/// IS_THIS_A_MINIGAME flag that the other properties check.
	/// </summary>
	public bool IsMinigame{get{ return sceneID >= 100 && sceneID < 200;}}
	/// <summary>
	/// Adventure scene means neither the mini-game flag is set nor the ID is in the lesson range
	/// 200 to 299.
	/// </summary>
	public bool IsAdventureScene{get{ return !IS_THIS_A_MINIGAME && !IsLesson;}}
	public bool IsLesson{get{ return sceneID >= 200 && sceneID < 300;}}
	public bool skipableDescription = true;
	public SubtitlesUI subtitlesUI;
	public int sceneID;
	public MoveAreaDescription[] moveAreas;
	public bool playSpeechOnEnter;
	public bool IS_THIS_A_MINIGAME;
	public CameraData[] pauseCameraData;
	public CameraData[] inGameCameraData;
	public CameraData[] noGUICameraData;
	public MinigameUI minigameUI;
	public LayerMask PauseMask = 1 << GlobalLayers.GameUI;
	public LayerMask PathMask = 1 << GlobalLayers.Path;
	/// <summary>
	/// Every layer except IgnoreRaycast and Path, so in-game clicks never hit path geometry.
	/// </summary>
	public LayerMask InGameMask = ~(1 << GlobalLayers.IgnoreRaycast | 1 << GlobalLayers.Path);
	public AdventureUI adventureUI;
	public int[] minigameDescriptionSpeechId;
	public float minimumSkipTime = 1.0f;
	public int replayIndex;
	public bool resartNeedMenuHide;
	public Cursor cursor;
	public Color ambientColor = new Color(0.8f,0.8f,0.8f,1.0f);
	public bool enableControlsOnAttach = true;
	
	private float startDescriptionTime;
	private CameraData[] tempCameraData;
	public bool cameraAttached = false;
	private UICommand uiCommand;
	private bool firstRun = true;
	private int saveRaycastLayer;
	private SoundPlayer descriptionPlayer;
	private int soundIndex;
	private SoundPlayer p;
	private float skipSpeechStartTime;
	
	private void Start () 
	{
		cameraAttached = false;
		
		RenderSettings.ambientLight = ambientColor;
		adventureManager = AdventureManager.Instance;
		adventureManager.cursor = cursor;
		if(CutsceneManager.Instance)
		{
			cutsceneManager = CutsceneManager.Instance;
		}
		soundSystem = SoundSystem.Instance;
		
		if( fadeScript != null )
		{
			fadeScript.PrepareToFadeIn();
		}
		
		cam = Camera.mainCamera.GetComponent<Camera2D>();
		
		GameObject findTemp = GameObject.Find("sciezki_edytor");
		if(findTemp!=null)
		{
			findTemp.SetActiveRecursively(false);
			if(Debugger.DebugLog) Debug.Log("[BaseAdventureScene] sciezki_edytor found active on the scene - deactivating...");
		}
		
		adventureManager.ContinueGame(this);
	}
	public virtual void OnEnterScene() 
	{
		if(Debugger.DebugLog) Debug.Log("OnEnterScene");
		if(sceneID >= 0 && moveAreas.Length > 0)
		{
			adventureManager.SetMoveArea(moveAreas[0]);
		}
		
		if(minigameUI != null)
		{
			minigameUI.StartUI(this);
		}
		if(adventureUI != null)
		{
			if(Debugger.DebugLog) Debug.Log("[[ Robin: Starting Adventure UI ]]");
			adventureUI.StartAdventureUI(this);
		}
		TraceCollider.Instance.cameras = TraceCollider.NullCameraData;
		
		
		// Subscribed here and removed in OnLeaveScene; without the removal a later scene's fade
		// would still call this scene.
		fadeScript.Finished += OnFadeFinished;
		
		// Scales the fade object up a hundredfold so it covers the whole view; this multiplies the
		// current scale, so each call to OnEnterScene enlarges it again.
		fadeScript.gameObject.transform.localScale = fadeScript.gameObject.transform.localScale * 100;
		
		fadeScript.PrepareToFadeIn();
		fadeScript.StartFade(Fade.FadeIn);
		
		if(minigameUI != null)
		{
			minigameUI.Finished += minigameUI_Finished;
		}
	}
	public virtual void OnFadeFinished(int fadeType)
	{
		if(fadeType == Fade.FadeIn)
		{
			if(IsAdventureScene)
			{
				if(adventureUI != null)
				{
					// With flag 6 at 30 the interface waits 4.5 s instead of 1.5 s after the
					// fade-in.
					if(AdventureManager.Instance.GetFlagValue(AdventureGame.flag_LastLocation) == 30)
					{
						Invoke("ShowGUI", 4.5f);
					}
					else
					{
						Invoke("ShowGUI", 1.5f);
					}
				}
				else
				{
					// Without an adventure interface, clicks are enabled straight away.
					this.OnAttach();
				}
			}
			else if(IS_THIS_A_MINIGAME)
			{
				// Mini-games begin by playing their description speeches before showing the
				// interface.
				OnReplay();		
			}
		}
	}
	void ShowGUI()
	{
		OnAttach();
		adventureUI.ShowAdventureUI();
	}
	public virtual void disableAllControls()
	{
		TraceCollider.Instance.cameras = TraceCollider.NullCameraData;
	}
	public virtual void disableClick()
	{
		if(Debugger.DebugLog) Debug.Log ("[DisableClick]");
		TraceCollider.Instance.cameras = noGUICameraData;
	}
	public virtual void enableClick()
	{
		if(Debugger.DebugLog) Debug.Log ("[EnableClick]");
		TraceCollider.Instance.cameras = inGameCameraData;
	}
	public virtual void ignoreGUI()
	{
		if(Debugger.DebugLog) Debug.Log("[IgnoreGUI]");
		TraceCollider.Instance.cameras = noGUICameraData;
	}
	public virtual void OnLeaveScene() 
	{
		if(Debugger.DebugLog) Debug.Log("OnLeaveScene");
		
		fadeScript.Finished -= OnFadeFinished;
		adventureUI = null;
	}
	
	public virtual void OnAttach() 
	{
		if( enableControlsOnAttach )
		{
			if(Debugger.DebugLog) Debug.Log("OnAttach");
			cameraAttached = true;
			TraceCollider.Instance.cameras = inGameCameraData;
		}
	}
	public virtual void OnDetach() 
	{
		if(Debugger.DebugLog) Debug.Log("OnDetach");
		
		cameraAttached = false;
		TraceCollider.Instance.cameras = detachedCameraData;
	}
	public virtual void OnPause() 
	{
		if(Debugger.DebugLog) Debug.Log("OnPause");
		TraceCollider.Instance.cameras = pauseCameraData;
		Time.timeScale = 0f;
		soundSystem.OnPause();
	}
	public virtual void OnResume(bool willExit) 
	{
		if(Debugger.DebugLog) Debug.Log("OnResume");
		TraceCollider.Instance.cameras = inGameCameraData;
		Time.timeScale = 1f;
		soundSystem.OnResume();
	}
	public virtual void OnReplaySignal(bool replayNow = false)
	{
		OnDetach();
		if(replayNow)
		{
			uiCommand = UICommand.Replay;
			OnReplay();
		}
		else
		{
			uiCommand = UICommand.Replay;
			minigameUI.HideUI();
		}
	}
	public virtual void OnReplay()
	{
		Debug.Log("------------------");
		
		// The first playback starts from speech 0; later replays start from replayIndex.
		if(firstRun)
		{
			firstRun = false;
			soundIndex = 0;
		}
		else
		{
			soundIndex = replayIndex;
		}
		
		if(Debugger.DebugLog) Debug.Log("OnReplay");
		startDescriptionTime = Time.timeSinceLevelLoad;
		if(playSpeechOnEnter)
		{
			// When playSpeechOnEnter is false, descriptionPlayer keeps its previous value, so the
			// null check below relies on it being cleared when the last speech ends.
			descriptionPlayer = adventureManager.PlaySpeech(minigameDescriptionSpeechId[soundIndex], true);
		}
		// A missing speech skips straight to showing the mini-game interface.
		if(descriptionPlayer == null)
		{
			if(Debugger.DebugLog) Debug.LogWarning("Invalid minigame description speechID " + minigameDescriptionSpeechId);
			OnReplayComplete();
			return;
		}
		// Each finished speech chains to the next through player_Finished until the array runs
		// out.
		descriptionPlayer.Finished += player_Finished;
	}

	public SoundPlayer playSkippableSpeech(int speechID)
	{
		skipSpeechStartTime = Time.timeSinceLevelLoad;
		p = adventureManager.PlaySpeech( speechID, true );
		
		if( !p && Debugger.DebugLog ) 
		{
			Debug.LogWarning("Invalid minigame description speechID " + minigameDescriptionSpeechId);
		}
		
		return p;
	}

	private bool isReadyForSkip()
	{
		// Skipping is refused for the first minimumSkipTime seconds, so the click that started the
		// speech does not also stop it.
		return Time.timeSinceLevelLoad - skipSpeechStartTime > minimumSkipTime;
	}

	private void player_Finished(SoundPlayer player)
	{
		// Unsubscribes before starting the next player so a player never fires this handler twice.
		player.Finished -= player_Finished;
		soundIndex++;
		// Equality ends the chain; with replayIndex at or beyond the array length it is never
		// reached and indexing fails.
		if(soundIndex == minigameDescriptionSpeechId.Length)
		{
			descriptionPlayer = null;
			OnReplayComplete();
			return;
		}
		
		startDescriptionTime	 = Time.timeSinceLevelLoad;
		descriptionPlayer = adventureManager.PlaySpeech(minigameDescriptionSpeechId[soundIndex]);
		descriptionPlayer.Finished += player_Finished;
	}

	public float getClipLengthByID(int speechID)
	{
		return adventureManager.FindSpeech(speechID).clipLength;
	}
	
	public virtual void OnReplayComplete()
	{
		if(Debugger.DebugLog) Debug.Log("[OnReplayComplete]");
		minigameUI.ShowUI();
	}
	private void minigameUI_Finished(int status)
	{
		// A shown interface enables clicks; a hidden one runs whichever command was queued before
		// HideUI.
		if(status == MinigameUI.UIShown)
		{
			OnAttach();
			return;
		}
		if(uiCommand == UICommand.Replay)
		{
			OnReplay();
			return;
		}
		if(uiCommand == UICommand.Restart)
		{
			OnRestart();
			return;
		}
		return;
	}
	
	public virtual void OnRestartSignal()
	{
		OnDetach();
		// When the menu must be hidden first, the restart runs from minigameUI_Finished after
		// hiding completes.
		if(resartNeedMenuHide)
		{
			uiCommand = UICommand.Restart;
			minigameUI.HideUI();
		}
		else
		{
			OnRestart();
		}
	}
	public virtual void OnRestart()
	{
		if(descriptionPlayer != null)
		{
			if(descriptionPlayer.isPlaying())
			{
				descriptionPlayer.Stop(true);
			}
		}
		if(Debugger.DebugLog) Debug.Log("OnRestart");
		OnRestartComplete();
	}
	public virtual void OnRestartComplete()
	{
		if(resartNeedMenuHide)
		{
			minigameUI.ShowUI();
		}
		else
		{
			OnAttach();
		}
	}
	
	public virtual void Write(BinaryWriter writer)
	{
		
	}
	public virtual void Read(BinaryWriter reader)
	{
		
	}
	
	public virtual void QuitModule(MiniGameReturnFlag flag)
	{
		minigameUI.QuitModule(flag);
	}
	
	public virtual void CheckSkip()
	{
		if(descriptionPlayer != null)
		{
			// Both description and skippable speech accept any key or touch only after
			// minimumSkipTime has passed.
			if(Time.timeSinceLevelLoad - startDescriptionTime > minimumSkipTime)
			{
				if(Input.anyKey || Input.touchCount > 0)
				{
					descriptionPlayer.Stop(true);
				}
			}
		}

		if( p != null && isReadyForSkip() )
		{
			if(Input.anyKey || Input.touchCount > 0)
			{
				p.Stop(true);
			}
		}
	}
	
	/// <summary>
	/// Polled every frame so a skip is noticed even while Time.timeScale is 0, as
	/// timeSinceLevelLoad then stops advancing.
	/// </summary>
	private void Update()
	{
		CheckSkip();
	}
}
