using System;

/// <summary>
/// One actor, item or npc (type as AdventureGame.ActorType). dialogs is indexed by
/// AdventureGame.DialogEvent. itemStorage is set only while a save game is being loaded.
/// </summary>
[Serializable]
public class AdventureItem
{
	public int id;
	public string symbol;
	public int type;
	public bool external;
	public string file;
	public int currentSkin;
	public CursorType cursor;
	public bool active;
	public bool visible;
	public AdventureDialogs[] dialogs;
	
	[NonSerialized]
	public IItemStorage itemStorage;
	
	/// <summary>
	/// The skin is the only part of the record that changes in play; Read takes it back in the
	/// same order.
	/// </summary>
	public void Write(AdventureBinaryWriter writer)
	{
		writer.Write(currentSkin);
	}
	
	public void Read(AdventureBinaryReader reader)
	{
		currentSkin = reader.ReadInt32();
	}
}
