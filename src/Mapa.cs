/*
 * Runs a tile-swap puzzle in which the puzzles array is kept in slot order, with slot coordinates
 * stored in positions. Pressing picks the nearest piece, and dragging past a threshold locks it to
 * one axis. Releasing swaps it with the slot nearest its drop point or snaps it back. The exit
 * button reports success when every piece's name equals its 1-based slot number. Input is ignored
 * while start is true; OnEnterScene and OnRestart set it and OnAttach clears it, and a restart
 * fades out, re-lays the pieces in OnFadeFinish and fades back in.
 */
using UnityEngine;



public class Mapa : BaseAdventureScene {
    public BrodcastCollider collider;
	public Transform[] puzzles; 
    public Transform[] defaultPuzzles;
	private bool inputBegan;
	public float introLerpSpeed;
	public float introLerpDelay;
	private bool intro;
	public float introTime1;
	public float introTime2;
	public float introTime3;
	public float introTime4;
	public Transform trawaL;
	public Transform trawaP;
	public BrodcastCollider exitButton;
	private Vector3 inputStartPos;
	private Vector3 destPos;
	private Vector3 offset;
	
    
	public Fade2 fade2;
	
	private Vector3[] positions;
	public Transform[] position;
	private Transform dragPuzzle;
	private bool start;
	
	
	/// <summary>
	/// Forces single touch so one pointer drives a drag, then places the grass edges, hooks input
	/// and lays out the pieces.
	/// </summary>
	public override void OnEnterScene() {
		base.OnEnterScene();
		Input.multiTouchEnabled = false;
        setGraphics();
        setBrodcastCollider();
        Initialize();
		restart = false;
		start = true;
        fade2.Finished += OnFadeFinish;
		adventureManager.SetFlagValue(AdventureGame.flag_00_MG_mapa, 3);
		
	}
	
	public override void OnAttach ()
	{
		base.OnAttach ();
		
		// The first attach after entering or restarting clears start, which unlocks both input
		// handlers.
		if(start) {
			minigameDescriptionSpeechId = new int[1];
			minigameDescriptionSpeechId[0] = 507;
			start = false;
		}
	}
	
	void HandleEndButton(InputPhase input, BrodcastCollider b) {
		if(!start && input == InputPhase.InputBegan) {
			exitButton.animation.Play();
			// Both outcomes quit the module, but the progress flag is only written when
			// flag_Z_MainMenu_do_MG is 0.
			if(isCorrect()) {
				
				if(AdventureManager.Instance.GetFlagValue(AdventureGame.flag_Z_MainMenu_do_MG) == 0) {
					adventureManager.SetFlagValue(AdventureGame.flag_00_MG_mapa, 2);
				}
				
	
					
				minigameUI.QuitModule(MiniGameReturnFlag.Success);
			}
			else {
				
				if(AdventureManager.Instance.GetFlagValue(AdventureGame.flag_Z_MainMenu_do_MG) == 0) {
					adventureManager.SetFlagValue(AdventureGame.flag_00_MG_mapa, 3);
				}
				
				
					
				minigameUI.QuitModule(MiniGameReturnFlag.Fail);
			}
		}
	}
	
    /// <summary>
    /// Puts trawaL and trawaP on the left and right edges of the orthographic view, keeping their y
    /// and z. Half the view width is orthographicSize times aspect, so size 5 and aspect 1.6 give
    /// camera x minus or plus 8.
    /// </summary>
    private void setGraphics() {
        Vector3 v;
        v.x = Camera.main.transform.position.x - Camera.main.orthographicSize*Camera.main.aspect;
        v.y = trawaL.position.y;
        v.z = trawaL.position.z;
        trawaL.position = v;
        
        v.x = Camera.main.transform.position.x + Camera.main.orthographicSize*Camera.main.aspect;
        v.y = trawaP.position.y;
        v.z = trawaP.position.z;
        trawaP.position = v;
    }
    
	/// <summary>
	/// SetPositions moves each piece onto the slot of its index before the clone, so defaultPuzzles
	/// records the layout just made.
	/// </summary>
	private void Initialize() {
		SetPositions();
		SetDefaults();
        defaultPuzzles = (Transform[])puzzles.Clone();
	}
	
	private void PlayIntro() {
		disableClick();
		intro = true;
	}
	
	private void SetDefaults() {
		inputBegan = false;
		intro = false;
		inputStartPos = Vector3.zero;
		destPos = Vector3.zero;
		offset = Vector3.zero;
		typeOfDrag = DragType.none;
		dragPuzzle = null;
	}
	
	private DragType typeOfDrag;
	
    private void setBrodcastCollider() {
        collider.Input += InputEventHandler;
        collider.DragInput += Drag;
		exitButton.Input += HandleEndButton;
    }
    
