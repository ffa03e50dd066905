/*
 * Runs a map panel that slides in over a paused scene, showing dots, two heads and pictures driven
 * by the game flags held by AdventureManager, and zooms on a tap. The first LateUpdate calls
 * PrzygotujMape to set things up, because it needs AdventureManager.Instance. WysunMape rebuilds
 * the map through ReloadMap, then KoniecWysuwania waits for the "wysun" clip before allowing zoom.
 * Taps on the "mapa" collider reach BCInput, which picks a target for ZoomIn or ZoomOut, and
 * Update moves mapZoom toward that target each frame. SchowajMape reverses the opening, and
 * KoniecChowania resumes the scene once the "schowaj" clip has played.
 */
using System;
using System.Collections;
using UnityEngine;

public class InventoryMap : MonoBehaviour
{

    public GameObject[] kropka;
    public GameObject[] pozycja;
    public GameObject[] pozycjaProsiak;
    public GameObject misPosition;
    public GameObject prosiakPosition;
    public GameObject misGlowa;
    public GameObject prosiakGlowa;
    public GameObject[] obrazek;
    public GameObject mapZoom;
    public GameObject mapaTlo;
    public AdventureUI ui;

    /// <summary>
    /// Resting local position of mapZoom when unzoomed; ZoomIn offsets its target from this point
    /// and ReloadMap and ZoomOut return to it.
    /// </summary>
    private Vector3 defaultPos = new Vector3(26.67969f, 15, 0);
    /// <summary>
    /// Uniform scale used as the zoom target, and also the factor applied to the tap offset in
    /// ZoomIn.
    /// </summary>
    private float zoomScale = 1.75f;
    /// <summary>
    /// Multiplied by the real-time frame delta to give the Lerp factor in ChangeZoom.
    /// </summary>
    private float zoomSpeed = 6f;
    private BrodcastCollider bs;
    /// <summary>
    /// Set once setup has run, so LateUpdate calls PrzygotujMape only once and BCInput is added to
    /// bs.Input once.
    /// </summary>
    private bool zaladowana;
    private bool close;
    public bool mapaAktywna;
    /// <summary>
    /// Target position and scale for mapZoom while a zoom is running; ZoomIn or ZoomOut sets them
    /// before the state changes.
    /// </summary>
    private Vector3 targetPos;
    private Vector3 targetZoom;
    private State state; //0 - zbliza sie, 1 - oddala, 2 - przybliona, 3 - oddolana
    private Camera2D cam;
    /// <summary>
    /// Bitmask of dots to show, read from flag_00_MAPA_Kropki in ReloadMap; bit i controls
    /// kropka[i].
    /// </summary>
    private int dotMask;
    private AdventureManager adv;
    private float timeNow;
    private float lastTime;
    private float idleTime;
    private float idleTimeNow;

    public enum State 
    {
        zoomingIn,
        zoomingOut,
        zoomed,
        unzoomed
    }

    void Start()
    {
        zaladowana = false;
    }
    /// <summary>
    /// Called from LateUpdate rather than Start so that AdventureManager.Instance already exists.
    /// It hides the background and the dots, parks the panel at y -48, subscribes BCInput and
    /// starts in the unzoomed state.
    /// </summary>
    public void PrzygotujMape()
    {
        adv = AdventureManager.Instance;
        zaladowana = true;
        mapaAktywna = false;
        mapaTlo.renderer.enabled = false;
        StopAnim();
        transform.localPosition = new Vector3(transform.localPosition.x, -48, transform.localPosition.z);
        bs = GetComponent<BrodcastCollider>();
        bs.Input += BCInput;
        
        state = State.unzoomed;
        cam = Camera.main.GetComponent<Camera2D>();
    }
    void LateUpdate()
    {
        if (!zaladowana) { PrzygotujMape(); }
    }

    /// <summary>
    /// Real-time length of the last frame as ChangeZoom records it. It is zero on the first frame
    /// after ZoomIn or ZoomOut, because both set timeNow and lastTime to the same moment.
    /// </summary>
    float myDelta
    {
        get { return timeNow - lastTime; }
    }

    void Update()
    {
        if (state == State.zoomingIn)
        {
            ChangeZoom(State.zoomed);
        }
        if (state == State.zoomingOut)
        {
            ChangeZoom(State.unzoomed);
        }
    }

