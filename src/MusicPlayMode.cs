/*
 * Music playback order: Sequence (0, the default) or Random (1).
 */
using System;

public enum MusicPlayMode
{
	Sequence,
	Random,
}
