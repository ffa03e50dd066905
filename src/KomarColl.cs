/*
 * When the nazwaUszata object enters, calls orzech.Ugryziony unless main.ugryzienie or main.pauza
 * is set.
 */
using UnityEngine;

public class KomarColl : MonoBehaviour {
	public Orzechy orzech;
	public string nazwaUszata = "MisUszatekChodzi";
	
	void OnTriggerEnter(Collider mojcoll) {
		if(mojcoll.gameObject.name == nazwaUszata && !orzech.main.ugryzienie && !orzech.main.pauza) {
			orzech.Ugryziony();
		}
	}
}
