using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// game user interface for one of the storyline minigames
/// </summary>
public class MinigameUI : MonoBehaviour
{
    public static readonly string ShowAnimationName = "show";
    public static readonly string HideAnimationName = "hide";

    /// <summary>
    /// Status codes passed to Finished and OnUIFinished; UIShown means a slide toward visiblePos
    /// completed.
    /// </summary>
    public static readonly int UIShown = 0;
    public static readonly int UIHidden = 1;

    /// <summary>
    /// animLen is the slide duration in seconds, computed once when the class loads: 1 / 3 ≈ 0.333
    /// s. Assigning animSpeed later leaves animLen unchanged.
    /// </summary>
    public static float animSpeed = 3.0f;
    public static float animLen = 1.0f / animSpeed;

    public static readonly float SpaceWidth = 10;

    public static readonly float HorizontalMargin = 10;
    public static readonly float UpMargin = 10;

    public float localGUIZPosition;

    /// <summary>
    /// Which camera will act as a parent of this GUI
    /// </summary>
    public Camera parentCam;
    /// <summary>
    /// variable to enable or disable minigame exit via ESC key
    /// </summary>
    public bool noExit;

    /// <summary>
    /// buttons that can be pressed when the game is in play mode (pause, restart, replay)
    /// </summary>
    public BrodcastCollider[] Buttons;

    /// <summary>
    /// buttons that are displayed when user clicked the pause button on pause dialog
    /// </summary>
    public BrodcastCollider[] DlgButtons;

    /// <summary>
    /// fader used when exit is clicked
    /// </summary>
    public Fade fadeScript;

    /// <summary>
    /// an object to show when minigame cannot be exited immediately
    /// </summary>
    public GameObject popupObj;

    /// <summary>
    /// current state of the minigame using UI
    /// </summary>
    public MinigameUIState state;

    /// <summary>
    /// the scene which is controlled by this UI
    /// </summary>
    protected BaseAdventureScene scene;

    /// <summary>
    /// position of UI when visible on the screen
    /// </summary>
    protected Vector3 visiblePos;
    /// <summary>
    /// position of UI when it is hidden
    /// </summary>
    protected Vector3 hiddenPos;

    /// <summary>
    /// time when the animation started
    /// </summary>
    protected float startAnimTime;
    /// <summary>
    /// is the update parameter enabled, for animation purposes
    /// </summary>
    protected bool enabledUpdate;

    private Bounds popBnds;

    /// <summary>
    /// Per-button opt-out used by EnableAllButtons, indexed like Buttons, so Buttons must not hold
    /// more than three entries.
    /// </summary>
    private bool[] buttonsEnablePrefs = new bool[] { true, true, true };

    /// <summary>
    /// When false, the next completed hide does not raise Finished; Update sets it back to true
    /// after that hide.
    /// </summary>
    private bool EventOnMenuHide = true;

    public HalfFade halfFade;

    /// <summary>
    /// Starts the UI and sets initial properties
    /// </summary>
    /// <param name="scene">the scene to of a minigame to be controlled by this UI</param>
    public void StartUI(BaseAdventureScene scene)
    {
        // initial state of UI
        state = MinigameUIState.Hidden;
        this.scene = scene;
        // Needs parentCam, Buttons[0..2] and popupObj assigned. Lays out the buttons and derives
        // visiblePos and hiddenPos from the current localPosition.
        RecalculatePositions();
        // Start off-screen to match the Hidden state.
        transform.localPosition = hiddenPos;
        enabledUpdate = false;
    }

