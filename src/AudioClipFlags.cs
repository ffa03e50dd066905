using System;

/// <summary>
/// How a SoundClip plays. The values are separate bits, so they combine with | and test with &.
/// </summary>
[Flags]
public enum AudioClipFlags
{
	/// <summary>
	/// Starts again when it ends, so the player never raises Finished by itself.
	/// </summary>
	Loop = 1,
	/// <summary>
	/// A sound effect: loaded through ResourceManager.SfxFileNameTemplateInt and played at the
	/// sfx volume; without it the clip is speech.
	/// </summary>
	Sfx = 2,
	/// <summary>
	/// The names play one after another; without it one of them is picked at random.
	/// </summary>
	Sequence = 4,
	/// <summary>
	/// Read by SoundCutscene, which then shows the speech's subtitle; the player ignores it.
	/// </summary>
	Subtitle = 8,
}
