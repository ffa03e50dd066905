/*
 * Scene-change details for a minigame. It holds a target scene, success and fail ids, and a
 * separate return scene for each outcome, all set once in the constructor and exposed read-only.
 */
using UnityEngine;

public class MinigameSceneDetails : IChangeSceneDetails {
	
	private int _targetSceneId; 
	private int _successId;
	private int _failId;
	private int _backSceneIdSuccess;
	private int _backSceneIdFail;
	
	public MinigameSceneDetails(int targetSceneId, int successId, int failId, 
		int backSceneIdSuccess, int backSceneIdFail) {
		_targetSceneId = targetSceneId;
		_successId = successId;
		_failId = failId;
		_backSceneIdSuccess = backSceneIdSuccess;
		_backSceneIdFail = backSceneIdFail;
	}

	public ChangeSceneMode mode {
		get {
			return ChangeSceneMode.Minigame;
		}
	}
	
	public int targetSceneId {
		get {
			return _targetSceneId;
		}
	}
	
	/// <summary>
	/// The interface's plain backSceneId maps to the success return scene, while the fail case has
	/// its own property.
	/// </summary>
	public int backSceneId {
		get {
			return _backSceneIdSuccess;
		}
	}
	
	public int backSceneIdFail {
		get {
			return _backSceneIdFail;
		}
	}
	
	public int failId {
		get {
			return _failId;
		}
	}
	
	public int successId {
		get {
			return _successId;
		}
	}
	
	public string targetSceneName {
		get {
			return AdventureManager.Instance.GetSceneName(targetSceneId);
		}
	}
		
	/// <summary>
	/// Resets the enter mode to Normal before entering.
	/// </summary>
	public virtual void OnBeforeEnter() {
		AdventureManager.Instance.enterMode = EnterMode.Normal;
	}
	
	public virtual void OnReturned() {
		
	}
	
	public virtual void OnBeforeReturn() {
		
	}
}