    private void RecalculatePositions()
    {
        //calculate one pixel unit
        Vector3 onePixel = new Vector3(2f * parentCam.orthographicSize * SpaceWidth / (parentCam.pixelHeight), 1, 1);
        // starting position for the UI
        Vector3 v_ = parentCam.ScreenToWorldPoint(new Vector3(Screen.width - HorizontalMargin, Screen.height - UpMargin, 0));

        // prepare a vector for buttons
        Vector3 v = parentCam.ScreenToWorldPoint(new Vector3(HorizontalMargin, UpMargin, 0));

        // last button from the screen horizontal edge
        Vector3 ext = Buttons[2].renderer.bounds.extents;
        // Pull in by half the button's size so its edge, not its centre, sits at the top-right
        // margin.
        v_.y -= ext.y;
        v_.x -= ext.x;
        //calculate buttons' ideal positions
        v_.z = Buttons[2].transform.localPosition.z;
        Buttons[2].transform.localPosition = v_;

        // Step left past the rest of Buttons[2] plus a gap of SpaceWidth pixels. onePixel.x is 2 *
        // orthographicSize * SpaceWidth / pixelHeight world units, e.g. size 5 on a 768-pixel-high
        // view gives 100 / 768 ≈ 0.13.
        v_.x -= ext.x + onePixel.x;
        // Extents are fetched per button, so buttons of different sizes still get one gap between
        // them.
        ext = Buttons[1].renderer.bounds.extents;
        v_.x -= ext.x;
        v_.z = Buttons[1].transform.localPosition.z;
        Buttons[1].transform.localPosition = v_;

        v_.x -= ext.x + onePixel.x;
        ext = Buttons[0].renderer.bounds.extents;
        // Buttons[0] goes to the bottom-left corner, shifted right by half its width.
        v.x = ext.x + v.x;
        v.z = Buttons[0].transform.localPosition.z;
        Buttons[0].transform.localPosition = v;

        // initialize animation end point
        float extY = ext.y * 2.5f  + transform.localPosition.y;

        localGUIZPosition = visiblePos.z;
        

        // Visible is one unit deeper in z than the current position. Hidden keeps z and moves y up
        // by 2.5 times Buttons[0]'s half height.
        visiblePos = new Vector3(transform.localPosition.x, transform.localPosition.y, transform.localPosition.z + 1);
        hiddenPos = new Vector3(transform.localPosition.x, extY, transform.localPosition.z);

        // calculate the bounds size of the popup
        Renderer[] rens = popupObj.GetComponentsInChildren<Renderer>();
        // popupObj must have at least one Renderer among its children; rens[0] seeds the union.
        Bounds bnds = rens[0].bounds;
        for (int i = 1; i < rens.Length; i++)
        {
            bnds.Encapsulate(rens[i].bounds);
        }
        // Only OnDrawGizmos reads this.
        popBnds = bnds;

        // Bounds are measured before deactivation, because GetComponentsInChildren skips inactive
        // objects by default.
        popupObj.SetActiveRecursively(false);
    }


    void OnDrawGizmos()
    {
        Gizmos.DrawWireCube(popupObj.transform.position, popBnds.size);
    }

    /// <summary>
    /// Executed when fade window have finished
    /// </summary>
    /// <param name="fadeType">indicates if fade in or fade out</param>
    private void MinigameUI_FadeFinished(int fadeType)
    {
        // Unsubscribe first so a later fade does not run this handler again.
        fadeScript.Finished -= MinigameUI_FadeFinished;

        // Only the exit fade leaves the scene; any other finished fade starts the slide timer from
        // now.
        if (state == MinigameUIState.TransitionToExit)
        {
            state = MinigameUIState.Hidden;
            AdventureManager.Instance.LeaveScene();
            AdventureManager.Instance.GoBackFromMinigame();

        }
        else
        {

            // starting animation time code
            startAnimTime = Time.realtimeSinceStartup;
            enabledUpdate = true;
                      
        }
    }

    /// <summary>
    /// An event to handle when animation for transition from visible to hidden UI or vice versa have finished
    /// </summary>
    /// <param name="visible">whether UI mection is started from visible to hidden state</param>
    private void OnUIFinished(int visible)
    {
        // Update calls this only for the resume and pause slides. Completed ShowUI and HideUI
        // slides raise Finished instead.
        if (visible == UIShown)
        {
            if (state == MinigameUIState.TransitionToResume)
            {
                state = MinigameUIState.Visible;
                scene.OnResume(false);
                // Buttons come back only after the slide ends, and EnableAllButtons skips those
                // disabled for good.
                EnableAllButtons(true);
            }
        }
        else if (visible == UIHidden)
        {
            if (state == MinigameUIState.TransitionToPause)
            {
                state = MinigameUIState.Hidden;
                // Dialog buttons are wired only once the bar has slid away, so popup clicks before
                // then are ignored.
                AttachDialogButtons();
            }
        }
    }

