using UnityEngine;

/// <summary>
/// Enable/disbale fast forwarding of the current cutscene
/// </summary>
public class EnableFastForward : Cutscene
{
	/// <summary>
	/// Enabling or disable fast forwarding
	/// </summary>
	public bool enabled;	

	/// <summary>
	/// Create a cutscene
	/// </summary>
	/// <param name="enabled">Enabling or disable fast forwarding</param>
	public EnableFastForward(bool enabled) : this(IgnoreCutsceneId, CutsceneFlags.Default, enabled)
	{
	}

	/// <summary>
	/// Create a cutscene
	/// </summary>
	/// <param name="id">Cutscene ID</param>
	/// <param name="flags">Cutscene flags</param>
	/// <param name="enabled">Enabling or disable fast forwarding</param>
	public EnableFastForward(int id, CutsceneFlags flags, bool enabled) : base(id, flags)
	{
		this.enabled = enabled;
	}
	
	public override void Start()
	{
		base.Start();
		// Ends in the same frame it starts; its only effect is setting whether the root cutscene
		// can be fast forwarded.
		IsPlaying = false;
		Root.CanFastForward = enabled;
	}
}
