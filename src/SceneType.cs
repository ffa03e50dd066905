/*
 * Serializable scene kind; AdventureScene is 0 and therefore the default.
 */
using System;

[Serializable]
public enum SceneType
{
	AdventureScene,
	Minigame,
	Lesson,
}
