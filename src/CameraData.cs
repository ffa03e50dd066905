using UnityEngine;

/// <summary>
/// One camera that TraceCollider raycasts through and the layers it may hit, e.g. the GUI camera
/// with BaseAdventureScene.PauseMask or the main camera with InGameMask or PathMask.
/// </summary>
[System.Serializable]
public class CameraData
{
	public Camera camera;
	public LayerMask mask;
}
