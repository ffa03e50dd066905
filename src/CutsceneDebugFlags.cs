/*
 * Bit flags for cutscene debugging that combine with |; Default (0) means no flag is set.
 */
using System;

[Flags] public enum CutsceneDebugFlags
{
	Default = 0x0000,
	Disabled = 0x0001,
	Breakpoint = 0x0002,
	ForceRequirementsTrue = 0x0004,
	ForceRequirementsFalse = 0x0008,
}
