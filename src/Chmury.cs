using UnityEngine;

public class Chmury : MonoBehaviour {

    Transform Uszat;
    public string nazwaPlanu = "Bkg";
    public float regulacja = -33;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
        // Looks the named object up each frame until found, then follows its x; with regulacja
        // -33, x is 33 greater.
        if (GameObject.Find(nazwaPlanu)&&Uszat == null)
            Uszat = GameObject.Find(nazwaPlanu).transform;
        
        if (Uszat != null)
            transform.position = new Vector3(Uszat.transform.position.x - regulacja,transform.position.y, transform.position.z);
	}
}
