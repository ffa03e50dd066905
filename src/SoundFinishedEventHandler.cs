/// <summary>
/// Callback that receives the SoundPlayer concerned and returns nothing.
/// </summary>
public delegate void SoundFinishedEventHandler(SoundPlayer player);
