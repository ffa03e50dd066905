/*
 * Scene-change details for a cutscene. The target is always the fixed movie scene id and name,
 * while the movie string, dialog id and return scene come from the constructor.
 */
using UnityEngine;

public class MovieSceneDetails : IChangeSceneDetails {
	public string _movie;
	public int _dialogId;
	public int _backSceneId;

	public MovieSceneDetails(string movie, int dialogId, int backSceneId) {
		_movie = movie;
		_dialogId = dialogId;
		_backSceneId = backSceneId;
	}
	
	public ChangeSceneMode mode {
		get {
			return ChangeSceneMode.Cutscene;
		}
	}
	
	public int targetSceneId {
		get {
			return AdventureManager.MOVIE_SCENEID;
		}
	}
	
	public int backSceneId {
		get {
			return _backSceneId;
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
	/// A fixed name is returned here instead of calling AdventureManager.GetSceneName, unlike the
	/// id-based details.
	/// </summary>
	public string targetSceneName {
		get {
			return "movieIOS";
		}
	}
	
	public void OnBeforeEnter() {
		AdventureManager.Instance.enterMode = EnterMode.Normal;
	}
	
	public void OnReturned() {
		
	}
	
	public virtual void OnBeforeReturn() {
		
	}
}
