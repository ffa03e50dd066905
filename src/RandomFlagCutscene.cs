/// <summary>
/// Cutscene that gives a flag one of its values at random, not repeating one until all have been
/// used
/// </summary>
public class RandomFlagCutscene : Cutscene
{
	protected int flagId;

	public RandomFlagCutscene(int flagId) : this(IgnoreCutsceneId, CutsceneFlags.Default, flagId)
	{
	}

	public RandomFlagCutscene(int id, CutsceneFlags flags, int flagId) : base(id, flags)
	{
		this.flagId = flagId;
	}

	public override void Start()
	{
		base.Start();
		IsPlaying = false;

		AdventureManager.Instance.RandomFlag(flagId);
	}
}
