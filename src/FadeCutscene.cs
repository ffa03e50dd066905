using UnityEngine;

/// <summary>
/// Cutscene for replaying fade transition
/// </summary>
public class FadeCutscene : Cutscene
{
	/// <summary>
	/// Reference to the manager attribute <code>fadeScript</code> of the <see cref="AdventureScene"/> instance
	/// </summary>
	protected Fade fadeScript;

	/// <summary>
	/// One of the transition effects corresponding to the Fade constants
	/// </summary>
	protected int fadeType;
		
	public FadeCutscene(int fadeType) : this(IgnoreCutsceneId, CutsceneFlags.Default, fadeType)
	{
	}

	public FadeCutscene(int id, CutsceneFlags flags, int fadeType) : this(id, flags, IgnoreCutsceneId, IgonreCustomEvent, IgnoreCutsceneId, IgonreCustomEvent, fadeType)
	{
	}

	public FadeCutscene(int id, CutsceneFlags flags, int syncId, int syncCustom, int rlsId, int rlsCustom, int fadeType) : base(id, flags, syncId, syncCustom, rlsId, rlsCustom)
	{
		this.fadeType = fadeType;
	}

	public override void Start()
	{
		base.Start();
		// The current scene is detached before the fade, whether fading in or out.
		AdventureManager.Instance.CurrentScene.OnDetach();
		
		if(fadeScript == null)
		{
			fadeScript = AdventureManager.Instance.CurrentScene.fadeScript;
		}
		
		// Subscribed on every start; OnFadeFinished removes it once, so each start pairs with
		// exactly one finish callback.
		fadeScript.Finished += OnFadeFinished;
		
		// Fade-out needs a prepare step before StartFade; other fade types start directly.
		if(fadeType == Fade.FadeOut)
		{
			fadeScript.PrepareToFadeOut();
		}
		
		fadeScript.StartFade(fadeType);
		
		IsPlaying = true;
	}
	
	/// <summary>
	/// Called when Fade instance finished
	/// </summary>
	private void OnFadeFinished(int fade)
	{
		fadeScript.Finished -= OnFadeFinished;
		// Ends the cutscene on the next Update after the fade reports it is done.
		IsPlaying = false;
	}
}
