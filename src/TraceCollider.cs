using UnityEngine;

/// <summary>
/// One a scene. Each frame it raycasts the mouse (or the first touch) through cameras, in order:
/// the first camera whose ray hits a BrodcastCollider wins. A press goes to that collider; while
/// held, the same collider gets DragInput and the collider under the pointer gets focus on/off;
/// the release goes to the pressed collider even if input was turned off meanwhile.
/// </summary>
public class TraceCollider : MonoBehaviour
{
	/// <summary>
	/// No cameras: no new press reaches anything.
	/// </summary>
	public static readonly CameraData[] NullCameraData = new CameraData[0];
	/// <summary>
	/// A second press on the same collider within this many seconds (real time, since popups stop
	/// scaled time) is a double click.
	/// </summary>
	public static readonly float DoubleClickTime = 0.3f;
	
	public CameraData[] cameras = NullCameraData;
	/// <summary>
	/// The last press (or focus on) hit; callers read Hit.point while handling it.
	/// </summary>
	public RaycastHit Hit;
	
	private static TraceCollider instance;
	
	/// <summary>
	/// The one in the loaded scene. A level load destroys the old one, which then compares equal
	/// to null, so the next read finds the new scene's one.
	/// </summary>
	public static TraceCollider Instance
	{
		get
		{
			if (instance == null)
			{
				instance = (TraceCollider)FindObjectOfType(typeof(TraceCollider));
			}
			return instance;
		}
	}
	
	private BrodcastCollider pressed;
	private BrodcastCollider focused;
	private Camera pressCamera;
	private float pressDepth;
	private BrodcastCollider lastPressed;
	private float lastPressTime;
	
	void Update()
	{
		Vector3 position;
		bool down, held, up;
		if (Input.touchCount > 0)
		{
			Touch touch = Input.GetTouch(0);
			position = touch.position;
			down = touch.phase == TouchPhase.Began;
			up = touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled;
			held = !up;
		}
		else
		{
			position = Input.mousePosition;
			down = Input.GetMouseButtonDown(0);
			held = Input.GetMouseButton(0);
			up = Input.GetMouseButtonUp(0);
		}
		
		RaycastHit hit;
		Camera cam;
		if (down)
		{
			BrodcastCollider target = Trace(position, out hit, out cam);
			if (target != null)
			{
				float now = Time.realtimeSinceStartup;
				Hit = hit;
				pressed = target;
				focused = target;
				pressCamera = cam;
				// Drag points lie in the plane through the hit point facing the camera.
				pressDepth = Vector3.Dot(hit.point - cam.transform.position, cam.transform.forward);
				target.isDoubleClick = target == lastPressed && now - lastPressTime < DoubleClickTime;
				lastPressed = target;
				lastPressTime = now;
				if (Debugger.DebugLog) Debug.Log("[TraceCollider] InputBegan " + target.name + (target.isDoubleClick ? " (double click)" : ""));
				target.Raise(InputPhase.InputBegan);
			}
		}
		else if (held && pressed != null)
		{
			if (pressCamera != null)
			{
				pressed.RaiseDrag(pressCamera.ScreenToWorldPoint(new Vector3(position.x, position.y, pressDepth)));
			}
			BrodcastCollider target = Trace(position, out hit, out cam);
			if (target != focused)
			{
				if (focused != null)
				{
					focused.Raise(InputPhase.InputFocusOff);
				}
				focused = target;
				if (target != null)
				{
					Hit = hit;
					target.Raise(InputPhase.InputFocusOn);
				}
			}
		}
		
		if (up && pressed != null)
		{
			BrodcastCollider released = pressed;
			BrodcastCollider left = focused;
			pressed = null;
			focused = null;
			if (left != null && left != released)
			{
				left.Raise(InputPhase.InputFocusOff);
			}
			released.Raise(InputPhase.InputEnded);
		}
	}
	
	/// <summary>
	/// The BrodcastCollider on the nearest collider that the first possible camera's ray hits in
	/// that camera's mask, or null.
	/// </summary>
	private BrodcastCollider Trace(Vector3 position, out RaycastHit hit, out Camera cam)
	{
		for (int i = 0; cameras != null && i < cameras.Length; i++)
		{
			cam = cameras[i].camera;
			if (cam == null)
			{
				continue;
			}
			if (Physics.Raycast(cam.ScreenPointToRay(position), out hit, Mathf.Infinity, cameras[i].mask))
			{
				BrodcastCollider target = hit.collider.GetComponent<BrodcastCollider>();
				if (target != null)
				{
					return target;
				}
			}
		}
		hit = new RaycastHit();
		cam = null;
		return null;
	}
}
