using UnityEngine;

[System.Serializable]
public class UIVolumeSlider : MonoBehaviour
{
	// Slider
	public BrodcastCollider	handleCollider;
	
	public Transform	leftLimit;
	public Transform	rightLimit;
	public Transform	handle;
	
	// Events
	public SliderMovedEventHandler	Moved;

	float		d;
	float		dy;
	public bool		wasMoved;
	float		myy;
	float		mval;
	
	// Use this for initialization
	void Start ()
	{
		// For slider
		handleCollider.DragInput += HandleVolumeDrag;
		
		// For button
		handleCollider.Input += HandleButtonInput;
		
		// This is the horizontal distance between the limits. For example, limits at x -2 and 2
		// at the same height give d = 4.
		d = rightLimit.position.x - leftLimit.position.x;
		// If both limits share a height, this float division gives infinity rather than throwing.
		dy = 1f/(upperLimit.position.y - lowerLimit.position.y);
	}
	
	/// <summary>
	/// Initializes slider without events and without force action
	/// </summary>
	/// <param name="value">
	/// A <see cref="System.Single"/>
	/// </param>
	public void Init(float value)
	{
		// d is recomputed here so that Init does not depend on Start having run.
		d = rightLimit.position.x - leftLimit.position.x;
		// For example, value 0.5 with left x -2 and d 4 gives x 0.
		float x = value * d + leftLimit.position.x;
		// When the left limit is higher, the height is mirrored so the handle follows the slope
		// from left to right.
		myy = lowerLimit.position.y + (isLeftUp?(1f-value):value)*(upperLimit.position.y - lowerLimit.position.y);
		// The handle is placed 2 units below the collider's z.
		handle.position = new Vector3(x, myy, handleCollider.transform.position.z-2);
		// Init never raises Moved, and it leaves wasMoved cleared.
		wasMoved = false;
	}
	
	/// <summary>
	/// Handle button input
	/// </summary>
	void HandleButtonInput(InputPhase input, BrodcastCollider b)
	{
		// Only if input phase equals to Begin
		if (input == InputPhase.Begin)
		{
			// Move handle and call event
			HandleVolumeDrag(Camera.main.ScreenToWorldPoint(Input.mousePosition));
		}
	}
	
	/// <summary>
	/// Handle the slider input
	/// </summary>
	void HandleVolumeDrag(Vector3 v)
	{
		Vector3 pos = Vector3.zero;
		
		// Set position of slider if it's in bound limits
		if (v.x < rightLimit.position.x && v.x > leftLimit.position.x)
		{
			myy = lowerLimit.position.y + (isLeftUp?(1f-val):val)*(upperLimit.position.y - lowerLimit.position.y);
			pos = new Vector3(v.x, myy, handleCollider.transform.position.z-2);
			// Apply new handle position
			handle.position = pos;
			
			myy = lowerLimit.position.y + (isLeftUp?(1f-val):val)*(upperLimit.position.y - lowerLimit.position.y);
			
			pos = new Vector3(v.x, myy, handleCollider.transform.position.z-2);
			mval = val;
		}
		
		// Past a limit, the handle snaps to that limit's position and reports exactly 0 or 1.
		if (v.x > rightLimit.position.x)
		{
			pos = new Vector3(rightLimit.position.x, rightLimit.position.y, handleCollider.transform.position.z-2);
			mval = 1f;
		}
		else if (v.x < leftLimit.position.x)
		{
			pos = new Vector3(leftLimit.position.x, leftLimit.position.y, handleCollider.transform.position.z-2);
			mval = 0f;
		}
				
		// Apply new handle position
		handle.position = pos;
			
		if (Moved != null) 
		{
			// Listeners receive the value for the new handle position, and wasMoved is set only
			// after they return.
			Moved(mval);
		}
		
		wasMoved = true;
	}
	
	/// <summary>
	/// Get current value between 0 and 1
	/// </summary>
	/// <returns>
	/// A <see cref="System.Single"/>
	/// </returns>
	float val
	{
		// For example, handle x 1 with left x -2 and d 4 gives 0.75.
		get { return (handle.position.x - leftLimit.position.x) * (1f/d); }
	}
	
	/// <summary>
	/// Gets the upper limit point
	/// </summary>
	/// <value>
	/// The upper limit.
	/// </value>
	Transform upperLimit
	{
		get { return leftLimit.position.y > rightLimit.position.y?leftLimit:rightLimit; }
	}
	
	/// <summary>
	/// Whether left limit is upper point
	/// </summary>
	/// <value>
	/// <c>true</c> if this left point is upper; otherwise, <c>false</c>.
	/// </value>
	bool isLeftUp
	{
		// This is false when both limits share a height, because upperLimit then returns the right
		// limit.
		get { return leftLimit == upperLimit && leftLimit.position.y != rightLimit.position.y; }
	}
	
	/// <summary>
	/// Gets the lower limit point
	/// </summary>
	/// <value>
	/// The lower limit.
	/// </value>
	Transform lowerLimit
	{
		// This uses <= while upperLimit uses >, so at equal heights lower is left and upper is
		// right.
		get { return leftLimit.position.y <= rightLimit.position.y?leftLimit:rightLimit; }
	}
	
	/// <summary>
	/// Whether left and right points are on different heights
	/// </summary>
	/// <value>
	/// <c>true</c> if dif y; otherwise, <c>false</c>.
	/// </value>
	bool difY
	{
		get { return leftLimit.position.y != rightLimit.position.y; }
	}	
}
