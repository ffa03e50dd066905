using UnityEngine;

/// <summary>
/// Index for Fade.StartFade(int) and Fade2.StartFade(int): the same values as Fade.FadeIn and
/// Fade.FadeOut.
/// </summary>
public enum FadeType
{
	In = 0,
	Out = 1,
}
