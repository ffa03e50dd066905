/*
 * Same adventure scene change, except that entering sets AdventureManager's enter mode to Loading
 * instead of Normal.
 */
using UnityEngine;

public class LoadAdventureSceneDetails : ChangeAdventureSceneDetails {
	
	public LoadAdventureSceneDetails(int targetSceneId) : base(targetSceneId) {
		
	}

	public override void OnBeforeEnter() {
		AdventureManager.Instance.enterMode = EnterMode.Loading;
	}
}
