/*
 * Drives the in-scene overlay: a button bar that slides between a hidden and a shown local
 * position, a separate exit button that slides vertically, and the pause and skip popups.
 * StartAdventureUI has to run first. It stores the scene, places the buttons using the UI camera's
 * aspect and orthographic size, wires the slider and button events, and leaves both bars hidden.
 * The Show and Hide methods only set a state field and reset the timing fields; Update then moves
 * the bar or button each frame until it is within 0.1 units of its target. ExitScene saves, fades
 * out and, once the fade reports finished, changes to the main menu scene.
 */
using UnityEngine;

public class AdventureUI : MonoBehaviour
{
	public HalfFade halfFade;
	public Fade fade;
	
	public Camera parentCam;
	

	public BrodcastCollider[] adventureUIButtons;
	public AdventureUIPopup adventureUIPopUp;
	
	public SkipPopup skipPopUp;
	
	#region UIPositions
	public Vector2 hiddenLocalPosition;
	public Vector2 shownLocalPosition;
	
	public Vector2 shownXPosition;
	/// <summary>
	/// Start point for a hide that began part-way through a show; Vector2.zero means none, and the
	/// slide then starts from shownXPosition.
	/// </summary>
	private Vector2 _shownXPosition = Vector2.zero;		//shownXPosition from acctual state
	public Vector2 hiddenXPosition;
	#endregion
	
	#region UIElements
	public GameObject buttonsParent;
	public GameObject invParent;
	
	private BrodcastCollider pauseButton;
	private BrodcastCollider skipButton;
	public BrodcastCollider mapButton;
	private BrodcastCollider dotsButton;
	private BrodcastCollider exitButton;		//X
	#endregion
	
	#region UIState
	/// <summary>
	/// Update animates only in showing and hiding; ExitScene sets exit, and FadeFinished reads it.
	/// </summary>
	[HideInInspector]
	public AdventureUIState currentUIState;
	public AdventureXState currentXState;
	public enum AdventureUIState
	{
		showing,
		hiding,
		shown,
		hidden,
		exit,
		intro,
		none
	}
	
	public enum AdventureXState
	{
		showing,
		hiding,
		shown,
		hidden
	}
	
	/// <summary>
	/// These values double as indexes into adventureUIButtons, so the inspector array must be
	/// ordered pause 0, skip 1, dots 2, map 3, exit 4.
	/// </summary>
	public enum AdventureUIButtons
	{
		pause,
		skip,
		dots,
		map,
		exit
	}
	#endregion
	
	public BaseAdventureScene adventureScene;
	public BaseAdventureScene scene
	{
		get{return adventureScene;}
	}
	public Inventory inventory;
	public InventoryMap mapa;
	public bool dotsActive = false;
	
	public Transform activeMusicIcon;
	public Transform inactiveMusicIcon;
	public Transform activeDialogIcon;
	public Transform inactiveDialogIcon;
	
	/// <summary>
	/// Per-slide state: distance is the path length, temp_duration is the lerp factor growing from
	/// 0, and timeNow and lastTime are the last two real-time samples, whose difference is the
	/// step.
	/// </summary>
	float distance, temp_duration, timeNow, lastTime;
	float distanceX, temp_durationX, timeNowX, lastTimeX;
	float oldVolume;
	
	/// <summary>
	/// Uses real time rather than Time.deltaTime, so slides keep moving even when Time.timeScale is
	/// 0.
	/// </summary>
	float myDelta{get{return timeNow - lastTime;}}
	float myDeltaX{get{return timeNowX - lastTimeX;}}
	
