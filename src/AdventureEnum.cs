using System;

/// <summary>
/// One named flag value (an AdventureGame enum_ constant). The id only identifies the record;
/// value is what a flag is set to.
/// </summary>
[Serializable]
public class AdventureEnum
{
	public int id;
	public string name;
	public int value;
}
