/*
 * Scene class whose OnEnterScene only runs the BaseAdventureScene behaviour.
 */
using UnityEngine;
using System.Collections.Generic;

public class WiatrakScene : BaseAdventureScene
{
	public Dictionary<int, string> dict;
	
	SoundClip clip;
	RootCutscene enterCut;
	
	public override void OnEnterScene()
	{
		base.OnEnterScene();
	}
}
