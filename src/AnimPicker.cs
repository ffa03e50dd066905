/*
 * Spawns one of a list of prefabs at (0,0,30), then hands it to two helpers: its Animation goes to
 * an AnimEnumerate, and a spine-named child transform (or the root) goes to a CameraOrbit as the
 * orbit target, before both are enabled. The GUI buttons cycle index with wraparound, and "Select"
 * destroys the current instance before spawning the chosen one. With no objects, the component
 * disables itself in Start, so OnGUI never indexes an empty array.
 */
using UnityEngine;

public class AnimPicker : MonoBehaviour {

    public AnimEnumerate animEnum;
    public CameraOrbit camOrbit;

    public GameObject[] objects;

    protected int index;

    protected GameObject current;

    private Rect rc = new Rect(80, Screen.height - 80, Screen.width - 100, 100);

	// Use this for initialization
	void Start () {
        if (objects == null || objects.Length == 0) {
            enabled = false;
            return;
        }

        SpawnGameObject();
	}

    void SpawnGameObject() {
        if (current != null) {
            // DestroyImmediate removes the old instance at once, before the new one is
            // instantiated.
            DestroyImmediate(current);
        }

        current = Instantiate(objects[index], new Vector3(0, 0, 30), Quaternion.identity) as GameObject;

        animEnum.anim = current.animation;
        camOrbit.target = FindSpine(current.transform);
        camOrbit.enabled = true;
        animEnum.enabled = true;

        // ResetModel rebuilds the state list from the new anim, so it must follow the anim
        // assignment above.
        animEnum.ResetModel();

    }

    Transform FindSpine(Transform parent) {
        Transform[] ts = parent.GetComponentsInChildren<Transform>();

        foreach (Transform t in ts) {
            // The first match in GetComponentsInChildren order wins, and only the two casings
            // shown are checked.
            if (t.name.Contains("spine") || t.name.Contains("Spine")) {
                return t;
            }
        }

        return parent;
    }

    private void OnGUI() {
        GUILayout.BeginArea(rc);

        GUILayout.BeginVertical();

        GUILayout.BeginHorizontal();
        if (GUILayout.Button("<", GUILayout.Width(100), GUILayout.Height(50))) {
            // Here "<" increases index, e.g. with 3 objects index 2 wraps to 0.
            index++;
            if (index >= objects.Length) {
                index = 0;
            }
        }
        if (GUILayout.Button("Select", GUILayout.Width(100), GUILayout.Height(50))) {
            SpawnGameObject();
        }
        if (GUILayout.Button(">", GUILayout.Width(100), GUILayout.Height(50))) {
            index--;
            if (index < 0) {
                index = objects.Length - 1;
            }
        }
        GUILayout.EndHorizontal();

        GUILayout.Label(objects[index].name);

        GUILayout.EndVertical();

        GUILayout.EndArea();
    }

	
	// Update is called once per frame
	void Update () {
	
	}
}
