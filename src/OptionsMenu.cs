/*
 * Options screen that edits music and dialog volume and three on/off settings held by
 * AdventureManager. OnEnter reloads preferences and sets the sliders, switches and mute icons from
 * them. Each slider or switch event writes its new value at once and sets changed. Back saves
 * preferences only if something changed, then returns to the main screen after the button
 * animation.
 */
using UnityEngine;

public class OptionsMenu : MenuScreen
{
	
	public enum OptionsButtons
	{
		Back
	}
	
	public UIVolumeSlider musicSlider;
	public UIVolumeSlider dialogSlider;
	public GameObject klodka;
	public UIOnOffSwitch alwaysRun;
	public UIOnOffSwitch dialogSkip;
	public UIOnOffSwitch subtitles;
	public Transform activeMusicIcon;
	public Transform inactiveMusicIcon;
	public Transform activeDialogIcon;
	public Transform inactiveDialogIcon;
	/// <summary>
	/// Set by every slider and switch handler and reset on entry and after saving, so Back writes
	/// preferences only when a control was altered.
	/// </summary>
	bool changed;
	
	public override void OnEnter(Menu menu, Fade fade, bool fading)
	{
		base.OnEnter(menu, fade, fading);
		
		if(AdventureManager.Instance.gameFinished)
		{
			// Before the game is finished, klodka is shown and the dialog-skip switch's collider
			// is disabled, so that switch cannot be toggled.
			klodka.active = false;
			dialogSkip.gameObject.collider.enabled = true;
		}
		else
		{
			klodka.active = true;
			dialogSkip.gameObject.collider.enabled = false;
		}
		
		changed = false;
		
		AdventureManager.Instance.LoadMenuPrefs();
		
		musicSlider.Init(menu.soundSystem.MusicVolume);
		dialogSlider.Init(menu.soundSystem.SpeechVolume);
		
		// A volume of exactly 0 shows the inactive icon and any positive value shows the active
		// one, the same rule MusicMoved and DialogMoved apply while dragging.
		if(menu.soundSystem.MusicVolume > 0.0f)
		{
			activeMusicIcon.renderer.enabled = true;
			inactiveMusicIcon.renderer.enabled = false;
		}
		else
		{
			activeMusicIcon.renderer.enabled = false;
			inactiveMusicIcon.renderer.enabled = true;
		}
		
		if(menu.soundSystem.SpeechVolume > 0.0f)
		{
			activeDialogIcon.renderer.enabled = true;
			inactiveDialogIcon.renderer.enabled = false;
		}
		else
		{
			activeDialogIcon.renderer.enabled = false;
			inactiveDialogIcon.renderer.enabled = true;
		}
		
		subtitles.Initialize(AdventureManager.Instance.SubtitlesEnabled);
		alwaysRun.Initialize(AdventureManager.Instance.alwaysRun);
		dialogSkip.Initialize(AdventureManager.Instance.dialogSkip);

		Menu.currentMenuScreen = Menu.MenuScreens.Options;
	}

	public override void HandleButtonInput(InputPhase input, BrodcastCollider b)
	{
		base.HandleButtonInput(input, b);
		if(input == InputPhase.Up)
		{
			for(int i=0;i<buttons.Length;i++)
			{
				if(buttons[0].Equals(b))
				{
					HandleButtons((OptionsButtons)i);
				}
			}
		}
	}

	void HandleButtons(OptionsButtons b)
	{
		if(buttons[(int)b].animation[buttonAnimation.name] != null)
		{
			buttons[(int)b].animation.Play(buttonAnimation.name);
		}
		switch(b)
		{			
		case OptionsButtons.Back:
			if(changed)
			{
				AdventureManager.Instance.SaveMenuPrefs();
				// optionsChanged is raised on AdventureManager and changed is cleared, so pressing
				// Back again without further edits does not save a second time.
				AdventureManager.Instance.optionsChanged = true;
				changed = false;
			}
			menu.SwitchToAfter(Menu.MenuScreens.Main, buttonAnimation.length);
			AdventureManager.Instance.StopAllSpeech();
			break;
		}
	}

	public override void ConnectButtons ()
	{
		base.ConnectButtons ();
		// Slider and switch events are connected here rather than in OnEnter, so they are added
		// only once, when Menu wires the screens.
		musicSlider.Moved += new SliderMovedEventHandler(MusicMoved);
		dialogSlider.Moved += new SliderMovedEventHandler(DialogMoved);

		alwaysRun.Changed += new SwichChangedEvent(AlwaysRunChanged);
		dialogSkip.Changed += new SwichChangedEvent(DialogSkipnChanged);
		subtitles.Changed += new SwichChangedEvent(SubtitlesChanged);

	}

	void AlwaysRunChanged(bool on)
	{
		AdventureManager.Instance.alwaysRun = on;
		changed = true;
		if(Debugger.DebugLog)
		{
			Debug.Log(AdventureManager.Instance.alwaysRun);
		}
	}
	
	void DialogSkipnChanged(bool on)
	{
		AdventureManager.Instance.dialogSkip = on;
		changed = true;
	}
	
	void SubtitlesChanged(bool on)
	{
		AdventureManager.Instance.SubtitlesEnabled = on;
		changed = true;
	}

	void Update()
	{
	}

	void DialogMoved(float value)
	{		
		// The dialog slider drives both speech and sound-effect volume, and AdjustPlayerVolumes
		// then applies the new levels.
		menu.soundSystem.SpeechVolume = value;
		menu.soundSystem.SfxVolume = value;

		menu.soundSystem.AdjustPlayerVolumes();
		changed = true;

		if(value == 0.0f)
		{
			DisableDialogIcon();
		}
		else
		{
			EnableDialogIcon();
		}
			
	}

	void MusicMoved(float value)
	{
		menu.soundSystem.MusicVolume = value;
		menu.soundSystem.AdjustPlayerVolumes();
		changed = true;


		if(value == 0.0f)
		{
			DisableMusicIcon();
		}
		else
		{
			EnableMusicIcon();
		}
	}

	void EnableMusicIcon()
	{
		// Returns early when the icon already shows the requested state, so repeated slider events
		// change nothing.
		if(activeMusicIcon.renderer.enabled)
		{
			return;
		}
		activeMusicIcon.renderer.enabled = true;
		inactiveMusicIcon.renderer.enabled = false;
	}

	void DisableMusicIcon()
	{
		if(inactiveMusicIcon.renderer.enabled)
		{
			return;
		}
		inactiveMusicIcon.renderer.enabled = true;
		activeMusicIcon.renderer.enabled = false;
	}

	void EnableDialogIcon()
	{
		if(activeDialogIcon.renderer.enabled)
		{
			return;
		}
		activeDialogIcon.renderer.enabled = true;
		inactiveDialogIcon.renderer.enabled = false;
	}
	
	void DisableDialogIcon()
	{
		if(inactiveDialogIcon.renderer.enabled)
		{
			return;
		}
		inactiveDialogIcon.renderer.enabled = true;
		activeDialogIcon.renderer.enabled = false;
	}

}
