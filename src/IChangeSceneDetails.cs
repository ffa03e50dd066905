/// <summary>
/// Read-only scene change data (mode, scene ids, target name) plus three parameterless hook
/// methods.
/// </summary>
public interface IChangeSceneDetails
{
	ChangeSceneMode mode { get; }
	int targetSceneId { get; }
	int backSceneId { get; }
	int backSceneIdFail { get; }
	int failId { get; }
	int successId { get; }
	string targetSceneName { get; }
	
	void OnBeforeEnter();
	void OnBeforeReturn();
	void OnReturned();
}
