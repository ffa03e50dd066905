/// <summary>
/// Callback taking one float value; UIVolumeSlider's Moved field has this type.
/// </summary>
public delegate void SliderMovedEventHandler(float value);
