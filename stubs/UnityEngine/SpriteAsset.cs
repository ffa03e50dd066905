// Third-party stand-in (the sprite sheet asset of Sprite), part of the engine stand-in; global namespace.
using System.Collections.Generic;
using UnityEngine;

// A sprite sheet: its frames by name.
public class SpriteAsset : ScriptableObject
{
	public List<string> spriteNames = new List<string>();

	public int FindSpriteIndexByName(string name) { return spriteNames.IndexOf(name); }
}
