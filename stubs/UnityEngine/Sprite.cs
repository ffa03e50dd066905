// Third-party stand-in (a sprite-sheet component used with the engine), part of the engine stand-in; global namespace.
using UnityEngine;

// A sprite showing one frame of its sheet. Nothing is drawn; the frame index is kept.
public class Sprite : MonoBehaviour
{
	public SpriteAsset spriteAsset;
	public int frameIdx;

	// Shows frame index; a frame already shown is applied again only when forced.
	public void ChangeFrame(int index, bool force)
	{
		if (index == frameIdx && !force)
			return;
		frameIdx = index;
	}
}
