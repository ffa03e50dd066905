/*
 * Drives an orthographic camera that follows a target inside a bounded scene and scrolls parallax
 * planes with it. Initialize measures the renderer bounds of Planes[0], which sets the scene
 * extent, and of the other planes. From the camera's visible size it derives the range the camera
 * may move in, then snaps into place. Each Update, when a hero and a TriangleAreaProperties object
 * exist, the area is sampled at the hero's position for a target ortho size and an x/y
 * displacement added to FollowTarget. AnimateCamera then damps size and position, clamps them, and
 * places each other plane between its minPos and maxPos by how far the camera has moved across its
 * x range.
 */
using UnityEngine;
using System;

//отслеживает персонажа и двигает камеру
public class Camera2D : MonoBehaviour
{
	public static readonly float CameraOrthoSize = 15;
	public static readonly float CameraSpeed = 3;
	
    // Core public properties
    public Transform FollowTarget;
    /// <summary>
    /// Target position, clamp range and plane bounds are all converted into this transform's local
    /// space.
    /// </summary>
    public Transform CameraParent;
    /// <summary>
    /// Planes[0] fixes the scene bounds and is never moved; the rest slide between minPos and
    /// maxPos. At least one entry is required, since GetPlanesBounds reads Planes[0]
    /// unconditionally.
    /// </summary>
    public CameraPlane[] Planes;
	/// <summary>
	/// Size the camera damps toward, less orthoZoom; while a hero and an area exist, Update
	/// overwrites it every frame from the area.
	/// </summary>
	public float targetOrto = 15;
	private float orthoZoomSpeed = 1;
	/// <summary>
	/// FollowTarget position plus the area's displacement, used instead of FollowTarget.position
	/// only while a hero and an area exist.
	/// </summary>
	private Vector3 followTarget = Vector3.zero;
    private Vector3 targetPosition;
    private Camera cam;
    public bool cameraEnable = true;

    /// <summary>
    /// x range the camera is clamped to, rebuilt by RecalculateCamera whenever the visible size
    /// changes.
    /// </summary>
    public Vector2 minCamPos;
    public Vector2 maxCamPos;
    public float halfScreenWidth;
    public float halfScreenHeight;


    private float camZ;

    /// <summary>
    /// orthographicSize at the last RecalculateCamera; a differing current size triggers
    /// recalculation in AnimateCamera.
    /// </summary>
    private float lastOrtho;

    private Bounds sceneBounds;
    private Vector3 staticCameraSize;
    private Vector3 sceneCameraSize;

    private Vector3 curVel = Vector3.zero;

    private TriangleAreaProperties area;

    private PropertyParams propParamsSize;
    private PropertyParams propParamsDisX;
    private PropertyParams propParamsDisY;
    private float orthoZoom;
    private Vector3 heroPos;

    private bool initialized;

    void Start() {
        Camera.main.backgroundColor = Color.black;
        Initialize();
    }
    public void Initialize() {
        // Guarded so the setup runs once, whether Start or another caller reaches it first.
        if (!initialized) {
            // Runs before targetOrto is replaced by the camera's size, so the size parameter
            // starts from the field's serialized value.
            InitOrthoSize();
            initialized = true;
            // Initialize main references
            cam = GetComponent<Camera>();
            targetOrto = cam.orthographicSize;

            // Order matters: RecalculateCamera reads sceneBounds from GetPlanesBounds, and
            // RecalculatePlaneBounds reads the sizes RecalculateCamera computes.
            GetPlanesBounds();
            RecalculateCamera();
            RecalculatePlaneBounds();

            SetCameraNow();
        }
    }
    private float orthoVel;
    void Update ()
    {
        // Area sampling needs both a hero and a TriangleAreaProperties object; otherwise the last
        // targets are kept.
        if (AdventureManager.Instance.Hero != null && area != null) {
            heroPos = AdventureManager.Instance.Hero.transform.position;
            propParamsSize.pos = heroPos;
            propParamsDisX.pos = heroPos;
            propParamsDisY.pos = heroPos;

            // Each PropertyParams is filled in place: pos is set to the hero position and value is
            // read back after GetProperty as the sampled result.
            area.GetProperty(propParamsSize);

            targetOrto = propParamsSize.value;

            area.GetProperty(propParamsDisX);
            area.GetProperty(propParamsDisY);

            if (FollowTarget != null)
                followTarget = new Vector3(FollowTarget.position.x + propParamsDisX.value,
                    FollowTarget.position.y + propParamsDisY.value,
                    FollowTarget.position.z);
        }

        if (cameraEnable)
        {
            AnimateCamera (false);
        }

    }

