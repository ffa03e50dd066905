// Third-party stand-in (a sprite-text component used with the engine), part of the engine stand-in; global namespace.
using UnityEngine;

// A text component. Nothing is drawn; the text and its layout values are kept.
public class SpriteText : MonoBehaviour
{
	string text = "";

	public Vector3 screenPos;
	public float characterSize = 1f;
	public float lineSpacing = 1.1f;
	public float maxWidth;

	public string Text
	{
		get { return text; }
		set { text = value ?? ""; }
	}

	public void SetCamera(Camera c) { }

	public void SetCharacterSize(float size) { characterSize = size; }

	public void SetLineSpacing(float spacing) { lineSpacing = spacing; }
}
