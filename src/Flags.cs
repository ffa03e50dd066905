using UnityEngine;

/// <summary>
/// Flag ids read by name. Only used as (int)Flags.X; a [Flags] attribute still means
/// System.FlagsAttribute in files that have using System.
/// </summary>
public enum Flags
{
	/// <summary>
	/// AdventureGame.flag_00_Jak_porusza_sie_uszat (0 walks, 1 swims).
	/// </summary>
	ActorSkin = 71,
}