    /// <summary>
    /// Each frame moves position and scale a fraction myDelta*zoomSpeed of the remaining distance.
    /// With a 0.016 s frame that is 0.096, so about 9.6% of the gap closes per frame. Once both x
    /// components are within 0.005 of the target, the values snap exactly to it and the state
    /// becomes whatAfter. Time comes from realtimeSinceStartup, so the zoom does not depend on
    /// Time.timeScale.
    /// </summary>
    void ChangeZoom(State whatAfter)
    {
        mapZoom.transform.localPosition = Vector3.Lerp(mapZoom.transform.localPosition, targetPos, myDelta * zoomSpeed );
        mapZoom.transform.localScale = Vector3.Lerp(mapZoom.transform.localScale, targetZoom, myDelta * zoomSpeed );
        if (Mathf.Abs(mapZoom.transform.localPosition.x - targetPos.x) < 0.005f)
        {
            if (Mathf.Abs(mapZoom.transform.localScale.x - targetZoom.x) < 0.005f)
            {
                mapZoom.transform.localPosition = targetPos;
                mapZoom.transform.localScale = targetZoom;
                state = whatAfter;
                if (state == State.unzoomed)
                {
                    ui.ShowX();
                }
            }
        }
        // The timestamps are updated after the Lerp, so the delta used this frame comes from the
        // previous two calls.
        lastTime = timeNow;
        timeNow = Time.realtimeSinceStartup;
    }

    /// <summary>
    /// The map is rebuilt before the scene is paused and the slide-in clip starts, so the first
    /// visible frame already shows the current flags.
    /// </summary>
    public void WysunMape()
    {
        if (adv.cursorPC != null)
        {
            adv.cursorPC.SetArrow(true);
        }
        ReloadMap();
        ui.adventureScene.OnPause();
        gameObject.animation.Play("wysun");
        gameObject.GetComponent<AnimationManager>().PlayAnimation("wysun");
        
        mapaAktywna = true;
        // Zooming is not allowed until this coroutine sets the state to unzoomed when the clip
        // ends.
        StartCoroutine("KoniecWysuwania");
    }

    public void SchowajMape()
    {
        gameObject.animation.Play("schowaj");
        gameObject.GetComponent<AnimationManager>().PlayAnimation("schowaj");
        // The X button is hidden at once, while the rest of the UI is restored only after the
        // slide-out clip finishes.
        ui.HideX();
        StartCoroutine("KoniecChowania");


    }
    IEnumerator KoniecWysuwania()
    {
        // Waits on the wall clock (DateTime.Now) for the length of the "wysun" clip, so the wait
        // does not depend on Time.timeScale.
        System.DateTime timeToShowNextElement = System.DateTime.Now.AddSeconds(gameObject.animation["wysun"].length);
        while (System.DateTime.Now < timeToShowNextElement)
        {
            yield return null;
        }
        // Sets the panel's final resting y of -15, the shown position, which pairs with the -48
        // hidden position set in PrzygotujMape.
        transform.localPosition = new Vector3(transform.localPosition.x, -15, transform.localPosition.z);
        state = State.unzoomed;
        ui.ShowX();
    }

    IEnumerator KoniecChowania()
    {
        // Waits for the wall-clock length of "schowaj", then undoes what WysunMape did: it resumes
        // the scene, resets the cursor, stops the map animations and brings the UI and in-game
        // cameras back.
        System.DateTime timeToShowNextElement = System.DateTime.Now.AddSeconds(gameObject.animation["schowaj"].length);
        while (System.DateTime.Now < timeToShowNextElement)
        {
            yield return null;
        }

        mapaAktywna = false;
        ui.adventureScene.OnResume(false);
        
        if (adv.cursorPC != null)
        {
            adv.cursorPC.SetArrow(false);
        }
        StopAnim();
        ui.ShowAdventureUI();
        ui.ShowSubbtitles();
        TraceCollider.Instance.cameras = ui.adventureScene.inGameCameraData;
    }

    /// <summary>
    /// WylaczUI and WlaczUI point TraceCollider at the pause or in-game camera data and hide or
    /// show the adventure UI to match.
    /// </summary>
    public void WylaczUI()
    {
        TraceCollider.Instance.cameras = ui.adventureScene.pauseCameraData;
        ui.HideAdventureUI();
    }
    public void WlaczUI()
    {
        TraceCollider.Instance.cameras = ui.adventureScene.inGameCameraData;
        ui.ShowAdventureUI();
    }

