/*
 * Runs a single-digit arithmetic quiz. A left digit, a plus or minus sign and a right digit are
 * shown, and the player steps a 0–9 answer digit up or down with buttons or a vertical drag, then
 * confirms it. Tasks come from a fixed table walked by indexZadania, whose start depends on the
 * difficulty flag; a correct answer or a third miss moves it on. Steps are chained through timed
 * coroutines sized to animation lengths. While they run, zmieniamSymbol locks input, and a press
 * made during the lock is buffered in stos and replayed afterwards. A run ends after ten attempts
 * or four correct answers, and mainRownanie turns the score into success or failure.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Rownanie : MonoBehaviour {
	
	/// <summary>
	/// Owning scene, used for skip checks, the end-of-game fade and reporting the result.
	/// </summary>
	public mainRownanie main;
	
	/// <summary>
	/// Digit objects indexed by value: symbL holds the left operand and symbP the right. For symbZ,
	/// index 0 is the addition sign and index 1 the subtraction sign, matching how Sprawdzam reads
	/// flagaZnak.
	/// </summary>
	public GameObject[] symbL;
	public GameObject[] symbP;
	public GameObject[] symbZ;	
	public GameObject[] symbOk;
	
	/// <summary>
	/// Answer slot whose animations play on every digit change; it also blinks after 15 s without
	/// input.
	/// </summary>
	public GameObject wynikOs;
	public GameObject pierwszaLiczba;
	public GameObject drugaLiczba;
	
	private int raz;
	
	/// <summary>
	/// Operands and sign index of the current task, loaded from the table in Zadanie or Startuj.
	/// </summary>
	public int flagaL;
	public int flagaP;
	public int flagaZnak;	
	public int flagaWynik;
	
	public int fOdpowiedz;
	/// <summary>
	/// Correct answers this run. It also indexes the next star to light, so it runs 0–3 while stars
	/// are lit, because the run ends at four.
	/// </summary>
	public int fPkt;
	
	private int odpOld;
	
	/// <summary>
	/// Consecutive misses on the current task. A correct answer resets it, and so does Zadanie
	/// after a third miss.
	/// </summary>
	public int pomylka;
	/// <summary>
	/// Every checked answer, right or wrong, is counted here; reaching 10 ends the run.
	/// </summary>
	public int sumZadan;
	public int indexZadania;
	
	/// <summary>
	/// Four stars, one lit per correct answer, with matching particle emitters cleared by Init.
	/// </summary>
	public List<GameObject> gwiazdka;
	public List<ParticleEmitter> gwiazdkaPar;
	
	/// <summary>
	/// Answer digits 0–9 indexed by symbol; strzalka holds the two step arrows.
	/// </summary>
	public List<GameObject> symbole;
	public List<GameObject> strzalka;
	public GameObject pytajnik;
	
	public GameObject myszka;
	
	/// <summary>
	/// Presses are told apart by collider tag (up, down, ok, rak), not by list index; only
	/// przycisk[3] also reports drags.
	/// </summary>
	public List<BrodcastCollider> przycisk;
	
	/// <summary>
	/// Current answer digit, reset to 5 for each task and hidden behind the question mark until the
	/// first step.
	/// </summary>
	int symbol = 5;
	
	/// <summary>
	/// Input lock held while digits, arrows or tasks animate.
	/// </summary>
	bool zmieniamSymbol = false;
	/// <summary>
	/// Seconds without input. It only counts while nothing is buffered in stos.
	/// </summary>
	float bezczynnosc = 0;
	
	/// <summary>
	/// Timer for switching idle animations; idleNr is the variant played last.
	/// </summary>
	float idle = 0;
	float idleNr = 0;
	
	/// <summary>
	/// Press buffered during a lock: 0 none, 1 up, 2 down, 3 ok. A later press overwrites an
	/// earlier one.
	/// </summary>
	int stos = 0;
	
	/// <summary>
	/// True while the question mark fills the answer slot; the first step then only reveals the
	/// digit.
	/// </summary>
	bool znakZapytania = false;
	
	bool dragging;
	bool startDrag;
	float startDragY;
	
	/// <summary>
	/// Raised by Init and Replay so that mainRownanie.OnAttach begins a game with NowaGra; NowaGra
	/// clears it.
	/// </summary>
	public bool start;
	
	/// <summary>
	/// First of three consecutive speech ids picked at random for a correct answer; nieDialog plays
	/// the same role for a wrong one.
	/// </summary>
	int takDialog = 528;
	int nieDialog = 531;

	/// <summary>
	/// Subscribes the input handlers, sets the minigame flag to 1 and resets the board. Each call
	/// adds the handlers again; mainRownanie calls it from OnEnterScene.
	/// </summary>
	public void StartGry() {
	
		przycisk[0].Input += OnBCInput;
		przycisk[1].Input += OnBCInput;
		przycisk[2].Input += OnBCInput;
		przycisk[3].Input += OnBCInput;
		
		przycisk[3].DragInput += OnBCDrag;
		
		AdventureManager.Instance.SetFlagValue(AdventureGame.flag_00_MG_rownanie, 1);
				
		// Difficulty 0 starts at task 6, difficulty 1 at task 9 and difficulty 2 at task 1. Any
		// other value keeps the previous index.
		if(AdventureManager.Instance.GetFlagValue(AdventureGame.flag_Difficulty) == 0)
				indexZadania = 6;
		if(AdventureManager.Instance.GetFlagValue(AdventureGame.flag_Difficulty) == 1)
				indexZadania = 9;
		if(AdventureManager.Instance.GetFlagValue(AdventureGame.flag_Difficulty) == 2)
				indexZadania = 1;
		
		Init();
	}
	
	/// <summary>
	/// Returns the board to its pre-game state: digits hidden, particles cleared, arrows collapsed
	/// to zero scale, score zeroed and start raised, so that the next attach begins a game.
	/// </summary>
	public void Init() {
	
		if(AdventureManager.Instance.GetFlagValue(AdventureGame.flag_Difficulty) == 0)
				indexZadania = 6;
		if(AdventureManager.Instance.GetFlagValue(AdventureGame.flag_Difficulty) == 1)
				indexZadania = 9;
		if(AdventureManager.Instance.GetFlagValue(AdventureGame.flag_Difficulty) == 2)
				indexZadania = 1;
		
		for(int i = 0; i < 4; i++) {
			gwiazdka[i].renderer.enabled = false;
			gwiazdkaPar[i].ClearParticles();
		}						
		
		for(int i = 0; i < symbL.Length; i++) {			
			symbL[i].renderer.enabled = false;
			symbP[i].renderer.enabled = false;
			symbole[i].renderer.enabled = false;			
		}
		strzalka[0].transform.localScale = Vector3.zero;
		strzalka[1].transform.localScale = Vector3.zero;
		
		pytajnik.renderer.enabled = false;
		
		// Shows only the sign of the first task: task 1 is a subtraction, while tasks 6 and 9 are
		// additions.
		if(indexZadania == 1)
				symbZ[1].renderer.enabled = true;
		if(indexZadania == 6 || indexZadania == 9)
				symbZ[0].renderer.enabled = true;
		
		start = true;
		
		fPkt = 0;
		RandomIdle();		
	}
	
	/// <summary>
	/// Begins a game. Input stays locked, Startuj runs half a second later, and the run's counters
	/// and timers are zeroed.
	/// </summary>
	public void NowaGra() {
		StartCoroutine(WaitS0(0.5f));
		
		bezczynnosc = 0;
		zmieniamSymbol = true;
		// Counts variant 1 as last played, so the first random idle avoids it.
		idleNr = 1;
		start = false;
		pomylka = 0;
		sumZadan = 0;
		idle = 0;
	}
	
	/// <summary>
	/// Same reset as Init, except that it does not clear particles, collapse the arrows or pick an
	/// idle animation.
	/// </summary>
	public void Replay() {
		AdventureManager.Instance.SetFlagValue(AdventureGame.flag_00_MG_rownanie, 1);
		if(AdventureManager.Instance.GetFlagValue(AdventureGame.flag_Difficulty) == 0)
				indexZadania = 6;
		if(AdventureManager.Instance.GetFlagValue(AdventureGame.flag_Difficulty) == 1)
				indexZadania = 9;
		if(AdventureManager.Instance.GetFlagValue(AdventureGame.flag_Difficulty) == 2)
				indexZadania = 1;
		
		for(int i = 0; i < 4; i++) {
			gwiazdka[i].renderer.enabled = false;
		}						
		
		for(int i = 0; i < symbL.Length; i++) {			
			symbL[i].renderer.enabled = false;
			symbP[i].renderer.enabled = false;	
			symbole[i].renderer.enabled = false;
		}
		
		pytajnik.renderer.enabled = false;
		
		if(indexZadania == 1)
				symbZ[1].renderer.enabled = true;
		if(indexZadania == 6 || indexZadania == 9)
				symbZ[0].renderer.enabled = true;
		
		start = true;
		
		fPkt = 0;
	}
		
	/// <summary>
	/// After 15 s without input, with nothing buffered, the blink is restarted every frame until
	/// input resets the timer. Every 6 s a new idle animation is chosen.
	/// </summary>
	void Update() {
		
		if(stos < 1)
				bezczynnosc += Time.deltaTime;
		
		idle += Time.deltaTime;
		
		if(bezczynnosc > 15)
				wynikOs.animation.Play("005_miganie");
		
		if(idle > 6) {
			RandomIdle();
		}
		
		main.CheckSkip();
		
	}
	
	/// <summary>
	/// Compares the answer digit with the current task. Example: task 1 is 9 − 3, so whereMinus is
	/// 6 and symbol must be 6; task 6 is 6 + 3, so where must be 9. Both branches count the attempt
	/// and play one random speech line and one of two mouse animations. WaitOnAnim then runs one
	/// second before that animation ends and decides what follows.
	/// </summary>
	public void Sprawdzam() {
		
		int where = flagaL + flagaP;
		int whereMinus = flagaL - flagaP;
		
		// An addition counts only once a digit has replaced the question mark.
		if((flagaZnak == 0 && !znakZapytania && where == symbol) ||
					(flagaZnak == 1 && whereMinus == symbol)) {
			
			// Integer Random.Range excludes its upper bound, giving 1, 2 or 3.
			int r = Random.Range(1,4);
			if(r == 1)
					AdventureManager.Instance.PlaySpeech(takDialog, true);
			if(r == 2)
					AdventureManager.Instance.PlaySpeech(takDialog + 1, true);
			if(r == 3)
					AdventureManager.Instance.PlaySpeech(takDialog + 2, true);
			
			// The star is lit before fPkt grows, so the first correct answer lights star 0.
			Gwiazdki();
			
			fPkt ++;
			pomylka = 0;
			sumZadan ++;
			indexZadania ++;
			
			// Keeps input locked until the next task has been shown.
			zmieniamSymbol = true;
			
			idle = 0;
			
			// The arrows play out, and WaitOnAnim2 deactivates them once the animation length has
			// passed.
			strzalka[0].animation.Play("005_symbole2");
			strzalka[1].animation.Play("005_symbole2");
			StartCoroutine(WaitOnAnim2(strzalka[0].animation["005_symbole2"].length));
			
			// Random.value rounded gives 0 or 1, so each animation is picked about half the time.
			if(Mathf.Round(Random.value) == 1) {
				myszka.animation.CrossFade("Gratz_sit1", 0.5f);
				StartCoroutine(WaitOnAnim(myszka.animation["Gratz_sit1"].length - 1.0f));
			} else {
				myszka.animation.CrossFade("Gratz_sit2", 0.5f);
				StartCoroutine(WaitOnAnim(myszka.animation["Gratz_sit2"].length - 1.0f));
			}
		} else {
			
			pomylka ++;
			sumZadan ++;
			idle = 0;
			
			// On the third miss in a row, input locks and the arrows leave as they do for a
			// correct answer; Zadanie later resets pomylka and advances the task.
			if(pomylka > 2) {
				
				
				zmieniamSymbol = true;
				strzalka[0].animation.Play("005_symbole2");
				strzalka[1].animation.Play("005_symbole2");
				StartCoroutine(WaitOnAnim2(strzalka[0].animation["005_symbole2"].length));
			}
			
			int r = Random.Range(1,4);
			if(r == 1)
					AdventureManager.Instance.PlaySpeech(nieDialog, true);
			if(r == 2)
					AdventureManager.Instance.PlaySpeech(nieDialog + 1, true);
			if(r == 3)
					AdventureManager.Instance.PlaySpeech(nieDialog + 2, true);
			
			if(Mathf.Round(Random.value) == 1) {
				myszka.animation.CrossFade("Nope_sit_1", 0.5f);
				StartCoroutine(WaitOnAnim(myszka.animation["Nope_sit_1"].length - 1.0f));
			} else {
				myszka.animation.CrossFade("Nope_sit_2", 0.5f);
				StartCoroutine(WaitOnAnim(myszka.animation["Nope_sit_2"].length - 1.0f));
			}
		}
	}
	
	public void Gwiazdki() {
		
		gwiazdka[fPkt].renderer.enabled = true;
		gwiazdka[fPkt].animation.Play();
		
	}
	
	/// <summary>
	/// Shows the next task in one step. It clears digits and signs, skips past a task missed three
	/// times, loads the operands, puts the question mark up and resets the answer to 5. Wait3
	/// unlocks input after the answer slot has animated in.
	/// </summary>
	public void Zadanie() {
		
		for(int i = 0; i < symbL.Length; i++) {
			symbL[i].renderer.enabled = false;
			symbP[i].renderer.enabled = false;
			symbole[i].renderer.enabled = false;
		}
		
		symbZ[0].renderer.enabled = false;
		symbZ[1].renderer.enabled = false;
			
		// pomylka is still above 2 only after a third miss, because a correct answer set it to 0
		// in Sprawdzam.
		if(pomylka > 2) {
			pomylka = 0;
			indexZadania ++;
		}
		
		// Each task n sets left, sign and right operands; only tasks 1 and 3 are subtractions. An
		// index past 12 falls to default and keeps the previous task's values.
		switch(indexZadania) {
			case 1:
				
				flagaL = 9;
				flagaZnak = 1;
				flagaP = 3;
				
				break;
							
			case 2:
				
				flagaL = 2;
				flagaZnak = 0;
				flagaP = 7;
				
				break;
							
			case 3:
				
				flagaL = 8;
				flagaZnak = 1;
				flagaP = 5;
				
				break;
							
			case 4:
				
				flagaL = 5;
				flagaZnak = 0;
				flagaP = 2;
				
				break;
							
			case 5:
				
				flagaL = 4;
				flagaZnak = 0;
				flagaP = 4;
				
				break;
							
			case 6:
				
				flagaL = 6;
				flagaZnak = 0;
				flagaP = 3;
				
				break;
							
			case 7:
				
				flagaL = 4;
				flagaZnak = 0;
				flagaP = 2;
				
				break;
							
			case 8:
				
				flagaL = 8;
				flagaZnak = 0;
				flagaP = 0;
				
				break;
							
			case 9:
				
				flagaL = 3;
				flagaZnak = 0;
				flagaP = 5;
				
				break;
							
			case 10:
				
				flagaL = 2;
				flagaZnak = 0;
				flagaP = 3;
				
				break;
							
			case 11:
				
				flagaL = 4;
				flagaZnak = 0;
				flagaP = 1;
				
				break;
							
			case 12:
				
				flagaL = 3;
				flagaZnak = 0;
				flagaP = 3;
				
				break;
							
			default:
				break;
		}
		
		// Operands index the digit arrays directly, so they must stay within 0–9.
		symbL[flagaL].renderer.enabled = true;
		symbP[flagaP].renderer.enabled = true;
		symbZ[flagaZnak].renderer.enabled = true;
		
		pytajnik.renderer.enabled = true;
		znakZapytania = true;
		
		symbol = 5;
		
		pierwszaLiczba.animation.PlayQueued("005_symbole1");
		drugaLiczba.animation.PlayQueued("005_symbole1");
		wynikOs.animation.PlayQueued("005_symbole1");
			
		StartCoroutine(Wait3(wynikOs.animation["005_symbole1"].length));
		
		AdventureManager.Instance.SetFlagValue(AdventureGame.flag_00_xxxxxxxxxxxxxxx, 0);
		AdventureManager.Instance.PlaySpeech(534, true);
		
	}
	
	/// <summary>
	/// Reveals the first task of a game in stages: the left digit here, the right digit in WaitS1,
	/// the question mark in WaitS2, then the arrows and blinking in WaitS3. Each stage waits the
	/// answer slot's appear animation length plus 0.2 s. Uses the same table as Zadanie.
	/// </summary>
	public void Startuj() {
		
		znakZapytania = true;
		
		switch(indexZadania) {
			case 1:
				
				flagaL = 9;
				flagaZnak = 1;
				flagaP = 3;
				
				break;
							
			case 2:
				
				flagaL = 2;
				flagaZnak = 0;
				flagaP = 7;
				
				break;
							
			case 3:
				
				flagaL = 8;
				flagaZnak = 1;
				flagaP = 5;
				
				break;
							
			case 4:
				
				flagaL = 5;
				flagaZnak = 0;
				flagaP = 2;
				
				break;
							
			case 5:
				
				flagaL = 4;
				flagaZnak = 0;
				flagaP = 4;
				
				break;
							
			case 6:
				
				flagaL = 6;
				flagaZnak = 0;
				flagaP = 3;
				
				break;
							
			case 7:
				
				flagaL = 4;
				flagaZnak = 0;
				flagaP = 2;
				
				break;
							
			case 8:
				
				flagaL = 8;
				flagaZnak = 0;
				flagaP = 0;
				
				break;
							
			case 9:
				
				flagaL = 3;
				flagaZnak = 0;
				flagaP = 5;
				
				break;
							
			case 10:
				
				flagaL = 2;
				flagaZnak = 0;
				flagaP = 3;
				
				break;
							
			case 11:
				
				flagaL = 4;
				flagaZnak = 0;
				flagaP = 1;
				
				break;
							
			case 12:
				
				flagaL = 3;
				flagaZnak = 0;
				flagaP = 3;
				
				break;
							
			default:
				break;
		}
		
		symbol = 5;
		
		symbL[flagaL].renderer.enabled = true;
		pierwszaLiczba.animation.Play("005_symbole1");
			
		StartCoroutine(WaitS1(wynikOs.animation["005_symbole1"].length + 0.2f));
		
		AdventureManager.Instance.SetFlagValue(AdventureGame.flag_00_xxxxxxxxxxxxxxx, 0);		
		
	}
	
	/// <summary>
	/// Three or more correct answers is success; fewer is failure. The flag is set to 2 or 3 only
	/// when flag_Z_MainMenu_do_MG is 0.
	/// </summary>
	public void KoniecMiniGry() {
		
		if(fPkt > 2) {
			if(AdventureManager.Instance.GetFlagValue(AdventureGame.flag_Z_MainMenu_do_MG) == 0)
					AdventureManager.Instance.SetFlagValue(AdventureGame.flag_00_MG_rownanie, 2);
			
			main.QuitModule(MiniGameReturnFlag.Success);			
		} else if(fPkt < 3) {
			if(AdventureManager.Instance.GetFlagValue(AdventureGame.flag_Z_MainMenu_do_MG) == 0)
					AdventureManager.Instance.SetFlagValue(AdventureGame.flag_00_MG_rownanie, 3);
			
			main.QuitModule(MiniGameReturnFlag.Fail);
		}
		
	}
	
	/// <summary>
	/// Acts only when a press begins. While unlocked, up and down start a digit change, ok checks
	/// the answer, and rak arms a drag. While locked, the press is stored in stos for Wait2 to
	/// replay.
	/// </summary>
	private void OnBCInput(InputPhase inputPhase, BrodcastCollider bcCollider)
    {
        if (inputPhase == InputPhase.InputBegan)
        {

			if(!zmieniamSymbol) {
				if (bcCollider.tag.Equals("up"))
		        {
					bezczynnosc = 0;
					stos = 0;
					
			        wynikOs.animation.CrossFade("005_symbole2");
					zmieniamSymbol = true;
			
					StartCoroutine(WaitForSymbol(wynikOs.animation["005_symbole2"].length, true));
				}
				if (bcCollider.tag.Equals("down"))
		        {
					bezczynnosc = 0;
					stos = 0;
					
			        wynikOs.animation.CrossFade("005_symbole2");
					zmieniamSymbol = true;
					StartCoroutine(WaitForSymbol(wynikOs.animation["005_symbole2"].length, false));
					
				}
				if (bcCollider.tag.Equals("ok"))
		        {
					
					// Confirming is ignored while a wrong-answer animation is still playing.
					if(!myszka.animation.IsPlaying("Nope_sit_1") && !myszka.animation.IsPlaying("Nope_sit_2")) {
						bezczynnosc = 0;
						stos = 0;
						
						// Stops any blinking before the check.
						wynikOs.animation.Stop();
						Sprawdzam();
					
					}
				}
				if (bcCollider.tag.Equals("rak")) {
					
					stos = 0;
					dragging = true;
					startDrag = true;
					
				}
			} else if(zmieniamSymbol) {
				if (bcCollider.tag.Equals("up"))
		        {
					bezczynnosc = 0;
					stos = 1;
					
				}
				if (bcCollider.tag.Equals("down"))
		        {
					bezczynnosc = 0;
					stos = 2;
					
				}
				if (bcCollider.tag.Equals("ok"))
		        {
					stos = 3;
					bezczynnosc = 0;
					
				}
			}
        }
		
		if (inputPhase == InputPhase.InputEnded)
        {
			
		}
    }
	
	/// <summary>
	/// Turns a vertical drag into one digit step. The first position after arming sets the origin;
	/// moving more than 1.5 units up steps up, and more than 1.5 down steps down, after which the
	/// drag disarms until rak is pressed again. Example: origin y 2.0, current 3.6 gives 2.0 − 3.6
	/// = −1.6, an up step.
	/// </summary>
	private void OnBCDrag(Vector3 v) {
		
		if(dragging) {
			if(startDrag) {
				startDragY = v.y;
				startDrag = false;
			}
			
			if((startDragY - v.y) < -1.5f) {
				
				startDragY = v.y;
				dragging = false;
				
				bezczynnosc = 0;
				stos = 0;
		
				wynikOs.animation.CrossFade("005_symbole2");
				zmieniamSymbol = true;
		
				StartCoroutine(WaitForSymbol(wynikOs.animation["005_symbole2"].length, true));
			}
			
			if((startDragY - v.y) > 1.5f) {
				
				startDragY = v.y;
				dragging = false;
				
				bezczynnosc = 0;
				stos = 0;
		
				wynikOs.animation.CrossFade("005_symbole2");
				zmieniamSymbol = true;
		
				StartCoroutine(WaitForSymbol(wynikOs.animation["005_symbole2"].length, false));
			}
		}
		
	}
	
	IEnumerator WaitForZadanie(float time) {
		
		yield return new WaitForSeconds(time);		
		Zadanie();
	}
	
	IEnumerator WaitOnAnim2(float time) {
		
		yield return new WaitForSeconds(time);
		strzalka[0].SetActiveRecursively(false);
		strzalka[1].SetActiveRecursively(false);
	}
	
	/// <summary>
	/// Runs after the mouse's reaction. If ten attempts or four correct answers are reached, it
	/// starts the ending. Otherwise, after a correct answer or a third miss it animates the task
	/// out and calls Zadanie; after a first or second miss it only unlocks input for another try.
	/// </summary>
	IEnumerator WaitOnAnim(float time) {
		
		yield return new WaitForSeconds(time);
		
		if(sumZadan == 10 || fPkt == 4) {
			StartCoroutine(CzekajNaKoniec());
			
			RandomIdle();
		} else {
		
		RandomIdle();
		
		if(pomylka > 2 || pomylka == 0) {
			
			pierwszaLiczba.animation.Play("005_symbole2");
			drugaLiczba.animation.Play("005_symbole2");
			wynikOs.animation.Play("005_symbole2");
			
			StartCoroutine(WaitForZadanie(pierwszaLiczba.animation["005_symbole2"].length));
			
		} else {
			
			zmieniamSymbol = false;
			
		}
		}
		
	}
	
	/// <summary>
	/// Picks idle variant 1–4, avoiding the last one: a repeat is bumped by one, with 4 wrapping to
	/// 1. Example: last 2 and roll 2 gives 3; last 4 and roll 4 gives 1. It also restarts the idle
	/// timer.
	/// </summary>
	void RandomIdle (){
		
		// Integer Range yields 1–4, stored as a whole-number float, so the equality tests are
		// exact.
		float r = Random.Range(1, 5);
		
		if(r == idleNr) {
			if(r < 4) {
				r ++;
			} else {
				r = 1;
			}
		}
		
		if(r == 1) {
			myszka.animation.CrossFade("idle_sit_1", 1.0f);
		}
		
		if(r == 2) {
			myszka.animation.CrossFade("idle_sit_2", 1.0f);
		}
		
		if(r == 3) {
			myszka.animation.CrossFade("idle_sit_3", 1.0f);
		}
		
		if(r == 4) {
			myszka.animation.CrossFade("idle_sit_4", 1.0f);
		}
		
		idle = 0;
		idleNr = r;
	}
	
	/// <summary>
	/// After the outgoing animation, swaps the shown answer digit. While the question mark is up
	/// the digit is not stepped, so the first step just reveals 5. Otherwise it wraps, with 9 up
	/// giving 0 and 0 down giving 9. It then animates the slot in and hands over to Wait2.
	/// </summary>
	IEnumerator WaitForSymbol(float time, bool up) {
		
		yield return new WaitForSeconds(time);
		
		symbole[symbol].renderer.enabled = false;
		
		if(!up && !znakZapytania) {
			symbol --;
			if(symbol == -1)
					symbol = 9;			
		}
		if(up && !znakZapytania) {
			symbol ++;
			if(symbol == 10)
					symbol = 0;
		}
		
		pytajnik.renderer.enabled = false;
		znakZapytania = false;
		
		symbole[symbol].renderer.enabled = true;
		wynikOs.animation.Play("005_symbole1");
		
		StartCoroutine(Wait2(wynikOs.animation["005_symbole1"].length));
	}
	
	/// <summary>
	/// Unlocks input, then replays any press buffered during the change: up or down starts another
	/// change, which relocks input, and ok checks the answer. The buffer is cleared last.
	/// </summary>
	IEnumerator Wait2(float time) {
		
		yield return new WaitForSeconds(time);
		
		zmieniamSymbol = false;
		
		if(stos == 1) {
			
			wynikOs.animation.CrossFade("005_symbole2");
		
			zmieniamSymbol = true;
		
			StartCoroutine(WaitForSymbol(wynikOs.animation["005_symbole2"].length, true));
		}
		if(stos == 2) {
			
			wynikOs.animation.CrossFade("005_symbole2");
		
			zmieniamSymbol = true;
				
			StartCoroutine(WaitForSymbol(wynikOs.animation["005_symbole2"].length, false));
		}
		if(stos == 3)
				Sprawdzam();
		
		stos = 0;
	}
	
	/// <summary>
	/// Brings the arrows back and unlocks input once a task shown by Zadanie has appeared.
	/// </summary>
	IEnumerator Wait3(float time) {
		yield return new WaitForSeconds(time);
		strzalka[0].SetActiveRecursively(true);
		strzalka[1].SetActiveRecursively(true);
		strzalka[0].animation.Play("005_symbole1");
		strzalka[1].animation.Play("005_symbole1");
		zmieniamSymbol = false;
	}
	
	IEnumerator WaitS0(float time) {
		yield return new WaitForSeconds(time);
		Startuj();
	}
	
	IEnumerator WaitS1(float time) {
		yield return new WaitForSeconds(time);
		symbP[flagaP].renderer.enabled = true;
		
		drugaLiczba.animation.Play("005_symbole1");
		
		StartCoroutine(WaitS2(wynikOs.animation["005_symbole1"].length + 0.2f));
	}
	
	IEnumerator WaitS2(float time) {
		yield return new WaitForSeconds(time);
		pytajnik.renderer.enabled = true;
		
		wynikOs.animation.Play("005_symbole1");
		
		StartCoroutine(WaitS3(wynikOs.animation["005_symbole1"].length + 0.2f));
	}
	
	/// <summary>
	/// Last stage of the first reveal: the arrows appear, three blinks are queued, input unlocks
	/// and the no-input timer restarts.
	/// </summary>
	IEnumerator WaitS3(float time) {
		yield return new WaitForSeconds(time);
		
		strzalka[0].SetActiveRecursively(true);
		strzalka[1].SetActiveRecursively(true);
		strzalka[0].animation.Play("005_symbole1");
		strzalka[1].animation.Play("005_symbole1");			
		
		wynikOs.animation.PlayQueued("005_miganie2");
		wynikOs.animation.PlayQueued("005_miganie2");
		wynikOs.animation.PlayQueued("005_miganie2");
		
		zmieniamSymbol = false;
		bezczynnosc = 0;
	}
	
	/// <summary>
	/// Marks the scene as finished and detaches it, then fades out after two seconds. OnFadeFinish
	/// in mainRownanie sees koniec and calls KoniecMiniGry.
	/// </summary>
	IEnumerator CzekajNaKoniec() {
		
		main.koniec = true;
		
		main.OnDetach();
		main.OnReplaySignal(false);
		
		yield return new WaitForSeconds(2.0f);
		
		main.fade.PrepareToFadeOut();
		main.fade.StartFade(Fade2.FadeOut);
	}
	
}