	/// <summary>
	/// Must run before Update does anything useful, because InitializeAdventureUI fills the button
	/// fields and the distances that the slide code divides by.
	/// </summary>
	public void StartAdventureUI(BaseAdventureScene adventureScene)
	{
		this.adventureScene = adventureScene;
		InitializeAdventureUI();
		
		inventory.Init();
	}
	
	
	// Update is called once per frame
	void Update ()
	{
		switch(currentUIState)
		{
		case AdventureUIState.hidden:
			break;
		case AdventureUIState.shown:
			break;
		case AdventureUIState.hiding:
			LerpBetweenPositions(shownLocalPosition, hiddenLocalPosition, AdventureUIState.hidden);
			break;
		case AdventureUIState.showing:
			LerpBetweenPositions(hiddenLocalPosition, shownLocalPosition, AdventureUIState.shown);
			break;
		default:
			break;
		}
		
		switch(currentXState)
		{
		case AdventureXState.hiding:
			LerpBetweenPositionsX(shownXPosition, hiddenXPosition, AdventureXState.hidden);
			break;
		case AdventureXState.showing:
			LerpBetweenPositionsX(hiddenXPosition, shownXPosition, AdventureXState.shown);
			break;
		default:
			break;
		}
		
		// Escape opens the pause popup only while time runs, the current scene has its camera
		// attached and the bar is fully shown. ShowPopup then starts hiding the bar, so further
		// presses are ignored until the bar is shown again.
		if(Input.GetKeyDown(KeyCode.Escape) && Time.timeScale > 0 && AdventureManager.Instance.CurrentScene.cameraAttached && currentUIState == AdventureUIState.shown)
			ShowPopup();
	}
	
	/// <summary>
	/// The lerp factor grows by 15 × elapsed seconds ÷ distanceX, so the button moves about 15
	/// units per second. With distanceX 6 (from 17.5 to 11.5), t reaches 1 after 6 / 15 = 0.4 s,
	/// and Lerp clamps it there.
	/// </summary>
	void LerpBetweenPositionsX ( Vector2 pos1, Vector2 pos2, AdventureXState whatAfter )
	{
		// A hide that interrupted a show starts from the position HideX saved, so the button does
		// not jump back to shownXPosition first.
		if(_shownXPosition != Vector2.zero)
			pos1 = _shownXPosition;
		exitButton.transform.localPosition = Vector2.Lerp(pos1, pos2, temp_durationX);
		// Assigning a Vector2 sets z to 0; subtracting 18 puts the button at z -18, the depth used
		// for the pause and map buttons.
		exitButton.transform.localPosition -= new Vector3(0,0,18);
		temp_durationX += 15 * myDeltaX /distanceX;
		// Only x and y are compared. Once the factor reaches 1 the distance is 0, the slide ends
		// and the button snaps to pos2.
		if(Vector2.Distance(exitButton.transform.localPosition, pos2) < 0.1f)
		{
			currentXState = whatAfter;
			exitButton.transform.localPosition = pos2;
			exitButton.transform.localPosition -= new Vector3(0,0,18);
			temp_durationX = 0;
			if(_shownXPosition != Vector2.zero)
			{
				_shownXPosition = Vector2.zero;
			}
			// The collider is switched back on only when a show completes; HideX turns it off as
			// soon as hiding starts.
			if(whatAfter == AdventureXState.shown)
			{
				exitButton.collider.enabled = true;
			}
		}
		// Sampling happens after the move. ShowX and HideX set both samples equal, so the first
		// frame of a slide moves by zero.
		lastTimeX = timeNowX;
		timeNowX = Time.realtimeSinceStartup;
	}
	
	/// <summary>
	/// Same scheme for the button bar, using distance from InitializeAdventureUI. ShowAdventureUI
	/// and HideAdventureUI only start from hidden or shown, so a bar slide always begins at an end
	/// point.
	/// </summary>
	void LerpBetweenPositions ( Vector2 pos1, Vector2 pos2, AdventureUIState whatAfter )
	{
		buttonsParent.transform.localPosition = Vector2.Lerp(pos1, pos2, temp_duration);
		temp_duration += 15 * myDelta/distance;
		if(Vector2.Distance(buttonsParent.transform.localPosition, pos2) < 0.1f)
		{
			currentUIState = whatAfter;
			buttonsParent.transform.localPosition = pos2;
			temp_duration = 0;
		}
		lastTime = timeNow;
		timeNow = Time.realtimeSinceStartup;
	}
	
	/// <summary>
	/// Music slider handler: exactly 0 shows the inactive music icon, and any other value shows the
	/// active one.
	/// </summary>
	void ChangeVolume(float f)
	{
		this.adventureScene.soundSystem.MusicVolume = f;
		if(f == 0) DisableMusicIcon();
		else EnableMusicIcon();
	}
	
