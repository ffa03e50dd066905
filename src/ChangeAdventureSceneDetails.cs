/*
 * Scene-change details for entering an adventure scene by id. Only the target id varies; the
 * return, success and fail ids are fixed at -1.
 */
using UnityEngine;

public class ChangeAdventureSceneDetails : IChangeSceneDetails {
	
	private int _targetSceneId; 
	
	public ChangeAdventureSceneDetails(int targetSceneId) {
		_targetSceneId = targetSceneId;
	}

	public ChangeSceneMode mode {
		get {
			return ChangeSceneMode.AdventureScene;
		}
	}
	
	public int targetSceneId {
		get {
			return _targetSceneId;
		}
	}
	
	public int backSceneId {
		get {
			return -1;
		}
	}
	
	public int backSceneIdFail {
		get {
			return -1;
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
	
	/// <summary>
	/// The name is resolved through AdventureManager on every read and is not cached.
	/// </summary>
	public string targetSceneName {
		get {
			return AdventureManager.Instance.GetSceneName(targetSceneId);
		}
	}
		
	/// <summary>
	/// LoadAdventureSceneDetails overrides this to set Loading instead of Normal.
	/// </summary>
	public virtual void OnBeforeEnter() {
		AdventureManager.Instance.enterMode = EnterMode.Normal;
	}
	
	public virtual void OnReturned() {
		
	}
	
	public virtual void OnBeforeReturn() {
		
	}
}
