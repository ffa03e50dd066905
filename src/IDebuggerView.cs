/*
 * Debugger view contract: created with a DebuggerView, then drawn per window within a Rect.
 */
using UnityEngine;

public interface IDebuggerView
{
	void Create(DebuggerView debuggerView);
	void OnGUI(int windowId, Rect rc);
	void OnActivate();
	void OnDeactivate();
}