    /// <summary>
    /// Only the Began phase on a collider tagged "mapa" is handled. A tap during a zoom reverses
    /// it: zooming out turns into a zoom in, and zooming in turns into a zoom out.
    /// </summary>
    void BCInput(InputPhase inputPhase, BrodcastCollider bCollider)
    {
        if (inputPhase == InputPhase.Began && bCollider.tag == "mapa")
        {
            if (state == State.unzoomed || state == State.zoomingOut)
            {
                ZoomIn();
            }
            else
                if (state == State.zoomed || state == State.zoomingIn)
                {
                    ZoomOut();
                }           
        }
    }

    /// <summary>
    /// Takes the tap's world offset from the camera and scales each axis by zoomScale, capping it
    /// at ±0.75 of the half screen. For example, with halfScreenWidth 10 the cap is 7.5: an offset
    /// of 2 becomes 3.5, and 5 becomes 8.75, which is capped to 7.5. Subtracting this from
    /// defaultPos shifts the map against the tap while it grows.
    /// </summary>
    void ZoomIn()
    {
        ui.HideX();
        Vector3 vect = Camera.main.ScreenToWorldPoint(Input.mousePosition) - Camera.main.transform.position;
        Vector3 halfScreenSize = new Vector3(cam.halfScreenWidth, cam.halfScreenHeight, 0) * 0.75f;
        if (vect.x * zoomScale > halfScreenSize.x)
        {
            // The cap replaces the scaled value outright, so any tap beyond the cap gives the same
            // offset.
            vect.x = halfScreenSize.x;
        } 
        else 
        if (vect.x * zoomScale < -(halfScreenSize.x))
        {
            vect.x = -(halfScreenSize.x);
        }
        else
        {
            vect.x = vect.x * zoomScale;
        }

        if(vect.y * zoomScale > halfScreenSize.y)
        {
            vect.y = halfScreenSize.y;
        }
        else
        if (vect.y * zoomScale < -(halfScreenSize.y))
        {
            vect.y = -(halfScreenSize.y);
        }
        else
        {
            vect.y = vect.y * zoomScale;
        }

        targetPos = defaultPos - vect;
        targetZoom = new Vector3(zoomScale, zoomScale, zoomScale);
        state = State.zoomingIn;

        // Both timestamps are equal, so the first ChangeZoom frame makes no move and real deltas
        // start from the next frame.
        timeNow = Time.realtimeSinceStartup;
        lastTime = Time.realtimeSinceStartup;
    }


    void ZoomOut()
    {
        targetPos = defaultPos;
        targetZoom = new Vector3(1, 1, 1);
        state = State.zoomingOut;

        timeNow = Time.realtimeSinceStartup;
        lastTime = Time.realtimeSinceStartup;
    }

    /// <summary>
    /// Resets the zoom and shows the background. It then places the heads and pictures before the
    /// dot loop, because the loop compares each dot with the misPosition just set.
    /// </summary>
    public void ReloadMap()
    {
        StopAnim();
        mapZoom.transform.localScale = Vector3.one;
        mapZoom.transform.localPosition = defaultPos;
        mapaTlo.renderer.enabled = true;

        dotMask = adv.GetFlagValue(AdventureGame.flag_00_MAPA_Kropki);
        // Setting bit 15 makes the binary string at least 16 characters long, since
        // Convert.ToString drops leading zeros. This keeps index j at 0 or above for the first 16
        // dots. For example, a flag of 5 gives "1000000000000101", which lights kropka[0] and
        // kropka[2].
        dotMask = 0x8000 | dotMask;

        SetUszatPosition();
        SetObrazki();

        string strDot = Convert.ToString(dotMask, 2);
        Debug.Log(strDot);
        for (int i = 0; i < kropka.Length; i++)
        {
            // The string's last character is bit 0, so the index is counted from the right.
            int j = strDot.Length - 1 - i;
            // A dot whose local position equals misPosition's stays hidden, so the head covers
            // that spot instead.
            if (strDot[j] == '1' && kropka[i].transform.localPosition != misPosition.transform.localPosition)
            {
                kropka[i].renderer.enabled = true;
                kropka[i].animation.Play();
                kropka[i].GetComponent<AnimationManager>().PlayAnimation("kropkaPuls");
            }
            else
            {
                kropka[i].renderer.enabled = false;
            }
        }
        // Lowered only after the dot comparison above, which depends on the unlowered position.
        // SetUszatPosition sets both positions again from scratch on each reload, so the offset
        // does not build up.
        misPosition.transform.localPosition -= new Vector3(0, 0.7f, 0);
        prosiakPosition.transform.localPosition -= new Vector3(0, 0.7f, 0);
    }