    private void AttachButtons()
    {
        for (int i = 0; i < Buttons.Length; i++)
        {
            // Paired with DetachButtons on hide and quit. Attaching twice without a detach would
            // call MinigameUI_Input twice per click.
            Buttons[i].Input += MinigameUI_Input;
        }

       
    }

    private void DetachButtons()
    {
        for (int i = 0; i < Buttons.Length; i++)
        {
            Buttons[i].Input -= MinigameUI_Input;
        }
    }

    private void MinigameUI_Input(InputPhase inputPhase, BrodcastCollider brodcastCollider)
    {
        // Only release counts, so one tap gives one action.
        if (inputPhase != InputPhase.ended)
        {
            return;
        }

        // Buttons[2] opens the pause popup, [1] restarts and [0] replays.
        if (brodcastCollider == Buttons[2])
        {
            ShowPopup();
        }
        else if (brodcastCollider == Buttons[1])
        {
            scene.OnRestartSignal();
        }
        else if (brodcastCollider == Buttons[0])
        {
            scene.OnReplaySignal(false);          
        }
    }

    public void EnableButton(int button, bool enable)
    {
        if (enable)
        {
            // Only the collider is toggled; the renderer is left as it is.
            Buttons[button].gameObject.collider.enabled = true;
        }
        else
        {
            Buttons[button].gameObject.collider.enabled = false;
        }
    }

    /// <summary>
    /// The cast assumes MinigameButtons values match Buttons indices.
    /// </summary>
    public void EnableButton(MinigameButtons b, bool enable)
    {
        EnableButton((int)b, enable);
    }

    public void EnableAllButtons(bool enable)
    {
        for (int i = 0; i < Buttons.Length; i++)
        {
            if (buttonsEnablePrefs[i])
                EnableButton(i, enable);
        }
    }

    public void DisableButtonForGood(MinigameButtons b)
    {
        // Recorded first, so later EnableAllButtons(true) calls keep this button off.
        buttonsEnablePrefs[(int)b] = false;
        EnableButton(b, false);
    }

    public void EnableButtonForGood(MinigameButtons b)
    {
        buttonsEnablePrefs[(int)b] = true;
        EnableButton(b, true);
    }

    public void SetButtonActive(int button, bool active)
    {
        Buttons[button].gameObject.SetActiveRecursively(active);
    }

    private void ShowPopup()
    {
        halfFade.fadeOut();        
        if (AdventureManager.Instance.cursorPC != null)
        {
            AdventureManager.Instance.cursorPC.SetArrow(true);
        }
        // Pause the scene and block bar buttons before the popup appears, so no bar input arrives
        // during the transition.
        scene.OnPause();
        EnableAllButtons(false);

        // TransitionToPause makes Update slide the bar to hiddenPos. OnUIFinished then sets Hidden
        // and attaches the dialog buttons.
        state = MinigameUIState.TransitionToPause;
        // realtimeSinceStartup ignores Time.timeScale, so the slide still runs if the paused scene
        // sets the scale to 0.
        startAnimTime = Time.realtimeSinceStartup;
        enabledUpdate = true;

        // Zero scale keeps the active popup invisible until popShow plays.
        popupObj.transform.localScale = Vector3.zero;

        popupObj.SetActiveRecursively(true);
        StartCoroutine("WaitFrame");

    }

    private IEnumerator WaitFrame()
    {
        // The popup was activated this frame; popShow is started two end-of-frames later.
        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();

        // Rewind so a repeated show starts at the first frame.
        popupObj.animation.Rewind("popShow");

        popupObj.animation.Play("popShow");

        popupObj.GetComponent<AnimationManager>().PlayAnimation("popShow");
    }

    private void AttachDialogButtons()
    {
        for (int i = 0; i < DlgButtons.Length; i++)
        {
            DlgButtons[i].Input += MinigameUI_DialogButtons;
        }
    }

    private void DetachDialogButtons()
    {
        for (int i = 0; i < DlgButtons.Length; i++)
        {
            DlgButtons[i].Input -= MinigameUI_DialogButtons;
        }
    }

