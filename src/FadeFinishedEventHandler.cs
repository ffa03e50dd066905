/// <summary>
/// Callback that takes an integer fade type and returns nothing.
/// </summary>
public delegate void FadeFinishedEventHandler(int fadeType);
