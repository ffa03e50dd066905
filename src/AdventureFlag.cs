using System;

/// <summary>
/// One story flag: its id is the AdventureGame flag_ constant, value is the start value and then
/// the current one. enumIds are the ids of the AdventureEnum records that hold the flag's named
/// values, used by RandomFlag and PermutateFlags.
/// </summary>
[Serializable]
public class AdventureFlag
{
	public int id;
	public string name;
	public int value;
	public int[] enumIds;
}
