/*
 * Scene-change details that target a scene by name rather than id and report themselves as
 * Minigame. The target id is -1, and both return scenes share one fixed value.
 */
using UnityEngine;

public class TesterSceneDetails : IChangeSceneDetails {
	public string _targetSceneName;
	public int _backScene;
	
	public TesterSceneDetails(string sceneName) {
		_targetSceneName = sceneName;
		// Both backSceneId and backSceneIdFail read this one field.
		_backScene = 2000;
	}

	public ChangeSceneMode mode {
		get {
			return ChangeSceneMode.Minigame;
		}
	}

	public int targetSceneId {
		get {
			return -1;
		}
	}

	public int backSceneId {
		get {
			return _backScene;
		}
	}

	public int backSceneIdFail {
		get {
			return _backScene;
		}
	}

	public int failId {
		get {
			return -1;
		}
	}

	public int successId {
		get {
			return -1;
		}
	}

	public string targetSceneName {
		get {
			return _targetSceneName;
		}
	}

	public void OnBeforeEnter() {
		AdventureManager.Instance.enterMode = EnterMode.Normal;
	}

	public void OnBeforeReturn() {
	}

	public void OnReturned() {
	}

}