	/// <summary>
	/// The dialog slider sets speech and sound-effect volume to the same value.
	/// </summary>
	void ChangeSpeechVolume(float f)
	{
		this.adventureScene.soundSystem.SpeechVolume = f;
		this.adventureScene.soundSystem.SfxVolume = f;
		if(f == 0) DisableDialogIcon();
		else EnableDialogIcon();
	}
	/// <summary>
	/// These four helpers swap visibility within an active/inactive icon pair; each returns early
	/// if the wanted icon already renders.
	/// </summary>
	void EnableMusicIcon()
	{
		if(activeMusicIcon.renderer.enabled) return;
		activeMusicIcon.renderer.enabled = true;
		inactiveMusicIcon.renderer.enabled = false;
	}
	void DisableMusicIcon()
	{
		if(inactiveMusicIcon.renderer.enabled) return;
		inactiveMusicIcon.renderer.enabled = true;
		activeMusicIcon.renderer.enabled = false;
	}
	void EnableDialogIcon()
	{
		if(activeDialogIcon.renderer.enabled) return;
		activeDialogIcon.renderer.enabled = true;
		inactiveDialogIcon.renderer.enabled = false;
	}
	void DisableDialogIcon()
	{
		if(inactiveDialogIcon.renderer.enabled) return;
		inactiveDialogIcon.renderer.enabled = true;
		activeDialogIcon.renderer.enabled = false;
	}
	
	/// <summary>
	/// Handler for the napisyOnOff switch; its value is written to
	/// AdventureManager.Instance.SubtitlesEnabled.
	/// </summary>
	void AllwaysRun(bool on)
	{
		AdventureManager.Instance.SubtitlesEnabled = on;
	}
	
