using UnityEngine;

/// <summary>
/// A shadow plane under an NPC that projects the silhouette of objToProjectRenderer
/// (AdventureManager.SpawnShadow parents it to the NPC and sets the renderer).
/// </summary>
public class PlaneShadows : MonoBehaviour
{
	public Renderer objToProjectRenderer;
}