    private void InitOrthoSize() {
        // Without this object, area stays null, Update skips sampling and the camera follows
        // FollowTarget.position directly.
        area = FindObjectOfType(typeof(TriangleAreaProperties)) as TriangleAreaProperties;
        if (area != null)
        {
            propParamsSize = new PropertyParams();
            propParamsSize.Initialize();
            propParamsSize.value = targetOrto;

            propParamsDisX = new PropertyParams { property = AreaProperty.DISPLACEMENT_X };
            propParamsDisX.Initialize();
            propParamsDisX.value = 0;

            propParamsDisY = new PropertyParams { property = AreaProperty.DISPLACEMENT_Y };
            propParamsDisY.Initialize();
            propParamsDisY.value = 0;
        }
        else if (Debugger.DebugLog)
            Debug.Log("Object with TriangleAreaProperties not found");
    }

    //Zoom the camera view in by the given amount at the given speed
    public void OrthoZoom(float zoom, float speed)
    {
        // orthoZoom is subtracted from targetOrto, so zoom 5 on a target of 15 damps toward 10.
        // speed multiplies the time step given to SmoothDamp, so a speed of 2 converges about
        // twice as fast.
        orthoZoom = zoom;
        orthoZoomSpeed = speed;
    }

    public void SetOrthoSize(float size)
    {
        // Zeroing orthoVel drops any momentum toward the old size; the new size is still damped,
        // not set.
        targetOrto = size;
        orthoVel = 0;
    }

    public void SetOrthoSize() {
        // Snaps rather than damps: the size is set directly and both velocities are cleared.
        // Displacements reuse the values from the last Update.
        if (AdventureManager.Instance.Hero != null) {
            heroPos = AdventureManager.Instance.Hero.transform.position;
            if (area != null) {
                propParamsSize.pos = heroPos;
                area.GetProperty(propParamsSize);
                targetOrto = propParamsSize.value;

                if (FollowTarget != null) {
                    followTarget = new Vector3(FollowTarget.position.x + propParamsDisX.value,
                        FollowTarget.position.y + propParamsDisY.value,
                        FollowTarget.position.z);
                }
            }
        }
        else if (Debugger.DebugLog)
            Debug.Log("Nie ma misia na scenie...");

        cam.orthographicSize = targetOrto;
        orthoVel = 0;
        curVel = Vector3.zero;

        RecalculateCamera();
        SetCameraNow();
    }

    private void AnimateCamera(bool now)
    {
        bool middle = false;
        
            if (!Mathf.Approximately(cam.orthographicSize, targetOrto - orthoZoom))
            {
                // Smooth time is 0.5 seconds and the change rate is capped at 60 units per second.
                cam.orthographicSize = Mathf.SmoothDamp(cam.orthographicSize, targetOrto - orthoZoom, ref orthoVel,
                                                        0.5f, 60, Time.deltaTime*orthoZoomSpeed);
            }

            // The clamp range depends on the visible size, so it is rebuilt only when the size
            // differs from the one it was last computed for.
            if (!Mathf.Approximately(cam.orthographicSize, lastOrtho))
            {
                RecalculateCamera();
            }

            if (FollowTarget != null) {
            if (AdventureManager.Instance.Hero != null && area != null) {
                // The target is converted into CameraParent's local space, and z is pinned to the
                // camera's cached depth so only x and y move.
                targetPosition = CameraParent.InverseTransformPoint(followTarget);
            }
            else {
                targetPosition = CameraParent.InverseTransformPoint(FollowTarget.position);
            }
            targetPosition.z = camZ;
        }

            Vector3 targetClamped = targetPosition;
            // Clamping uses lastOrtho, the size the range was last computed for.
            ClampPosition(ref targetClamped, lastOrtho);
            if (now || middle)
            {
            // An immediate move jumps straight to the clamped target and drops positional
            // momentum.
            curVel = Vector3.zero;
        }
        else
        {
            // Damping starts from the clamped current position, so a camera outside the range is
            // pulled in first; the result is clamped again.
            Vector3 curClamped = transform.localPosition;
            ClampPosition(ref curClamped, lastOrtho);
            targetClamped = Vector3.SmoothDamp(curClamped, targetClamped, ref curVel, 0.5f, 60, Time.deltaTime);
            ClampPosition(ref targetClamped, lastOrtho);
        }

            // Calculate how far along the scene we have moved the camera
            float camT = Mathf.InverseLerp(minCamPos.x, maxCamPos.x, targetClamped.x);

            transform.localPosition = targetClamped;

            // Move planes to maintain their relative positions to the camera
            for (int i = 1; i < Planes.Length; ++i)
            {
                // camT is 0 at minCamPos.x and 1 at maxCamPos.x. With a range of -10..30 and x at
                // 10 it is 0.5, which puts each plane halfway between its minPos and maxPos. Equal
                // range ends give 0.
                Planes[i].plane.transform.localPosition = Vector3.Lerp(Planes[i].minPos, Planes[i].maxPos, camT);
            }
    }