	#region functions
	public void InitializeAdventureUI ()
	{
		// Parenting the UI camera to the main camera makes it move with it.
		parentCam.transform.parent = Camera.main.transform;
		parentCam.transform.localPosition = new Vector3(0, -400, -200);
		
		// x is forced to 0 so the bar slides only vertically; the y values come from the
		// inspector.
		hiddenLocalPosition = new Vector2(0, hiddenLocalPosition.y);
		shownLocalPosition = new Vector2(0, shownLocalPosition.y);
		
		adventureUIPopUp.Init(this);
		// Events are wired after the popup's Init, so slider and switch changes reach this class.
		adventureUIPopUp.musicSlider.Moved += new SliderMovedEventHandler(ChangeVolume);
		adventureUIPopUp.dialogSlider.Moved += new SliderMovedEventHandler(ChangeSpeechVolume);
		adventureUIPopUp.napisyOnOff.Changed += new SwichChangedEvent(AllwaysRun);
		
		parentCam.transform.position = new Vector3(Camera.main.transform.position.x, parentCam.transform.position.y, parentCam.transform.position.z);
		
		// distance is the divisor in LerpBetweenPositions, which keeps the bar at about 15 units
		// per second whatever the gap.
		distance = Vector2.Distance(hiddenLocalPosition, shownLocalPosition);
		temp_duration = 0;
		
		pauseButton = adventureUIButtons[(int)AdventureUIButtons.pause];
		// aspect × orthographicSize is the half-width of the UI camera's view, so buttons sit at
		// offsets from the right edge (positive) or left edge (negative). For example, aspect 1.5
		// and size 20 give an edge at 30, pause at 27 and map at 21.
		pauseButton.transform.localPosition = new Vector3(parentCam.aspect * parentCam.orthographicSize - 3, 0, -18);

		mapButton = adventureUIButtons[(int)AdventureUIButtons.map];
		mapButton.transform.localPosition = new Vector3(parentCam.aspect * parentCam.orthographicSize - 9, 0, -18);
		
		// The map button is active only when the map icon flag is 1.
		if(AdventureManager.Instance.GetFlagValue(AdventureGame.flag_00_Ikona_mapy) == 1)
		{
			mapButton.gameObject.active = true;
		}
		else
		{
			mapButton.gameObject.active = false;
		}
		
		exitButton = adventureUIButtons[(int)AdventureUIButtons.exit];
		// The exit button starts at y 17.5, its hidden height. The shown height of 11.5 is 6 units
		// lower, which gives distanceX 6.
		exitButton.transform.localPosition = new Vector3(-parentCam.aspect * parentCam.orthographicSize + 4, 17.5f, 1);
		hiddenXPosition = new Vector3(exitButton.transform.localPosition.x, 17.5f);
		shownXPosition = new Vector3(exitButton.transform.localPosition.x, 11.5f);
		distanceX = Vector2.Distance(hiddenXPosition, shownXPosition);
		temp_durationX = 0;
		
		
		
		// Skip is offered unless the intro tutorial flag is 2; the skip popup starts hidden either
		// way.
		if(AdventureManager.Instance.GetFlagValue(AdventureGame.flag_01intro_tutorial)!=2)
		{
			ActivateSkip();
		}
		else
		{
			DeactivateSkip();
		}
		skipPopUp.Hide();
		
		dotsButton = adventureUIButtons[(int)AdventureUIButtons.dots];
		dotsButton.transform.localPosition = new Vector3(parentCam.aspect * parentCam.orthographicSize - 2.25f, -13.5f, 0.5f);
		dotsActive = false;
		
		invParent.transform.localPosition = new Vector3(-parentCam.aspect * parentCam.orthographicSize + 3, 1, 1);
		
		
		// Both bars start hidden and still; ShowAdventureUI or ShowX must be called to bring them
		// in.
		buttonsParent.transform.localPosition = hiddenLocalPosition;
		currentUIState = AdventureUIState.hidden;
		currentXState = AdventureXState.hidden;
		// Handlers are attached last, after every button field above has been assigned.
		ConnectUIButtons();
	}
	/// <summary>
	/// Both ActivateSkip and DeactivateSkip set skipButton, so ConnectUIButtons subscribes to it
	/// even when it is inactive.
	/// </summary>
	void ActivateSkip()
	{
		skipButton = adventureUIButtons[(int)AdventureUIButtons.skip];
		skipButton.active = true;
		skipButton.transform.localPosition = new Vector3(parentCam.aspect * parentCam.orthographicSize - 10, 0, -18);
	}
	void DeactivateSkip()
	{
		skipButton = adventureUIButtons[(int)AdventureUIButtons.skip];
		skipButton.active = false;
	}
	/// <summary>
	/// Connect and Disconnect must stay paired. Removing a new delegate instance works because
	/// delegates to the same method on the same target compare equal.
	/// </summary>
	void ConnectUIButtons ()
	{
		pauseButton.Input += new BrodcastCollider.InputEventHandler(HandleUIButtons);
		dotsButton.Input += new BrodcastCollider.InputEventHandler(HandleUIButtons);
		if(skipButton != null) skipButton.Input += new BrodcastCollider.InputEventHandler(HandleUIButtons);
		if(mapButton != null) mapButton.Input += new BrodcastCollider.InputEventHandler(HandleUIButtons);
		exitButton.Input += new BrodcastCollider.InputEventHandler(HandleUIButtons);
	}
	void DisconnectUIButtons ()
	{
		pauseButton.Input -= new BrodcastCollider.InputEventHandler(this.HandleUIButtons);
		dotsButton.Input -= new BrodcastCollider.InputEventHandler(this.HandleUIButtons);
		if(skipButton != null) skipButton.Input -= new BrodcastCollider.InputEventHandler(this.HandleUIButtons);
		if(mapButton != null) mapButton.Input -= new BrodcastCollider.InputEventHandler(this.HandleUIButtons);
		exitButton.Input -= new BrodcastCollider.InputEventHandler(this.HandleUIButtons);
	}
	/// <summary>
	/// Loads prefs, lets the device sleep again, sets each icon pair from the current volumes,
	/// pauses the scene, starts hiding the bar and opens the popup under a half fade. The popup's
	/// Hide reverses the sleep timeout, the cursor and the fade.
	/// </summary>
	void ShowPopup()
	{
		AdventureManager.Instance.LoadPrefs();
		
		Screen.sleepTimeout = SleepTimeout.SystemSetting;
		
		// The icons here read SoundSystem.Instance and test > 0, and the dialog pair follows
		// speech volume only.
		if(SoundSystem.Instance.MusicVolume > 0)
		{
			activeMusicIcon.renderer.enabled = true;
			inactiveMusicIcon.renderer.enabled = false;
		}
		else
		{
			activeMusicIcon.renderer.enabled = false;
			inactiveMusicIcon.renderer.enabled = true;
		}
		
		if(SoundSystem.Instance.SpeechVolume > 0)
		{
			activeDialogIcon.renderer.enabled = true;
			inactiveDialogIcon.renderer.enabled = false;
		}
		else
		{
			activeDialogIcon.renderer.enabled = false;
			inactiveDialogIcon.renderer.enabled = true;
		}
		adventureScene.OnPause();
		HideAdventureUI();
		adventureUIPopUp.Show();
		if(AdventureManager.Instance.cursorPC != null)
		{
			AdventureManager.Instance.cursorPC.SetArrow(true);
		}
		halfFade.fadeOut();
	}
	
