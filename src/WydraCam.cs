/*
 * Moves this object on y to follow the wydra transform, held between the lower and upper limit
 * transforms. x and z stay at the upper limit's values. Initialize sets the BoxCollider width to
 * the main camera's visible width and places the object at the upper limit.
 */
using UnityEngine;

[RequireComponent(typeof(BoxCollider))]
public class WydraCam : MonoBehaviour
{
    public Transform camUpperLimitTransform;
    public Transform camLowerLimitTransform;
    public Wydra wydra;
    private Transform t_wydra;

    private Vector3 p;//position

	void Start()
	{
		Initialize();
	}

    public void Restart()
    {
        Initialize();
    }

    void Initialize()
    {
        t_wydra = wydra.transform;
        Transform[] items = GetComponent<Pompki>().inventoryItems;
        p = camUpperLimitTransform.position;

        // Visible width of an orthographic camera: aspect 1.5 with size 5 gives 15 units. The
        // collider's y and z sizes are kept.
        Vector3 screenSize = new Vector3(Camera.main.aspect * Camera.main.orthographicSize * 2, GetComponent<BoxCollider>().size.y, GetComponent<BoxCollider>().size.z);
        GetComponent<BoxCollider>().size = screenSize;

        transform.position = camUpperLimitTransform.position;
    }
	
	// Update is called once per frame
	void Update ()
	{
        // p follows wydra only while it is between the limits. Otherwise p keeps its last y, and
        // the clamps below keep it in range if the limits move.
        if (t_wydra.position.y <= camUpperLimitTransform.position.y)
        {
            if (t_wydra.position.y >= camLowerLimitTransform.position.y)
            {
                p.y = t_wydra.position.y;
            }
        }

        if (p.y > camUpperLimitTransform.position.y)
        {
            p.y = camUpperLimitTransform.position.y;
        }
        if (p.y < camLowerLimitTransform.position.y)
        {
            p.y = camLowerLimitTransform.position.y;
        }
        
        transform.position= p;
    }
}
