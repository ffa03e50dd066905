using UnityEngine;


[System.Serializable]
public class UIOnOffSwitch : MonoBehaviour
{
	// Buttons
	public bool		useOneButton;
	// Events
	public SwichChangedEvent	Changed;
	
	public BrodcastCollider	collider;	
	public Transform	on,off;
	
	// Button refernce
	public Transform	button;
	
	// 2 Buttons states
	public GameObject	buttonON_ON;
	public GameObject	buttonON_OFF;
	public GameObject	buttonOFF_ON;
	public GameObject	buttonOFF_OFF;	
	
	// Switch state
	public bool			isOn;
	
	/// <summary>
	/// Initializes the switch with a specified state
	/// </summary>
	/// <param name="on">State of the switch</param>
	public void Initialize(bool on)
	{
		// Initialize only sets the visuals and isOn, and it never raises Changed.
		if (on)
		{
			setOn();
		}
		else
		{
			setOff();
		}
	}
	
	/// <summary>
	/// Initialize the UI.
	/// </summary>
	void Start ()
	{
		// Set OnOff handler			
		collider.Input += HandleOnOffSwitch;
	}
	
	/// <summary>
	/// Sets the switch on
	/// </summary>
	public void setOn ()
	{
		// One-button mode moves the knob to the on marker's x and y and keeps the knob's own z.
		if (useOneButton)
		{
			Vector3 newPos = new Vector3(on.localPosition.x, on.localPosition.y, button.localPosition.z);
			button.localPosition = newPos;
		}
		else 
		{
			// In two-button mode, ON_ON and OFF_OFF show when on and the other two hide. setOff
			// reverses all four.
			buttonON_ON.SetActiveRecursively(true);
			buttonON_OFF.SetActiveRecursively(false);
			buttonOFF_ON.SetActiveRecursively(false);
			buttonOFF_OFF.SetActiveRecursively(true);
		}
		
		isOn = true;
	}
	
	/// <summary>
	/// Sets the switch off
	/// </summary>
    public void setOff ()
	{
		if (useOneButton)
		{
			Vector3 newPos = new Vector3(off.localPosition.x, off.localPosition.y, button.localPosition.z);
			button.localPosition = newPos;
		}
		else
		{
			buttonON_ON.SetActiveRecursively(false);
            buttonON_OFF.SetActiveRecursively(true);
            buttonOFF_ON.SetActiveRecursively(true);
            buttonOFF_OFF.SetActiveRecursively(false);			
		}
		
		isOn = false;
	}	
	
	/// <summary>
	/// OnOffSwitch Input Handler.
	/// </summary>
	/// <param name='input'>Input phase.</param>
	/// <param name='b'>Object that called handler</param>
	void HandleOnOffSwitch(InputPhase input, BrodcastCollider b) 
	{
		// Only if input phase equals to Begin
		if (input == InputPhase.Begin) 
		{
			// Toggle state
			if (isOn)
			{
				setOff();
			}
			else 
			{
				setOn();
			}
			
			// Send event if someone is listen on it
			if (Changed != null)
			{
				// This is raised after the toggle, so listeners receive the new state.
				Changed(isOn);
			}
		}
	}	
}