    public void ClampPosition(ref Vector3 pos, float orthoSize)
    {
        pos.x = Mathf.Clamp(pos.x, minCamPos.x, maxCamPos.x);
		// y is held between orthoSize and 30 - orthoSize, independent of minCamPos.y and
		// maxCamPos.y. Size 10 allows 10..20, and size 15 fixes y at 15.
		pos.y = Mathf.Clamp(pos.y, orthoSize, 30 - orthoSize);
    }

    public void SetFollowTarget(Transform tr, bool now)
    {
        FollowTarget = tr;
        if (now)
        {
            SetCameraNow();
        }
    }

    public void SetCameraNow()
    {
        AnimateCamera(true);
    }

    /// <summary>
    /// Walks the transform and all its descendants, adding each renderer's bounds after converting
    /// the min and max corners into CameraParent space.
    /// </summary>
    public void GetBoundsEx(Transform plane, ref Bounds bounds, ref bool hasBounds)
    {
        if (plane.renderer != null)
        {
                // hasBounds keeps the first renderer from being merged with the default zero-size
                // Bounds at the origin.
                if(hasBounds) {
                    Bounds newBound = plane.renderer.bounds;
                    Vector3 min = CameraParent.InverseTransformPoint(newBound.min);
                    Vector3 max = CameraParent.InverseTransformPoint(newBound.max);
                    newBound.SetMinMax(min, max);

                        bounds.Encapsulate(newBound);
                } else {
                    bounds = plane.renderer.bounds;
                    Vector3 min = CameraParent.InverseTransformPoint(bounds.min);
                    Vector3 max = CameraParent.InverseTransformPoint(bounds.max);
                    bounds.SetMinMax(min, max);
                    hasBounds = true;
                }
        }
        for (int i = 0; i < plane.GetChildCount(); ++i)
        {
            GetBoundsEx(plane.GetChild(i), ref bounds, ref hasBounds);
        }
    }

    public Bounds GetBounds(Transform plane)
    {
        Bounds bounds = new Bounds();
        bool hasBounds = false;
        GetBoundsEx(plane, ref bounds, ref hasBounds);
        // A plane tree with no renderer anywhere has no extent, so this throws instead of
        // returning the empty default.
        if (!hasBounds)
        {
            throw new UnityException("Plane " + plane.name + " has no renderer attached to itself nor it's children");
        }
        return bounds;
    }

    private void GetPlanesBounds()
    {
        // Get the scene bounds by checking all planes' bounds

        // The first plane will be our basic scene plane
        sceneBounds = GetBounds(Planes[0].plane);

        // Get all other planes' bounds
        for (int i = 1; i < Planes.Length; ++i)
        {
            // For Auto planes, the scene-placed position becomes minPos and their bounds are
            // measured; other planes keep their serialized positions.
            if (Planes[i].Auto) { Planes[i].minPos = Planes[i].plane.localPosition;
            }


            if (Planes[i].Auto)
                Planes[i].bounds = GetBounds(Planes[i].plane);
        }
    }

