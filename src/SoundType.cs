/// <summary>
/// Sound categories numbered 1 to 5, so a default (0) value matches none.
/// </summary>
public enum SoundType
{
	Speech = 1, DialogSpeech = 2, Sfx = 3, DialogSfx = 4, Music = 5,
}