    private IEnumerator WaitForAnim(int id)
    {
        // DateTime.Now is wall-clock time, so the wait does not depend on Time.timeScale. Ids 1
        // and 2 wait out the click animation, and ids 3 and 4 wait out popHide.
        DateTime timeToShowNextElement = DateTime.Now.AddSeconds(DlgButtons[0].gameObject.animation["buttonClick"].length);
         
        if (id == 1 || id == 2)
        {
            timeToShowNextElement = DateTime.Now.AddSeconds(DlgButtons[0].gameObject.animation["buttonClick"].length);
        }
        if (id == 3 || id == 4)
        {
            timeToShowNextElement = DateTime.Now.AddSeconds(popupObj.animation["popHide"].length);
        }

        while (DateTime.Now < timeToShowNextElement)
        {
            yield return null;
        }

        if (id == 1)
        {
            // Chain: 1 → popHide → 3 → ClickNo, and 2 → popHide → 4 → ClickYes.
            HidePopup(3);
        }
        if (id == 2)
        {
            HidePopup(4);
        }
        if (id == 3)
        {
            ClickNo();
        }
        if (id == 4)
        {
            ClickYes();
        }
    }

    

    private void ClickYes()
    {
        if (!noExit)
        {
            QuitModule(MiniGameReturnFlag.Fail);
        }
        else
        {
            // No exit: Yes resumes as No does.
            halfFade.fadeIn();
            ClickNo();
        }
    }

    private void ClickNo()
    {
        // Same steps as ResumeScene, plus restoring the cursor.
        state = MinigameUIState.TransitionToResume;
        DetachDialogButtons();
        popupObj.SetActiveRecursively(false);
        // starting animation time code
        startAnimTime = Time.realtimeSinceStartup;
        enabledUpdate = true;
        if (AdventureManager.Instance.cursorPC != null)
        {
            AdventureManager.Instance.cursorPC.SetArrow(false);
        }

    }

    private void HidePopup(int id)
    {

        popupObj.animation.Rewind("popHide");
        popupObj.animation.Play("popHide");
        popupObj.GetComponent<AnimationManager>().PlayAnimation("popHide");

        StartCoroutine("WaitForAnim", id);

    }

    private void MinigameUI_DialogButtons(InputPhase inputPhase, BrodcastCollider brodcastCollider)
    {
        if (inputPhase != InputPhase.ended)
        {
            return;
        }

        // DlgButtons[1] resumes and lifts the half fade. DlgButtons[0] leads to ClickYes and a
        // quit.
        if (brodcastCollider == DlgButtons[1])
        {
            DlgButtons[1].gameObject.animation.Play();
            DlgButtons[1].gameObject.GetComponent<AnimationManager>().PlayAnimation("buttonClick");
            
            StartCoroutine("WaitForAnim", 1);
            halfFade.fadeIn();
        }
        else if (brodcastCollider == DlgButtons[0])
        {
            DlgButtons[0].gameObject.animation.Play();
            DlgButtons[0].gameObject.GetComponent<AnimationManager>().PlayAnimation("buttonClick");

            StartCoroutine("WaitForAnim", 2);
        }
    }


    /// <summary>
    /// Resume game action
    /// </summary>
    public void ResumeScene()
    {
        // Update slides the bar back, then OnUIFinished(UIShown) resumes the scene and re-enables
        // the buttons.
        state = MinigameUIState.TransitionToResume;
        DetachDialogButtons();
        popupObj.SetActiveRecursively(false);
        // starting animation time code
        startAnimTime = Time.realtimeSinceStartup;
        enabledUpdate = true;
    }

    public void QuitModule(MiniGameReturnFlag flag)
    {
        // The flag is stored before the fade, so it is already set when GoBackFromMinigame runs.
        AdventureManager.Instance.minigameReturnFlag = flag;
        state = MinigameUIState.TransitionToExit;
        scene.OnDetach();
        // Every input path is cut before the fade, so nothing can fire while leaving.
        DetachDialogButtons();
        EnableAllButtons(false);
        DetachButtons();
        popupObj.SetActiveRecursively(false);          
        // Subscribe before starting the fade so its finish event is not missed.
        fadeScript.Finished += MinigameUI_FadeFinished;
        fadeScript.PrepareToFadeOut();
        fadeScript.StartFade(Fade.FadeOut);
               
    }