	/// <summary>
	/// Same pause sequence as ShowPopup but without loading prefs or setting icons, and it opens
	/// skipPopUp instead.
	/// </summary>
	void ShowSkipPopup()
	{
		Screen.sleepTimeout = SleepTimeout.SystemSetting;
		if(AdventureManager.Instance.cursorPC != null)
		{
			AdventureManager.Instance.cursorPC.SetArrow(true);
		}
		adventureScene.OnPause();
		HideAdventureUI();
		skipPopUp.OnShow();
		halfFade.fadeOut();
	}
	
	/// <summary>
	/// Order matters. Disconnecting the buttons and setting exit first means neither buttons nor
	/// Escape act during the fade, and FadeFinished needs exit to pick the main menu.
	/// </summary>
	public void ExitScene()
	{
		DisconnectUIButtons();
		currentUIState = AdventureUIState.exit;
		
		scene.subtitlesUI.Visible(false);

		if(AdventureManager.Instance.Hero != null)
			AdventureManager.Instance.Hero.Stop();
		
		
		PrepareFadeOut();
		// FadeFinished removes this handler again when it runs.
		fade.Finished += new FadeFinishedEventHandler(FadeFinished);
		
		AdventureManager.Instance.CurrentScene.OnDetach();
		Camera.main.gameObject.GetComponent<Camera2D>().cameraEnable = false;
		// Saving the game and the screenshot is skipped while a cutscene plays; prefs are saved in
		// either case.
		if ( !scene.cutsceneManager.IsPlaying )
		{
			AdventureManager.Instance.SaveGame(AdventureManager.Instance.saveSlot);
			SaveScreenshot();
		}
		
		AdventureManager.Instance.SavePrefs();
		
		//wy³¹czenie dŸwiêków
		scene.soundSystem.MuteSounds();
	}
	
	/// <summary>
	/// Renders the main camera once into a temporary texture 512 wide, with its height scaled by
	/// the screen aspect. The image is copied into a 512×512 texture, offset vertically by (512 −
	/// height) / 2, and written as screenSave plus the slot number, as a PNG in persistentDataPath.
	/// The aspect is also stored under slotHeight plus the slot.
	/// </summary>
	public void SaveScreenshot()
	{
		AdventureManager.Instance.cursor.Hide();
		int width = 512;									//wysokoœæ i szerokoœæ zapisywanego screena
		int height = (int)(512*(Camera.main.pixelHeight/Camera.main.pixelWidth));
		Texture2D save_screen_texture = new Texture2D(512, 512, TextureFormat.RGB24, false);
		RenderTexture renderTexture = RenderTexture.GetTemporary(width, height, 16, RenderTextureFormat.Default );
		Camera.main.targetTexture = renderTexture;
		RenderTexture.active = renderTexture;
		Camera.main.Render();
		save_screen_texture.ReadPixels(new Rect(0, 0, width, height), (int)((512-width)*0.5f), (int)((512-height)*0.5f), false);
		save_screen_texture.Apply(false);
		// Both targets are reset and the temporary texture released, so later frames render to the
		// screen again.
		RenderTexture.active = null;
		Camera.main.targetTexture = null;
		RenderTexture.ReleaseTemporary(renderTexture);
		PlayerPrefs.SetFloat("slotHeight"+AdventureManager.Instance.saveSlot, Camera.main.pixelHeight/Camera.main.pixelWidth);
		try
		{
			string filename = "screenSave"+AdventureManager.Instance.saveSlot+".png";
			System.IO.BinaryWriter bw = new System.IO.BinaryWriter(System.IO.File.Create(System.IO.Path.Combine(Application.persistentDataPath, filename)));
			bw.Write(save_screen_texture.EncodeToPNG());
			bw.Close();
			
			
		}
		catch(System.Exception exception)
		{
			if (Debugger.DebugLog) Debug.Log(exception.ToString());
		}
		
		AdventureManager.Instance.cursor.Show();
	}
	