    private void unsetBrodcastCollider() {
        
    }
	
	/// <summary>
	/// Begin records the world point and the nearest piece, and End resolves the move and resets
	/// the drag state; both are ignored during the intro.
	/// </summary>
	private void InputEventHandler(InputPhase i, BrodcastCollider b) {
		if(!start) {
			switch(i) {
			case InputPhase.InputBegan:
				if(intro) return;
				inputBegan = true;
				inputStartPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				dragPuzzle = GetClosestPuzzle(inputStartPos);
				break;
			case InputPhase.InputEnded:
				if(intro) return;
				InputEnded();
				SetDefaults();
				break;
			default:
				break;
			}
		}
	}
	
	/// <summary>
	/// startIndex comes from the array and endIndex from where the piece now sits, so a piece
	/// dropped near its own slot gets equal indices and snaps back.
	/// </summary>
	private void InputEnded() {
		if(dragPuzzle == null) { return; }
		int startIndex = GetIndexOfPuzzle(dragPuzzle);
		int endIndex = GetIndexOfTarget(dragPuzzle);
		if(IsMovePossible(startIndex, endIndex)) {
			SwitchPositions(startIndex, endIndex);
		} else {
			dragPuzzle.position = positions[startIndex];
		}
	}
	
	public bool isCorrect() {
		// Needs puzzles[0] named "1", puzzles[1] named "2" and so on, and every name must parse
		// with int.Parse.
		for(int i=1; i<=puzzles.Length; i++) {
			if(i != int.Parse(puzzles[i-1].name)) {
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Moves both transforms, then swaps the array entries so index i still names the piece in slot
	/// i, which isCorrect and GetIndexOfPuzzle rely on.
	/// </summary>
	private void SwitchPositions(int start, int end) {
		puzzles[start].position = positions[end];
		puzzles[end].position = positions[start];		
		Transform temp = puzzles[start];
		puzzles[start] = puzzles[end];
		puzzles[end] = temp;
	}
	
	/// <summary>
	/// Vector2.Distance drops z, so the -2 drag depth does not affect which slot is nearest.
	/// </summary>
	private int GetIndexOfTarget(Transform puzzle) {
		float dist = 1000;
		int index = positions.Length;
		for(int i=0; i<positions.Length; i++) {
			float d = Vector2.Distance(puzzle.position, positions[i]);
			if(d < dist) {
				dist = d;
				index = i;
			}
		}
		return index;
	}
	
	private void Drag(Vector3 v) {
		Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		// The first move more than 0.5 world units from the press fixes the axis and the grab
		// offset. Clearing inputBegan keeps both for the rest of the drag.
		if(inputBegan && Vector2.Distance(inputStartPos, mousePosition) > 0.5f) {
			typeOfDrag = GetDragType(inputStartPos, mousePosition);
			// The offset keeps the grabbed point under the pointer instead of jumping the piece's
			// centre to it.
			offset = mousePosition - dragPuzzle.position;
			offset.z = 0;
			inputBegan = false;
            AdventureManager.Instance.PlaySfx("papier");
		}
		
		if(!inputBegan) {
			switch(typeOfDrag) {
			case DragType.horizontal:
				// Follows the pointer on x only, closing 10*deltaTime of the gap each frame; z -2
				// draws the piece in front.
				destPos.x = v.x - offset.x;
				destPos.y = dragPuzzle.position.y;
				destPos.z = -2;
				dragPuzzle.position = Vector3.Lerp(dragPuzzle.position, destPos, 10*Time.deltaTime);
				break;
			case DragType.vertical:
				destPos.x = dragPuzzle.position.x;
				destPos.y = v.y - offset.y;
				destPos.z = -2;
				dragPuzzle.position = Vector3.Lerp(dragPuzzle.position, destPos, 10*Time.deltaTime);
				break;
			default:
				break;
			}
		}
	}
	
	private enum DragType { horizontal, vertical, none }
	private DragType GetDragType(Vector3 inputStartPos, Vector3 mousePosition) {
		float dx = inputStartPos.x - mousePosition.x;
		float dy = inputStartPos.y - mousePosition.y;
		// A drag from (0,0) to (0.6,0.2) gives 0.6 over 0.2, so horizontal; equal magnitudes
		// choose vertical.
		return Mathf.Abs(dx) > Mathf.Abs(dy) ? DragType.horizontal : DragType.vertical;
	}
	
	/// <summary>
	/// Compares x and y only and keeps the closest piece under 1000 units.
	/// </summary>
	private Transform GetClosestPuzzle(Vector3 clickPos) {
		int index = puzzles.Length;
		float dist = 1000;
		for(int i=0; i<puzzles.Length; i++) {
			float d = Vector2.Distance(clickPos, puzzles[i].position);
			if(d < dist) {
				dist = d;
				index = i;
			}
		}
		return puzzles[index];
	}

    public override void OnReplay() {
    	if(!restart) {
			base.OnReplay();
		}
    }
	
	public override void OnRestart() {
		base.OnRestart();
        if(!IsDefaultPos()) { }
		OnDetach();
		fade2.PrepareToFadeOut();
		fade2.StartFade(Fade2.FadeOut);
		
		// Input stays ignored until the next OnAttach clears start.
		start = true;
		// ustawienie opisow minigry
		minigameDescriptionSpeechId = new int[2];
		minigameDescriptionSpeechId[0] = 506;
		minigameDescriptionSpeechId[1] = 1131;
        unsetBrodcastCollider();
        // Restores the array order only; the transforms move back when OnFadeFinish calls
        // Initialize.
        setDefaultPuzPos();
	}
	
	private bool restart;
    private void setDefaultPuzPos() {
        for(int i=0; i<defaultPuzzles.Length; i++) {
            puzzles[i] = defaultPuzzles[i];
        }
    }
    private bool IsDefaultPos() {
        for(int i=0; i<defaultPuzzles.Length; i++) {
            if(puzzles[i] == defaultPuzzles[i]) {
                return false;
            }
        }
        return true; 
    }
	/// <summary>
	/// Returns puzzles.Length when the transform is not in the array.
	/// </summary>
	private int GetIndexOfPuzzle(Transform puzzle) {
		int i = 0;
		for(; i<puzzles.Length; i++) {
			if(puzzles[i] == puzzle) break;
		}
		return i;
	}
	
	private void SetPositions() {
		positions = new Vector3[puzzles.Length];
		for(int i=0; i<puzzles.Length; i++) {
			// position needs at least as many entries as puzzles.
			positions[i] = position[i].position;
			puzzles[i].position = positions[i];
		}
	}
	
	private bool IsMovePossible(int startIndex, int endIndex) {
		// Blocks equal indices and the pairs 0 with 3 and 1 with 2, in either order; any other
		// pair is allowed.
		if(startIndex == endIndex) return false;
		switch(startIndex) {
		case 0: if(endIndex == 3) return false; break;
		case 1: if(endIndex == 2) return false; break;
		case 2: if(endIndex == 1) return false; break;
		case 3: if(endIndex == 0) return false; break;
		default: break;
		}
		return true;
	}
    
	// Update is called once per frame
	void Update () {
		CheckSkip();
		if(intro) { tweenIntro(); }
	}
    
	/// <summary>
	/// Each piece starts easing toward position[i] once unscaled time passes its introTime. The
	/// factor introLerpSpeed*deltaTime is the fraction of the gap closed per frame, so 5 and 0.02
	/// close 10%.
	/// </summary>
	private void tweenIntro() {
		int finishCount = 0;
		
		if(Time.realtimeSinceStartup > introTime1) {
			puzzles[0].position = Vector3.Lerp(puzzles[0].position, position[0].position, introLerpSpeed * Time.deltaTime);
		}
		if(Time.realtimeSinceStartup > introTime2) {
			puzzles[1].position = Vector3.Lerp(puzzles[1].position, position[1].position, introLerpSpeed * Time.deltaTime);
		}
		if(Time.realtimeSinceStartup > introTime3) {
			puzzles[2].position = Vector3.Lerp(puzzles[2].position, position[2].position, introLerpSpeed * Time.deltaTime);
		}
		if(Time.realtimeSinceStartup > introTime4) {
			puzzles[3].position = Vector3.Lerp(puzzles[3].position, position[3].position, introLerpSpeed * Time.deltaTime);
		}
		
		
		for(int i=0; i<puzzles.Length; i++) {
			// Pieces within 0.05 units snap exactly. When four snap in one pass, the intro ends,
			// clicks come back and, after a restart, the UI is shown.
			if(Vector3.Distance(puzzles[i].position, positions[i]) < 0.05f) {
				puzzles[i].position = positions[i];
				finishCount++;
				if(finishCount == 4) {
					intro = false;
					enableClick();
					
					if(restart) {
						minigameUI.ShowUI();
						restart = false;
					}
				}
			}
		}
	}
	
	public virtual void OnFadeFinish( int fadeType ) {

		// Fade-out rebuilds the layout, signals replay and starts the fade-in; fade-in completion
		// does nothing.
		if(fadeType == Fade2.FadeOut) {
			Initialize();
			
			OnReplaySignal(false);
			fade2.PrepareToFadeIn();
			fade2.StartFade(Fade2.FadeIn);
		}
		
		if(fadeType == Fade2.FadeIn) {
			
			
			
		}
	}
	
}
