/// <summary>
/// What a SoundPlayer plays: one clip or several, by resource name, and how (AudioClipFlags).
/// </summary>
public class SoundClip
{
	public AudioClipFlags flags;
	public string[] clipNames;
	
	public SoundClip(AudioClipFlags flags, params string[] clipNames)
	{
		this.flags = flags;
		this.clipNames = clipNames;
	}
}
