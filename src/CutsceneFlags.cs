/*
 * Cutscene bit flags; the 0x1000–0x4000 bits sit apart from the low bits 0x1–0x8, so masking with
 * 0x7000 isolates them.
 */
using System;

[Flags] public enum CutsceneFlags
{
	Default = 0x0000,
	Blocker = 0x0001,
	AllowFastForward = 0x0002,
	FastForwardMarker = 0x0004,
	CanBreak = 0x0008,

	GroupCutscene = 0x00001000,
	RootCutscene = 0x00002000,
	AmbientCutscene = 0x00004000,
}
