/*
 * Serializable animation play order: Sequence (0) or Random (1).
 */
using System;

[Serializable]
public enum RandomAnimationPlayMode
{
	Sequence,
	Random,
}
