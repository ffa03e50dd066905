/*
 * Handles the hero's trigger contacts by tag: hazards "01" to "04", "kaczka" pickups, "Respawn",
 * "Finish", and other tags read as integer path ids. Each hazard hit raises ileRaki. The third hit
 * calls kwak.Porazka, and earlier ones set main.restart and run Czekaj, which ends in a fade-out
 * restart. New contacts are skipped while main.restart is true.
 */
using UnityEngine;
using System.Collections;

public class UszatKolizje : MonoBehaviour {
	// to sie zadeklaruje w Start gry
	public Kaczki kwak;
	public mainKaczki main;
	
	public Transform tutaj;
	public Transform tutaj2;
	public GameObject strzalka;
	
	public int ileRaki;
	
	private int collIn;
	private int collOut;
	private int oldIn;
	private int oldOut;
	
	public bool rakKolizja;
	
	public GameObject[] rak = new GameObject[2];
	
	public void Init() {
		ileRaki = 0;
		collIn = 0;
		collOut = 0;
		oldIn = 0;
		oldOut = 0;
		strzalka.SetActiveRecursively(false);
		rakKolizja = false;
	}
	
	void OnTriggerEnter(Collider collider) {
		if(main != null && main.restart == false) {
			// wejscie w raka
			if(collider.tag == "01" || collider.tag == "02" || collider.tag == "03" || collider.tag == "04") {
				AdventureManager.Instance.Hero.StopSwiming();
				AdventureManager.Instance.PlaySpeech(494, true);
				
				main.restart = false;
				rakKolizja = true;
				ileRaki++;
				
				// The hazard index comes from the tag's digits: "03" gives 3 minus 1, so rakId is
				// 2, which mainKaczki uses to rebuild walk areas.
				kwak.rakId = int.Parse(collider.tag.Substring(1)) - 1;
				Debug.Log(kwak.rakId);
				
				if(ileRaki == 3) {
					main.lifeTab.animation.Play();
					AdventureManager.Instance.PlaySpeech(493, true);
					kwak.Porazka();
				}
				else {
					main.restart = true;
					StartCoroutine(Czekaj());
				}
			}
			// wejscie w kaczke
			if(collider.tag == "kaczka") {
				kwak.ZbierzKaczke(collider);
				// The fifth duck shows the looping arrow, enables the finish trigger and calls
				// ZebraneAll.
				if(kwak.zebrane == 5) {
					AdventureManager.Instance.PlaySpeech(491, true);
					strzalka.SetActiveRecursively(true);
					strzalka.animation.wrapMode = WrapMode.Loop;
					strzalka.animation.Play("007_strzalka");
					kwak.finishColl.active = true;
					
					kwak.ZebraneAll();
				}
				else {
					AdventureManager.Instance.PlaySpeech(495, true);
				}
			}
			// wejscie w miejsce resetu
			if(collider.tag == "Respawn") {
				AdventureManager.Instance.PlaySpeech(492, true);
				AdventureManager.Instance.Hero.MoveTo(tutaj.position);
			}
			// wejscie na koniec
			if(collider.tag == "Finish") {
				kwak.Koniec();
			}
			
			// wejscie na sciezke
			if(collider.tag != "Respawn" && collider.tag != "kaczka" && collider.tag != "rak" && collider.tag != "Finish") {
				// collIn holds the current path and collOut the one crossed into, with 0 meaning
				// empty. The second entry calls ZmianaTrasy and remembers both, and further
				// entries are ignored while both are set.
				if(collIn == 0) {
					collIn = int.Parse(collider.tag);
				}
				else if(collOut == 0) {
					collOut = int.Parse(collider.tag);
					kwak.ZmianaTrasy(collOut);
					oldOut = collOut;
					oldIn = collIn;
				}
			}
		}
	}
	
	void OnTriggerExit(Collider collider) {
		if(main != null) {
			// wyjscie ze sciezki
			if(collider.tag != "rak" && collider.tag != "kaczka" && collider.tag != "Finish" && collider.tag != "Respawn") {
				// Leaving the first path moves the second into collIn. Leaving the second reverts
				// to oldIn if it was the last path switched to.
				if(collIn == int.Parse(collider.tag)) {
					collIn = collOut;
					collOut = 0;
				}
				if(collOut == int.Parse(collider.tag)) {
					if(collOut == oldOut) {
						kwak.ZmianaTrasy(oldIn);
					}
					collOut = 0;
				}
			}
		}
	}
	
	// Use this for initialization
	void Start () {
		// Finds the scene objects by name and tag, then Init resets the counters and hides the
		// arrow.
		kwak = GameObject.Find("CameraPlane").GetComponent<Kaczki>();
		main = GameObject.Find("Game").GetComponent<mainKaczki>();
		
		tutaj = GameObject.Find("Tutaj").transform;
		strzalka = GameObject.Find("STRZK_item");
		rak[0] = GameObject.FindWithTag("Uklad2");
		rak[1] = GameObject.FindWithTag("Uklad3");
		
		Init();
		rakKolizja = false;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void WykonajRestart() {
		kwak.WykonajRestart();
		main.fade.PrepareToFadeOut();
		main.fade.StartFade(Fade2.FadeOut);
		main.restart = false;
	}
	
	/// <summary>
	/// Detaches and hides the UI, plays the hit animation, then restarts after 1.5 s.
	/// WykonajRestart clears main.restart so contacts count again.
	/// </summary>
	IEnumerator Czekaj() {
		main.OnDetach();
		main.minigameUI.HideUI();
		yield return new WaitForSeconds(0.04f);
		kwak.Uszat.animation.CrossFade("hit", 0.4f);
		yield return new WaitForSeconds(1.5f);
		WykonajRestart();
	}
}