    /// <summary>
    /// Hides the background and every dot and stops the misGlowa and dot animations. It runs when
    /// the map is prepared, reloaded and after it is put away.
    /// </summary>
    void StopAnim()
    {
        mapaTlo.renderer.enabled = false;
        misGlowa.animation.Stop();
        misGlowa.GetComponent<AnimationManager>().StopAnimation();

        for (int i = 0; i < kropka.Length; i++)
        {
            kropka[i].renderer.enabled = false;
            kropka[i].animation.Stop();
            kropka[i].GetComponent<AnimationManager>().StopAnimation();
        }
    }

    /// <summary>
    /// The location flag is a 1-based index into pozycja, with value 29 mapped to 8. The prosiak
    /// flag is used directly as a 0-based index into pozycjaProsiak. The z offsets of -6 and -5 set
    /// the two heads apart from their markers along z, and both heads play the "misGlowa" clip.
    /// </summary>
    void SetUszatPosition()
    {
        int resorcik = adv.GetFlagValue(AdventureGame.flag_Location);
        int where = adv.GetFlagValue(AdventureGame.flag_00_MAPA_Prosiak);
        if (resorcik == 29) { resorcik = 8; }
        misPosition.transform.localPosition = pozycja[resorcik - 1].transform.localPosition - new Vector3(0, 0, 6);
        misGlowa.animation.Play();
        misGlowa.GetComponent<AnimationManager>().PlayAnimation("misGlowa");
        prosiakPosition.transform.localPosition = pozycjaProsiak[where].transform.localPosition - new Vector3(0, 0, 5); ;
        prosiakGlowa.animation.Play();
        prosiakGlowa.GetComponent<AnimationManager>().PlayAnimation("misGlowa");

    }

    /// <summary>
    /// Hides every picture, then shows one picture per flag value. Each flag's values 1..n map to
    /// consecutive obrazek slots, for example mysz 1–6 maps to slots 8–13. A value of 0 or an
    /// unlisted value shows nothing. flag_00_MG_rownanie shows slot 33 for any non-zero value, so
    /// obrazek needs at least 34 entries.
    /// </summary>
    void SetObrazki()
    {
        for (int i = 0; i < obrazek.Length; i++)
        {
            obrazek[i].renderer.enabled = false;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_bosman) == 1)
        {
            obrazek[0].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_bosman) == 2)
        {
            obrazek[1].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_bosman) == 3)
        {
            obrazek[2].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_ciocia) == 1)
        {
            obrazek[3].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_czapla) == 1)
        {
            obrazek[4].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_czapla) == 2)
        {
            obrazek[5].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_czapla) == 3)
        {
            obrazek[6].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_kaczka) == 1)
        {
            obrazek[7].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_mysz) == 1)
        {
            obrazek[8].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_mysz) == 2)
        {
            obrazek[9].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_mysz) == 3)
        {
            obrazek[10].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_mysz) == 4)
        {
            obrazek[11].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_mysz) == 5)
        {
            obrazek[12].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_mysz) == 6)
        {
            obrazek[13].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_padalec) == 1)
        {
            obrazek[14].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_rak) == 1)
        {
            obrazek[15].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_slimak) == 1)
        {
            obrazek[16].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_soltys) == 1)
        {
            obrazek[17].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_sum) == 1)
        {
            obrazek[18].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_sum) == 2)
        {
            obrazek[19].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_sum) == 3)
        {
            obrazek[20].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_sum) == 4)
        {
            obrazek[21].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_wiewiorka) == 1)
        {
            obrazek[22].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_wiewiorka) == 2)
        {
            obrazek[23].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_wiewiorka) == 3)
        {
            obrazek[24].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_wydra) == 1)
        {
            obrazek[25].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_zaba) == 1)
        {
            obrazek[26].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_male_slimaki) == 1)
        {
            obrazek[27].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_kajak) == 1)
        {
            obrazek[28].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_nurek) == 1)
        {
            obrazek[29].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_nurek) == 2)
        {
            obrazek[30].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_jest_nurek) == 3)
        {
            obrazek[31].renderer.enabled = true;
        }
        if (adv.GetFlagValue(AdventureGame.flag_00_MAPA_Gdzie_sa_znaki) == 1)
        {
            obrazek[32].renderer.enabled = true;
        }

        if (adv.GetFlagValue(AdventureGame.flag_00_MG_rownanie) != 0)
        {
            obrazek[33].renderer.enabled = true;
        }

    }
}
