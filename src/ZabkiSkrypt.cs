using UnityEngine;
using System.Collections;

/// <summary>
/// The frog board: a click on a frog selects it, a click on a pad sends the selected frog there.
/// A jump goes only to a free pad at most zasieg away; the game is won once every frog sits on its
/// endIndex pad. An idle clock lets the third frog hurry the player on.
/// </summary>
public class ZabkiSkrypt : MonoBehaviour {
	
	public mainZabki main;
	
	/// <summary>
	/// Pad markers; lisc holds the pad with the same index.
	/// </summary>
	public Transform[] position;
	public Transform kameraPos;
	public Lisc[] lisc;
	public Zabka[] zabka;
	
	/// <summary>
	/// The selected frog, -1 for none.
	/// </summary>
	public int zabkaIndex = -1;
	
	/// <summary>
	/// Longest allowed jump between pad markers, in world units. A frog flies for the Jump clip's
	/// length less 0.3 s at its speed, so a longer jump would land short of the pad.
	/// </summary>
	public float zasieg = 20;
	
	/// <summary>
	/// Seconds without a click or a frog reaching its pad. After 15 s one of lines 450-452 plays.
	/// </summary>
	float zegar;
	
	public void StartGry()
	{
		for(int i = 0; i < lisc.Length; i++) {
			lisc[i].GetComponent<BrodcastCollider>().Input += OnLiscInput;
		}
		
		Init();
	}
	
	/// <summary>
	/// Puts every frog back on its start pad. A jump still running is stopped first, and the
	/// collider that PrepeareToJump turned off is turned back on.
	/// </summary>
	public void Init()
	{
		for(int i = 0; i < zabka.Length; i++) {
			zabka[i].StopAllCoroutines();
			zabka[i].Init();
			zabka[i].collider.enabled = true;
		}
		
		zabkaIndex = -1;
		ResetClock();
	}
	
	void Update()
	{
		if(main.cameraAttached && !main.koniec) {
			zegar += Time.deltaTime;
			
			if(zegar > 15) {
				AdventureManager.Instance.PlaySpeech(450 + Random.Range(0, 3), true);
				zegar = 0;
			}
		}
	}
	
	/// <summary>
	/// Selects the frog. Zabka subscribes its click again on every Init, so the same frog may be
	/// reported twice for one click: a second call for the selected frog changes nothing.
	/// </summary>
	public void ZabkaClick(int id)
	{
		if(main.koniec || zabkaIndex == id)
			return;
		
		ResetClock();
		
		// The frog let go drops a move kept for its landing; one still in the air picks its pose
		// when it lands.
		if(zabkaIndex > -1) {
			zabka[zabkaIndex].queue = false;
			if(!Skacze(zabka[zabkaIndex]))
				zabka[zabkaIndex].CrossToIdle();
		}
		
		zabkaIndex = id;
		
		if(!Skacze(zabka[id]))
			zabka[id].GetReady();
	}
	
	private void OnLiscInput(InputPhase inputPhase, BrodcastCollider bcCollider)
	{
		if(inputPhase != InputPhase.InputBegan || main.koniec || zabkaIndex < 0)
			return;
		
		int target = -1;
		for(int i = 0; i < lisc.Length; i++) {
			if(lisc[i].gameObject == bcCollider.gameObject)
				target = i;
		}
		if(target < 0)
			return;
		
		ResetClock();
		
		Zabka z = zabka[zabkaIndex];
		
		// A frog in the air keeps one move for its landing; Zabka checks it with CanMove there.
		if(Skacze(z)) {
			z.AddToQueue(target);
			return;
		}
		
		if(target == z.posIndex)
			return;
		
		if(CanMove(target, z.posIndex)) {
			if(Debugger.DebugLog) Debug.Log("[ZabkiSkrypt] Zabka " + z.id + ": " + z.posIndex + " -> " + target);
			z.PrepeareToJump(position[target].position, target);
		} else {
			z.Nope2();
		}
	}
	
	/// <summary>
	/// A pad is taken while a frog sits on it or is jumping to it.
	/// </summary>
	public bool CanMove(int target, int from)
	{
		if(target == from)
			return false;
		
		for(int i = 0; i < zabka.Length; i++) {
			if(zabka[i].posIndex == target || zabka[i].jumpId == target)
				return false;
		}
		
		return Vector3.Distance(position[from].position, position[target].position) <= zasieg;
	}
	
	public void CheckWin()
	{
		for(int i = 0; i < zabka.Length; i++) {
			if(zabka[i].posIndex != zabka[i].endIndex)
				return;
		}
		
		main.Wygrana();
	}
	
	public void ResetClock()
	{
		zegar = 0;
	}
	
	bool Skacze(Zabka z)
	{
		return z.state == Zabka.State.rotating || z.state == Zabka.State.waiting || z.state == Zabka.State.jumping;
	}
}