	/// <summary>
	/// Unmutes the sounds ExitScene muted, and changes scene only while the state is still exit.
	/// </summary>
	void FadeFinished(int progress)
	{
		fade.Finished -= new FadeFinishedEventHandler(FadeFinished);
		
		//w³¹czenie dŸwiêków
		scene.soundSystem.UnMuteSounds();

		if(currentUIState.Equals(AdventureUIState.exit))
			AdventureManager.Instance.ChangeScene(AdventureManager.MAINMENU_SCENEID); 
	}

	
	/// <summary>
	/// Acts only on the ended phase and only while neither bar slides. Buttons are matched against
	/// array entries, not the cached fields; the exit button closes the map.
	/// </summary>
	void HandleUIButtons (InputPhase input, BrodcastCollider b)
	{
		if (input == InputPhase.ended 
			&& currentUIState != AdventureUIState.hiding 
			&& currentUIState != AdventureUIState.showing
			&& currentXState != AdventureXState.showing
			&& currentXState != AdventureXState.hiding)
		{
			if(b == adventureUIButtons[(int)AdventureUIButtons.pause])
			{
				this.ShowPopup();
			}
			if(b == adventureUIButtons[(int)AdventureUIButtons.skip])
			{
				this.ShowSkipPopup();
			}
			if(b == adventureUIButtons[(int)AdventureUIButtons.dots])
			{
				SkipDialog();
			}
			if(b == adventureUIButtons[(int)AdventureUIButtons.map])
			{
				ShowMap();
			}
			if(b == adventureUIButtons[(int)AdventureUIButtons.exit])
			{
				HideMap();
			}
		}
	}
	
	/// <summary>
	/// Stops the map button's animation if it is running, then brings in the map and hides the bar.
	/// </summary>
	void ShowMap()
	{
		if(mapButton.animation.isPlaying)
		{
			mapButton.animation.Stop();
		}
		mapa.WysunMape();
		HideAdventureUI();
	}
	
	void HideMap()
	{
		mapa.SchowajMape();
	}
	
	/// <summary>
	/// Only starts from hidden. It hides the subtitles unless they are marked hiden, clears any
	/// saved start point and resets the timing so the first frame moves zero.
	/// </summary>
	public void ShowX()
	{
		if(currentXState != AdventureXState.hidden)
			return;
		
		if(!AdventureManager.Instance.CurrentScene.subtitlesUI.hiden)
			AdventureManager.Instance.CurrentScene.subtitlesUI.Visible(false);
		
		temp_durationX = 0;
		this._shownXPosition = Vector2.zero;
		timeNowX = Time.realtimeSinceStartup;
		lastTimeX = Time.realtimeSinceStartup;
		currentXState = AdventureXState.showing;
	}
	
	public void HideX()
	{
		if(currentXState != AdventureXState.shown && currentXState != AdventureXState.showing)
			return;
		
		// If a show is cut short, the button's current position becomes the hide's start;
		// otherwise the hide starts from shownXPosition. The collider goes off at once so the
		// button can't be pressed while it leaves.
		if ( exitButton.transform.localPosition.y != shownXPosition.y )
			this._shownXPosition = exitButton.transform.localPosition;
		else this._shownXPosition = Vector2.zero;
		exitButton.collider.enabled = false;
		temp_durationX = 0;
		timeNowX = Time.realtimeSinceStartup;
		lastTimeX = Time.realtimeSinceStartup;
		currentXState = AdventureXState.hiding;
	}
	#endregion
	
