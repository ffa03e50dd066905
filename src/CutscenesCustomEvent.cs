/// <summary>
/// Callback that receives a Cutscene and an integer custom event code.
/// </summary>
public delegate void CutsceneCustomEventHandler(Cutscene id, int customEvent);
