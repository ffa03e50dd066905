/*
 * Shows one animated click marker at a time: legs, pick, speak, door, arrow or wioslo icons, plus
 * a set of frame renderers toggled by Show and Hide. Init turns the icons to the camera rig's
 * rotation and sets the root position for an 18 or 45 degree camera pitch. Each Show method hides
 * everything first, then places and activates its icon and plays its show animation. pickItem
 * makes the next ShowLegs or ShowWioslo call after a pick, speak, door or arrow marker do nothing
 * but clear the flag.
 */
using UnityEngine;

public class Cursor : MonoBehaviour
{
	public GameObject legCursor;
	public GameObject pickCursor;
    public GameObject speakCursor;
    public GameObject doorCursor;
    public GameObject arrowCursor;
    public GameObject wiosloCursor;
    public GameObject[] frames;
    /// <summary>
    /// For example, ShowPick followed by ShowLegs shows no legs and clears the flag, and the next
    /// ShowLegs shows them.
    /// </summary>
    public bool pickItem;
    public Transform cameraTransform;

    // Use this for initialization
    public void Init () {
        if(!cameraTransform) {
            // Defaults to the main camera's parent, so Camera.main must have a parent when this
            // field is unset.
            cameraTransform = Camera.main.transform.parent.transform;
        }

        pickItem = false;
        HideIcons();

        // Only pitches of 18 and 45 degrees move the root; any other angle leaves its position as
        // it is.
        if(Mathf.Approximately(cameraTransform.eulerAngles.x, 18)) {


            transform.position = new Vector3(0, 13, -40);
            }
        else if(Mathf.Approximately(cameraTransform.eulerAngles.x, 45)) {


            transform.position = new Vector3(0, 30, -30);
        }

        // The arrow icon is not turned here; ShowArrow sets its rotation on each call.
        legCursor.transform.localRotation = cameraTransform.rotation;
        pickCursor.transform.localRotation = cameraTransform.rotation;
        speakCursor.transform.localRotation = cameraTransform.rotation;
        doorCursor.transform.localRotation = cameraTransform.rotation;
        wiosloCursor.transform.localRotation = cameraTransform.rotation;
    }

    public void Show () {
        for (int i = 0; i < frames.Length; i++) {
            frames[i].renderer.enabled = true;
        }
    }

    public void Hide () {
        for (int i = 0; i < frames.Length; i++) {
            frames[i].renderer.enabled = false;
        }
    }
    public void ShowLegs(Vector3 position) {
        if (!pickItem) {
            HideIcons();
            // Legs, door and wioslo markers take a local position, while pick, speak and arrow
            // markers take a world position.
            legCursor.transform.localPosition = position;
            legCursor.SetActiveRecursively(true);
            legCursor.animation.Play("legsShow");
        } else {
            pickItem = false;
        }
    }

    public void ShowPick(Vector3 position) {
        HideIcons();
        pickCursor.transform.position = position;
        pickCursor.SetActiveRecursively(true);
        pickCursor.animation.Play("cursorShow");
        pickItem = true;
    }

    public void ShowSpeak(Vector3 position) {
        HideIcons();
        // Speak and arrow markers are offset 65 up and 200 toward negative z from the given point.
        speakCursor.transform.position = position + new Vector3(0, 65, -200);
        speakCursor.SetActiveRecursively(true);
        speakCursor.animation.Play("cursorShow");
        pickItem = true;
    }

    public void ShowDoor(Vector3 position) {
        HideIcons();
        doorCursor.transform.localPosition = position;
        doorCursor.SetActiveRecursively(true);
        doorCursor.animation.Play("cursorShow");
        pickItem = true;
    }

    public void ShowArrow(Vector3 position, Vector3 rotation) {
        HideIcons();
        arrowCursor.transform.position = position + new Vector3(0, 65, -200);
        arrowCursor.transform.localRotation = Quaternion.Euler(rotation);
        arrowCursor.SetActiveRecursively(true);
        arrowCursor.animation.Play("cursorShow");
        pickItem = true;
    }
    public void ShowWioslo(Vector3 position) {
        if (!pickItem) {
            HideIcons();
            wiosloCursor.transform.localPosition = position;
            wiosloCursor.SetActiveRecursively(true);
            wiosloCursor.animation.Play("legsShow");
        } else {
            pickItem = false;
        }
    }

    public void HideLegs() {
        legCursor.SetActiveRecursively(false);
        // Stopping and rewinding returns the show animation to its first frame for the next Show
        // call.
        legCursor.animation.Stop();
        legCursor.animation.Rewind();
    }

    public void HidePick() {
        pickCursor.SetActiveRecursively(false);
        pickCursor.animation.Stop();
        pickCursor.animation.Rewind();
    }

    public void HideSpeak() {
        speakCursor.SetActiveRecursively(false);
        speakCursor.animation.Stop();
        speakCursor.animation.Rewind();
    }

    public void HideDoor() {
        doorCursor.SetActiveRecursively(false);
        doorCursor.animation.Stop();
        doorCursor.animation.Rewind();
    }

    public void HideArrow() {
        arrowCursor.SetActiveRecursively(false);
        arrowCursor.animation.Stop();
        arrowCursor.animation.Rewind();
    }
    public void HideWioslo() {
        wiosloCursor.SetActiveRecursively(false);
        wiosloCursor.animation.Stop();
        wiosloCursor.animation.Rewind();
    }

    public void HideIcons() {
        HidePick();
        HideSpeak();
        HideDoor();
        HideLegs();
        HideArrow();
        HideWioslo();
        // Hide also turns off the frame renderers, so every Show method starts with them hidden.
        Hide();
    }
}