    /// <summary>
    /// schedules animation for showing UI on screen
    /// </summary>
    public void ShowUI()
    {
        // Only from Hidden. Other states are ignored, with a warning when Debugger.DebugLog is
        // set.
        if (state == MinigameUIState.Hidden)
        {
            state = MinigameUIState.TransitionToVisible;
            startAnimTime = Time.realtimeSinceStartup;
            enabledUpdate = true;
        }
        else if (Debugger.DebugLog)
        {
            Debug.LogWarning("Invalid state " + state);
        }
    }

    /// <summary>
    /// schedules animation for hidding UI on screen
    /// </summary>
    public void HideUI(bool triggerEvent)
    {
        if (state == MinigameUIState.Visible)
            EventOnMenuHide = triggerEvent;
        HideUI();
    }

    /// <summary>
    /// schedules animation for hidding UI on screen
    /// </summary>
    public void HideUI()
    {
        if (state == MinigameUIState.Visible)
        {
            // Detach at the start of the slide so input stops at once.
            DetachButtons();
            startAnimTime = Time.realtimeSinceStartup;
            state = MinigameUIState.TransitionToHide;
            enabledUpdate = true;
        }
    }

    /// <summary>
    /// event to signal the result of its animation control
    /// </summary>
    /// <param name="status">parameter evaluates to UIShown when UI is shown and UIHidden when it's hidden</param>
    public void OnGameUIFinished(int status)
    {
        // Raising an event with no subscribers would throw, hence the null check.
        if (Finished != null)
            Finished(status);
    }

    public event OnGameUIFinished Finished;
    

    /// <summary>
    /// time control for UI animation
    /// </summary>
    void Update()
    {
        if (enabledUpdate)
        {
            // Resume and show slide from hidden to visible. Any other state with enabledUpdate set
            // slides from visible to hidden.
            if (state == MinigameUIState.TransitionToResume || state == MinigameUIState.TransitionToVisible)
            {
                // calculate the pass of time since the beginning of activation
                float t = Time.realtimeSinceStartup - startAnimTime;

                // set the current position between two end-points depending on time
                transform.localPosition = Vector3.Lerp(hiddenPos, visiblePos, t * animSpeed);

                // if activation is finished, change status and stop the animation, else continue                
                if (t > animLen)
                {
                    // Lerp clamps t * animSpeed to 1, so the frame past animLen leaves the bar
                    // exactly on the end point.
                    if (state == MinigameUIState.TransitionToVisible)
                    {
                        state = MinigameUIState.Visible;
                        AttachButtons();
                        enabledUpdate = false;
                        OnGameUIFinished(UIShown);

                    }
                    else
                    {
                        enabledUpdate = false;                       
                        OnUIFinished(UIShown);
                        state = MinigameUIState.Visible;
                    }                    
                }
            }
            else
            {
                //otherwise, calculate time since the end of activation
                float t = Time.realtimeSinceStartup - startAnimTime;

                // and position of UI as before, but in different direction
                transform.localPosition = Vector3.Lerp(visiblePos, hiddenPos, t * animSpeed);

                // if activation is finished, change status and stop the animation, else continue                
                if (t > animLen)
                {
                    
                    if (state == MinigameUIState.TransitionToHide)
                    {
                        state = MinigameUIState.Hidden;
                        enabledUpdate = false;
                        // A HideUI(false) call suppresses this one Finished event; the flag is then
                        // reset for the next hide.
                        if (EventOnMenuHide)
                        {
                            OnGameUIFinished(UIHidden);
                        }
                        EventOnMenuHide = true;
                    }
                    else
                    {
                        // Pause slide: OnUIFinished sets Hidden and attaches the dialog buttons.
                        enabledUpdate = false;
                        OnUIFinished(UIHidden);
                    }
                }
            }
        }

        // check for ESC key pressed
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // and whether game is paused or not
            if ((Time.timeScale > 0) && (state == MinigameUIState.Visible) && (AdventureManager.Instance.CurrentScene.cameraAttached))
            {
                // ESC opens the popup only while time runs, the bar is fully shown and the scene's
                // camera is attached.
                ShowPopup();
            }
        }
    }
}