    public void RecalculateCamera()
    {
        float orthographicSize = cam.orthographicSize;
        // Visible area in world units: size 15 at aspect 16/9 gives about 53.3 by 30.
        staticCameraSize = new Vector3(orthographicSize * 2 * cam.aspect, orthographicSize * 2, 0);

        // Subtract camera orthographic size to get actual scene dimensions
        sceneCameraSize = sceneBounds.size - staticCameraSize;

        // The camera should not go outside of the scene
        halfScreenWidth = staticCameraSize.x * 0.5f;
        halfScreenHeight = staticCameraSize.y * 0.5f;

        // The 0.05 margin keeps the view edge just inside the scene. Scene x 0..100 with a half
        // width of 26.67 gives a range of 26.72..73.28.
        minCamPos.x = sceneBounds.min.x + halfScreenWidth + 0.05f;
        maxCamPos.x = sceneBounds.max.x - halfScreenWidth - 0.05f;

        minCamPos.y = sceneBounds.min.y + orthographicSize;
        maxCamPos.y = sceneBounds.max.y - orthographicSize;
        
        // A scene narrower than the view pins x to the scene centre.
        if (minCamPos.x > maxCamPos.x)
        {
            minCamPos.x = sceneBounds.center.x;
            maxCamPos.x = minCamPos.x;
        }

        if (minCamPos.y < maxCamPos.y)
        {
            minCamPos.y = orthographicSize;
            maxCamPos.y = orthographicSize;
        }

        // The y range stored last is -orthographicSize..orthographicSize.
        minCamPos.y = -orthographicSize;
        maxCamPos.y = orthographicSize;

        lastOrtho = cam.orthographicSize;
        // camZ keeps the camera's depth so AnimateCamera never changes z.
        camZ = cam.transform.localPosition.z;
    }

    private void RecalculatePlaneBounds()
    {
        for (int i = 1; i < Planes.Length; ++i)
        {
            // For depth keep the min and max position in the same Z as the plane
            Planes[i].minPos.z = Planes[i].plane.localPosition.z;
            Planes[i].maxPos.z = Planes[i].plane.localPosition.z;

            // Non-Auto planes keep their serialized minPos and maxPos in x and y.
            if (!Planes[i].Auto)
                continue;

            Bounds planeBounds = Planes[i].bounds;

            // Subtract camera orthographic size to get actual plane dimensions
            Vector3 planeCameraSize = planeBounds.size - staticCameraSize;

            // Initialize maxPos to minPos... we will fifure it out now
            Planes[i].maxPos = Planes[i].minPos;

            // Depending on plane's orientation, we move its far end
            // to match the plane start to in-sync camera and background movement on scene end
            // .. on X we know that slope is always horizontal
            if (planeCameraSize.x < sceneCameraSize.x)
            {
                // *** This plane is entirely inside the scene ***
                if (!Mathf.Approximately(sceneCameraSize.x, 0))
                {
                    // At camT 1 the plane is shifted by the gap between the scene's and the
                    // plane's right edges. With scene max.x 100, plane max.x 60 and minPos.x 0,
                    // maxPos.x becomes 40, so both right edges line up at the scene end.
                    Planes[i].maxPos.x = sceneBounds.max.x - planeBounds.max.x + Planes[i].minPos.x;
                }
                else
                {
                    // for zero slope just leave it at 0
                    Planes[i].maxPos.x = Planes[i].minPos.x;
                }
                Planes[i].maxPos.y = Planes[i].minPos.y; // ... so no rise
            }
            else
            {
                // Same shift when the plane is at least as wide as the scene, except that a scene
                // travel within 0.1 of zero counts as no travel.
                if (Mathf.Abs(sceneCameraSize.x) > 0.1f)
                    Planes[i].maxPos.x = sceneBounds.max.x - planeBounds.max.x + Planes[i].minPos.x;
                else
                    Planes[i].maxPos.x = Planes[i].minPos.x;
                Planes[i].maxPos.y = Planes[i].minPos.y; // ... so no rise
            }
        }
    }

    /// <summary>
    /// minPos and maxPos are the endpoints lerped by camT; bounds is measured at start and not
    /// serialized. Auto derives minPos and maxPos from bounds.
    /// </summary>
    [System.Serializable]
    public class CameraPlane
    {
        public Transform plane;
        public Vector3 minPos;
        public Vector3 maxPos;
        [System.NonSerialized]
        public Bounds bounds;
        public bool Auto = true;
    }
}
