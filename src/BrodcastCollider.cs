using UnityEngine;

/// <summary>
/// Clickable collider. TraceCollider raycasts the pointer each frame and raises these events on the
/// BrodcastCollider that sits on the collider it hits: press, drag, release and focus on/off.
/// </summary>
public class BrodcastCollider : MonoBehaviour
{
	public delegate void InputEventHandler(InputPhase phase, BrodcastCollider sender);
	public delegate void InputBeganEventHandler();
	public delegate void DragInputEventHandler(Vector3 worldPoint);
	
	/// <summary>
	/// Every phase. Inside this class the name hides UnityEngine.Input.
	/// </summary>
	public event InputEventHandler Input;
	/// <summary>
	/// The press only, raised right after Input(InputBegan).
	/// </summary>
	public event InputBeganEventHandler InputBegan;
	/// <summary>
	/// Every frame while the pointer is held after a press on this collider, with the pointer's
	/// world point.
	/// </summary>
	public event DragInputEventHandler DragInput;
	
	/// <summary>
	/// Set by TraceCollider before the press is raised: true when this press is the second one on
	/// this collider within TraceCollider.DoubleClickTime.
	/// </summary>
	public bool isDoubleClick;
	
	public void Raise(InputPhase phase)
	{
		if (Input != null)
		{
			Input(phase, this);
		}
		if (phase == InputPhase.InputBegan && InputBegan != null)
		{
			InputBegan();
		}
	}
	
	public void RaiseDrag(Vector3 worldPoint)
	{
		if (DragInput != null)
		{
			DragInput(worldPoint);
		}
	}
}
