/*
 * Shows one speech's subtitle at a time in a sprite text object that is created lazily and
 * parented to the main camera. Showing sets size, position and wrap width from the camera, stores
 * the speech and enables rendering. Hiding clears the text only for that same speech. While the
 * text renders, Update reapplies size and camera so the text follows camera zoom.
 */
using UnityEngine;


public class SubtitlesUI : MonoBehaviour
{
    public Transform topLeft;
    public Transform bottomRight;
    public float height;
    protected string currentMessage;
    protected bool visible;

    public Rect rcPlacement;

    private SpeechEntity mainSpeech;
    public bool hiden;

    protected Vector2 scrollPosition;
    protected GUISkin skin;
    public Material mat;
    private SpriteText text;
    public float characterSize = 2.5f;
    public float lineSpacing = 1.0f;
    // Use this for initialization
    void Start()
    {
        visible = false;
        hiden = true;
        Inititalize();
    }

    private void Inititalize()
    {
        if (text == null)
        {
            text = Instantiate(Resources.Load("UI/Subtitles", typeof(SpriteText))) as SpriteText;
            text.transform.parent = Camera.main.transform;
            text.transform.localEulerAngles = Vector3.zero;
            text.renderer.enabled = false;
            // Size scales with the camera's orthographic size relative to 15: characterSize 2.5 at
            // size 7.5 gives 1.25, so the text keeps the same screen proportion.
            text.characterSize = characterSize * Camera.main.orthographicSize / 15f;
            // Horizontally centred on the screen.
            text.screenPos = new Vector3(Camera.main.GetScreenWidth() / 2, 15, 5);
            // Wrap width is 90% of the visible world width; for example, size 5 and aspect 1.6
            // give 16 units and a 14.4 wrap.
            text.maxWidth = Camera.main.orthographicSize * Camera.main.aspect * 2 * 0.9f;
            text.SetLineSpacing(lineSpacing);
            text.SetCamera(Camera.main);
        }
    }

    public void ShowSubtitle(int speechId)
    {
        SpeechEntity speech = AdventureManager.Instance.FindSpeech(speechId);
        if (speech == null)
        {
            return;
        }
        ShowSubtitle(speech);
    }

    public void HideSubtitle(int speechId)
    {
        SpeechEntity speech = AdventureManager.Instance.FindSpeech(speechId);
        if (speech == null)
        {
            return;
        }
        HideSubtitle(speech);
    }

    public void ShowSubtitle(SpeechEntity speech)
    {
        // A speech without subtitle text leaves any current subtitle as it is.
        if (string.IsNullOrEmpty(speech.subtitle))
        {
            return;
        }
        if (text == null)
        {
            Inititalize();
        }
        text.SetCharacterSize(characterSize * Camera.main.orthographicSize / 15f);
        text.screenPos = new Vector3(Camera.main.GetScreenWidth() / 2, 15, 5);
        text.maxWidth = Camera.main.orthographicSize * Camera.main.aspect * 2 * 0.9f;
        text.Text = speech.subtitle;
        text.renderer.enabled = true;
        mainSpeech = speech;
        text.SetCamera(Camera.main);
        hiden = false;
        visible = true;
    }

    public void HideSubtitle(SpeechEntity speech)
    {
        // Keeps a finished earlier speech from hiding a newer subtitle that replaced it.
        if (mainSpeech == speech)
        {
            hiden = true;
            visible = false;
            text.renderer.enabled = false;
        }
    }

    /// <summary>
    /// Needs text to exist, which the initialization in Start provides.
    /// </summary>
    public void Visible(bool visible)
    {
        this.visible = visible;
        text.renderer.enabled = visible;
    }

    void Update()
    {
        if (text.renderer.enabled)
        {
            text.SetCharacterSize(characterSize * Camera.main.orthographicSize / 15f);
            text.SetCamera(Camera.main);
        }
    }
}
