/*
 * Instant cutscene that, after the base sync and release wiring, asks AdventureManager to attach
 * or detach the named walk area and then ends at once.
 */
using UnityEngine;

public class AttachWalkArea : Cutscene
{
	public string areaName;
	public bool attach;
	
	public AttachWalkArea(string areaName, bool attach) : this(IgnoreCutsceneId, CutsceneFlags.Default, areaName, attach) {}
	public AttachWalkArea(int id, CutsceneFlags flags, string areaName, bool attach) : base(id, flags)
	{
		this.areaName = areaName;
		this.attach = attach;
	}
	
	public override void Start ()
	{
		base.Start();
		IsPlaying = false;
		
		AdventureManager.Instance.AttachWalkArea(areaName, attach);
	}
}
