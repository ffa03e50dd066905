/*
 * Orbits the camera around target at distance using yaw x and pitch y, and sets the position to
 * rotation times (0,0,-distance) plus the target position. In the editor, mouse drag orbits and
 * the scroll wheel zooms; on devices, one finger orbits and two fingers pinch to zoom. The angles
 * start from the camera's own Euler angles. Target must be set before input arrives, and
 * AnimPicker assigns it before enabling this component.
 */
using UnityEngine;



public class CameraOrbit : MonoBehaviour
{
    public Transform target;

    public float distance = 5.0f;
    public float xSpeed = 125.0f;
    public float ySpeed = 50.0f;
	public float distanceSpeed = 1.0f;
    public float orbitSpeed = 0.02f;

    private float x = 0.0f;
    private float y = 0.0f;

    /// <summary>
    /// Looked up by object name in Start and used only to show the screen size.
    /// </summary>
    private GUIText debugGuiText;
    protected Vector2 sv1;    // screen coordinate vector 1 (first touch point)
    protected Vector2 sv2;    // screen coordinate vector 2 (second touch point)
    protected float baseScale;    
    private bool inDrag;

    // Use this for initialization
    void Start()
    {
        Vector3 angles = transform.eulerAngles;
        x = angles.y;
        // Euler y is yaw and Euler x is pitch, which is why they swap here.
        y = angles.x;

        debugGuiText = GameObject.Find("guiText").guiText;
        debugGuiText.text = Screen.width + " x " + Screen.height;

    }

    void LateUpdate()
    {
        if (Application.isEditor)
        {
            float wheel = Input.GetAxis("Mouse ScrollWheel") * distanceSpeed;
            // Scrolling alone also re-places the camera, so zoom works without a held button.
            if (Input.GetMouseButton(0) || !Mathf.Approximately(wheel, 0))
            {
				distance -= wheel;
                // Horizontal speed scales with distance, so the orbit turns faster when zoomed
                // out.
                x += Input.GetAxis("Mouse X") * xSpeed * distance * orbitSpeed;
                y -= Input.GetAxis("Mouse Y") * ySpeed * orbitSpeed;
                Quaternion rotation = Quaternion.Euler(y, x, 0);
                Vector3 position = rotation * new Vector3(0.0f, 0.0f, -distance) + target.position;
                transform.rotation = rotation;
                transform.position = position;
            }
        }
        else
        {

            // do nowe fajne pinch + szybkie scrollowanie
            if (Input.touchCount == 1)
            {
                /*
                 * JEDEN PALEC
                 * */
                inDrag = false;
 
                // Only the Moved phase changes the view; the other phases leave it as it is.
                Touch touch = Input.GetTouch(0);
                switch (touch.phase)
                {
                case TouchPhase.Moved:
                    // Touch deltas are scaled by a further 0.1 compared with the mouse path.
                    x += Input.GetTouch(0).deltaPosition.x * xSpeed * distance * orbitSpeed *0.1f;
                    y -= Input.GetTouch(0).deltaPosition.y * ySpeed * orbitSpeed * 0.1f; 
                    Quaternion rotation = Quaternion.Euler(y, x, 0);
                    Vector3 position = rotation * new Vector3(0.0f, 0.0f, -distance) + target.position;
                    transform.rotation = rotation;
                    transform.position = position;
                    break;
                }


            } else if (Input.touchCount == 2) {

                // On the first two-finger frame the current spread becomes the baseline, so zoom
                // starts without a jump.
                if (!inDrag) {
                    inDrag = true;
                    sv1 = Input.GetTouch(0).position;
                    sv2 = Input.GetTouch(1).position;
                    baseScale = Vector3.Distance(sv1, sv2);
                }

                Vector2 tv1 = Input.GetTouch(0).position;    // new touch vector 1
                Vector2 tv2 = Input.GetTouch(1).position;    // new touch vector 2
                // get the amount difference
                distance -= (Vector2.Distance(tv1, tv2) - baseScale) * 0.02f;
                // Resetting the baseline each frame makes the zoom step incremental: fingers
                // moving from 200 to 250 pixels apart cut distance by 50 × 0.02 = 1.
                baseScale = Vector2.Distance(tv1, tv2); 
                sv1 = tv1;
                sv2 = tv2;


                Quaternion rotation = Quaternion.Euler(y, x, 0);
                Vector3 position = rotation * new Vector3(0.0f, 0.0f, -distance) + target.position;
                transform.rotation = rotation;
                transform.position = position;
            } else {
                // Zero or three or more touches clear inDrag, so the next pinch takes a fresh
                // baseline.
                inDrag = false;
            }
        }
    }
}
