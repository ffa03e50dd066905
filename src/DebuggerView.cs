using UnityEngine;

/// <summary>
/// The developer's on-screen log, drawn from AdventureManager.OnGUI while debuggerVisible.
/// </summary>
public class DebuggerView
{
	public bool debuggerVisible;
	public DebuggerLog log;
	
	private Vector2 scroll;
	
	public void OnGUI()
	{
		if (!debuggerVisible || log == null)
			return;
		scroll = GUILayout.BeginScrollView(scroll);
		for (int i = 0; i < log.lines.Count; ++i)
			GUILayout.Label(log.lines[i]);
		GUILayout.EndScrollView();
	}
	
	/// <summary>
	/// A new log line arrived: scroll to the end.
	/// </summary>
	public void OnLogNotification()
	{
		scroll.y = float.MaxValue;
	}
}