	/// <summary>
	/// Stops all sound, cutscenes and speech and turns off skip before starting cutscene 367.
	/// </summary>
	public void SkipTutorial()
	{
		SoundSystem.Instance.StopAndReleaseAll();
		scene.cutsceneManager.StopAll();
		
		DeactivateSkip();
		AdventureManager.Instance.StopAllSpeech();
		scene.cutsceneManager.PlayCutscene(367);
	}
	
	void PrepareFadeOut()
	{
		fade.PrepareToFadeOut();
		fade.StartFade(Fade.FadeOut);
		fade.animation["fadeOut"].speed = 1f;
	}
	
	/// <summary>
	/// Shows subtitles only when subtitlesUI.hiden is false.
	/// </summary>
	public void ShowSubbtitles()
	{
		if(!AdventureManager.Instance.CurrentScene.subtitlesUI.hiden)
			AdventureManager.Instance.CurrentScene.subtitlesUI.Visible(true);
	}
	/// <summary>
	/// Only starts from hidden, and brings subtitles back only if the exit button is hidden too. It
	/// resumes the inventory animations that HideAdventureUI froze, restores podklad when both
	/// inventory flags are set, and re-enables the map collider when its y is above -16.
	/// </summary>
	public void ShowAdventureUI()
	{
		if(currentUIState != AdventureUIState.hidden)
			return;
		if(currentXState == AdventureXState.hidden)
			ShowSubbtitles();
		
		timeNow = Time.realtimeSinceStartup;
		lastTime = Time.realtimeSinceStartup;
		currentUIState = AdventureUIState.showing;
		
		if(inventory.previewActive && inventory.podkladActive)
		{
			inventory.podklad.SetActiveRecursively(true);
		}
		
		if(inventory.preview.animation.isPlaying)
		{
			inventory.currAnim.speed = 1;
		}
		

		if(inventory.previewIcon.animation.isPlaying)
		{
			inventory.currAnim2.speed = 1;
		}
		if(inventory.mapa.transform.position.y > -16)
		{
		inventory.mapa.collider.enabled = true;	
		}
	}
	/// <summary>
	/// Mirror of ShowAdventureUI that only starts from shown. Inventory animations are frozen at
	/// speed 0 rather than stopped, so ShowAdventureUI can resume them from the same frame.
	/// </summary>
	public void HideAdventureUI()
	{
		if(currentUIState != AdventureUIState.shown)
			return;
		
		if(!AdventureManager.Instance.CurrentScene.subtitlesUI.hiden)
			AdventureManager.Instance.CurrentScene.subtitlesUI.Visible(false);
		
		timeNow = Time.realtimeSinceStartup;
		lastTime = Time.realtimeSinceStartup;
		currentUIState = AdventureUIState.hiding;
		
		//ukrywanie srebrnego podk³adu
		inventory.podklad.SetActiveRecursively(false);
		
		//Inventory preview stoping
		if(inventory.preview.animation.isPlaying)
		{
			inventory.currAnim.speed = 0;
		}
		
		//Inventory previewIcon
		if(inventory.previewIcon.animation.isPlaying)
		{
			inventory.currAnim2.speed = 0;
		}
		if(inventory.mapa.transform.position.y > -16)
		{
		inventory.mapa.collider.enabled = false;	
		}
		
	}
	
	
	/// <summary>
	/// Works only when AdventureManager allows dialog skipping; dotsActive is what SkipDialog
	/// checks.
	/// </summary>
	public void ShowSkip()
	{
		if(AdventureManager.Instance.dialogSkip)
		{
			dotsButton.collider.enabled = true;
			dotsActive = true;	
			dotsButton.animation.Play("dotsShow");
		}
	}
	
	public void HideSkip()
	{
		dotsButton.collider.enabled = false;
		dotsActive = false;	
		dotsButton.animation.Play("dotsHide");
	}
	/// <summary>
	/// Does nothing unless the dots are active and a cutscene is playing; then it plays the click
	/// animation and advances with NextCutscene(0).
	/// </summary>
	void SkipDialog()
	{
		if(dotsActive)
		{
			if(Debugger.DebugLog) Debug.Log("------------------------------------------------ SKIP");
			if(CutsceneManager.Instance.IsPlaying)
			{	
				dotsButton.animation.Play("dotsClick");
				CutsceneManager.Instance.NextCutscene(0);
			}
		}
	}
}
