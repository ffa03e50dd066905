using UnityEngine;

/// <summary>
/// Script of the PC pointer prefab (Prefabs/_PCMAC_kursor). The arrow shows over popups and menus;
/// the legs or the oar mark plays once when a click sends the hero walking or swimming.
/// </summary>
public class MouseCursor : MonoBehaviour
{
	public GameObject arrowCursor;
	public GameObject legsCursor;
	public GameObject wiosloCursor;
	
	bool cursorEnabled = true;
	
	public void HideCursors()
	{
		HideCursor();
		arrowCursor.SetActiveRecursively(false);
	}
	
	/// <summary>
	/// Hides the walk mark, e.g. when a clicked item shows its own icon instead.
	/// </summary>
	public void HideCursor()
	{
		legsCursor.SetActiveRecursively(false);
		wiosloCursor.SetActiveRecursively(false);
	}
	
	public void SetArrow(bool arrow)
	{
		HideCursor();
		arrowCursor.SetActiveRecursively(arrow && cursorEnabled);
	}
	
	/// <summary>
	/// Shows the pointer (the arrow) or hides it with every mark until enabled again.
	/// </summary>
	public void SetEnabled(bool enabled)
	{
		cursorEnabled = enabled;
		HideCursor();
		arrowCursor.SetActiveRecursively(enabled);
	}
	
	public void AnimLegs()
	{
		ShowMark(legsCursor);
	}
	
	public void AnimWioslo()
	{
		ShowMark(wiosloCursor);
	}
	
	void ShowMark(GameObject mark)
	{
		HideCursor();
		if (!cursorEnabled)
		{
			return;
		}
		mark.SetActiveRecursively(true);
		mark.animation.Rewind();
		mark.animation.Play();
	}
}
