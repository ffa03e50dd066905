/*
 * Runs a nut-gathering minigame around a walking character found by name. It counts nuts collected
 * in `zebrane` (six slots) and bites in `failSuma`. Each frame it moves its own object along z to
 * follow the character and toggles a particle emitter while the character walks inside the search
 * areas. `ZbierzOrzech` shows each nut; the sixth reveals the arrow, sets the all-collected flag
 * and starts staggered blinking. `Ugryziony` halts the character. The third bite starts
 * `KoniecPorazka`, while earlier ones set the bite flags on `mainOrzechy` and fade out a second
 * later. `mainOrzechy.OnFadeFinish` then calls `WykonajRestart` and `Init`.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Orzechy : MonoBehaviour
{
	// Inventory reads this as the "not made" value of PublicFlags.ORZECHOWYWYCIAG (flag 51, enum_00_Inventory_lemoniada_jest_tak = 0 in AdventureGame.cs).
	public const int NIE_ZROBIONY = 0;
	public int failSuma;
	public mainOrzechy main;
	private int indexMenu;

	public Transform Uszat;
	public int Poziom;
	public GameObject strzalka;
	public GameObject strzalkaColl;
	public BrodcastCollider[] kolidery;
	public List<GameObject> kamera;
	public int zebrane;
	public bool sukces;
	private GameObject podnoszonyOrzech;
	public List<GameObject> orzeszek;
	public GameObject[] orzechMiga;
	public List<GameObject> komar;
	public List<ParticleEmitter> gwiazdka;
	public GameObject misStart;
	public NavMeshAgent navAgent;
	public List<TriangleAreaGroup> searchAreaList;
	public GameObject puszek;
	public int flagaTejMinigry = 24;
	public int skipDialog = 216;
	public int biteDialog = 359;
	public int sukcesDialog = 241;
	public int failDialog = 217;
	public int ostatniFailDialog = 218;
	public string nazwaUszata = "MisUszatekChodzi";
	AdventureNPC npc;
	bool hit = false;
	
	void Start()
	{
		// Lookup and setup happen only when no character was assigned beforehand. `puszek` is
		// parented to the character at its origin, and the sting clip plays once at 0.8 speed.
		if (GameObject.Find(nazwaUszata) != null && Uszat == null)
		{
			Uszat = GameObject.Find(nazwaUszata).transform;
			navAgent = Uszat.GetComponent<NavMeshAgent>();
			puszek.transform.parent = Uszat;
			puszek.transform.localPosition = new Vector3(0, 0, 0);
			npc = Uszat.GetComponent<AdventureNPC>();
			Uszat.animation["sting"].wrapMode = WrapMode.Once;
			Uszat.animation["sting"].speed = 0.8f;
			Uszat.gameObject.AddComponent<AudioListener>();
		}
		if (npc == null && Uszat != null)
			npc = Uszat.GetComponent<AdventureNPC>();
		Poziom = AdventureManager.Instance.GetFlagValue(AdventureGame.flag_Difficulty);
		failSuma = 0;
		Init();
	}

	public void Init()
	{
		Uszat.animation.Stop();
		Uszat.animation.Play("idle_1");
		AdventureManager.Instance.SetFlagValue(AdventureGame.flag_Orzechy_MG_Czy_wszystkie_zebrane, 0);
		zebrane = 0;
		sukces = false;
		// Assumes six entries in `orzeszek`, `gwiazdka` and `orzechMiga`, and re-enables adventure
		// items 93 through 98 (i = 5 gives 98).
		for (int i = 0; i < 6; i++)
		{
			orzeszek[i].renderer.enabled = false;
			gwiazdka[i].ClearParticles();
			AdventureManager.Instance.FindItem<BaseAdventureItem>(93 + i).SetActive(true);
			AdventureManager.Instance.FindItem<BaseAdventureItem>(93 + i).SetVisible(true);
			orzechMiga[i].animation.Stop();
		}
		strzalka.renderer.enabled = false;
		strzalkaColl.collider.enabled = false;
		komar[0].GetComponent<KomarRot>().Os = 0;
		komar[1].GetComponent<KomarRot>().Os = 0;
		komar[2].GetComponent<KomarRot>().Os = 0;
		kamera[0].transform.position = new Vector3(0, 200, -200);
		kamera[1].transform.localPosition = new Vector3(40.12621f,15f,0);
		puszek.particleEmitter.emit = false;
		puszek.GetComponent<ParticleEmitter>().ClearParticles();
		npc.enabled = true;
		// Stopping by name only reaches coroutines started by name, as `OrzechyMigaja` is in
		// `ZbierzOrzech`.
		StopCoroutine("OrzechyMigaja");
	}

	void Update()
	{
		if (Uszat != null)
		{
			// The object follows only while the character's z is strictly between 20 and 100,
			// staying 220 behind it.
			if (Uszat.transform.position.z < 100 && Uszat.transform.position.z > 20)
			{
				transform.position = new Vector3(transform.position.x, transform.position.y, Uszat.transform.position.z - 220);
			}
		}
		
		hit = false;
		// No early exit; `hit` ends true if any area contains the character.
		for (int i = 0; i < searchAreaList.Count; i++)
		{
			if (searchAreaList[i].HitTest(Uszat.position))
			{
				hit = true;
			}
		}

		// Emission turns on inside an area above speed 1 and off outside or below 1. A speed of
		// exactly 1 keeps the current state.
		if (puszek.particleEmitter.emit)
		{
			if (!hit || npc.speed < 1)
			{
				puszek.particleEmitter.emit = false;
			}
		}
		else if (hit && npc.speed > 1)
		{
			puszek.particleEmitter.emit = true;
		}
	}

	public void Ugryziony()
	{
		npc.enabled = false;
		MisStop(false);
		main.OnDetach();
		Uszat.animation.CrossFade("sting", 0.5f);
		failSuma++;
		// Only the third bite ends the game; the first two queue a fade-out that `mainOrzechy`
		// answers with a partial restart keeping `failSuma`.
		if (failSuma == 3)
		{
			main.lifeTab.animation.Play();
			StartCoroutine(KoniecPorazka());
		}
		if (failSuma < 3)
		{
			main.ugryzienie = true;
			main.pauza = true;
			main.minigameUI.HideUI();
			AdventureManager.Instance.PlaySpeech(biteDialog);
			StartCoroutine(WaitForSpeech(1));

		}
	}

	/// <summary>
	/// `idle` chooses whether `idle_5` is cross-faded; either way, hover icons are hidden, queued
	/// cutscenes are cancelled and the agent's path is cleared.
	/// </summary>
	public void MisStop(bool idle)
	{
		AdventureManager.Instance.cursor.HideIcons();
		CutsceneManager.Instance.CancelQueueCutscene();
		navAgent.enabled = false;
		navAgent.enabled = true;
		if (idle)
		{
			Uszat.animation.CrossFade("idle_5");
		}
		navAgent.Stop();
		navAgent.ResetPath();
	}

	IEnumerator WaitForSpeech(float czas)
	{
		yield return new WaitForSeconds(czas);
		main.fade.PrepareToFadeOut();
		main.fade.StartFade(Fade2.FadeOut);
	}

	public void ZbierzOrzech()
	{
		// `zebrane` is both the count and the index of the next nut to show, e.g. the third call
		// shows `orzeszek[2]` and leaves `zebrane` at 3.
		orzeszek[zebrane].renderer.enabled = true;
		orzeszek[zebrane].animation.Play("002_orzeszek");
		zebrane++;
		AdventureManager.Instance.PlaySfx("orzech");
		if (zebrane == 6)
		{
			strzalka.renderer.enabled = true;
			strzalkaColl.collider.enabled = true;
			AdventureManager.Instance.SetFlagValue(AdventureGame.flag_Orzechy_MG_Czy_wszystkie_zebrane, 1);
			StartCoroutine("OrzechyMigaja");
		}
	}

	IEnumerator OrzechyMigaja()
	{
		for (int i = 0; i < orzechMiga.Length; i++)
		{
			// Every wait uses the clip length from the first entry, so the nuts start blinking one
			// after another at that interval.
			yield return new WaitForSeconds(orzechMiga[0].animation["002_orzechMiga"].length);
			orzechMiga[i].animation.Play();
		}
		yield return new WaitForEndOfFrame();
	}

	IEnumerator KoniecPorazka()
	{
		main.minigameUI.HideUI();
		main.pauza = true;
		// Setting `koniec` makes `mainOrzechy.OnFadeFinish` quit the minigame after this fade-out
		// instead of restarting.
		main.koniec = true;
		main.OnDetach();
		// Records value 5 in the flag numbered by `flagaTejMinigry`.
		AdventureManager.Instance.SetFlagValue(flagaTejMinigry,5);
		AdventureManager.Instance.PlaySpeech(biteDialog);
        yield return new WaitForSeconds(2);
		main.fade.PrepareToFadeOut();
		main.fade.StartFade(Fade2.FadeOut);
	}

	public void WykonajRestart()
	{
		npc.enabled = true;
		Uszat.animation.CrossFade("idle_1");
		// The agent is off while the character is moved to `misStart`, then re-enabled with that
		// same point as destination, so it has no other path to follow.
		navAgent.enabled = false;
        Uszat.transform.position = misStart.transform.position;
        Uszat.transform.rotation = misStart.transform.rotation;
        navAgent.enabled = true;
        navAgent.destination = misStart.transform.position;
		navAgent.updatePosition = true;
		navAgent.updateRotation = true;
		main.start = true;
		kamera[0].transform.position = new Vector3(0, 200, -200);
		kamera[1].transform.localPosition = new Vector3(40.12621f,15f,0);
		main.pauza = true;
		komar[0].GetComponent<KomarRot>().Os = 0;
		// Each mosquito's `Os` is zeroed and it is turned to 140 degrees about the vertical axis.
		komar[0].transform.rotation = Quaternion.AngleAxis(140, Vector3.up);
		komar[1].GetComponent<KomarRot>().Os = 0;
		komar[1].transform.rotation = Quaternion.AngleAxis(140, Vector3.up);
		komar[2].GetComponent<KomarRot>().Os = 0;
		komar[2].transform.rotation = Quaternion.AngleAxis(140, Vector3.up);
    }
}
