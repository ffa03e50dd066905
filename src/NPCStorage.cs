/*
 * Item storage holding a position, rotation and scale, always tagged with storage id NPC_STORAGE
 * (0). It can be written and read back through the adventure binary reader and writer.
 */
using UnityEngine;

public class NPCStorage : IItemStorage
{
	public static readonly int NPC_STORAGE = 0;
	
	private int _storageId;
	
	public int storageId {
		get { return _storageId; }
	}
	
	public Vector3 position;
	public Quaternion rotation;
	public Vector3 scale;
	
	public NPCStorage(Vector3 pos, Quaternion rot, Vector3 scale) {
		_storageId = NPC_STORAGE;
		
		position = pos;
		rotation = rot;
		this.scale = scale;
	}
	
	public NPCStorage(AdventureBinaryReader reader) {
		_storageId = NPC_STORAGE;
		
		position = reader.ReadVector3();
		rotation = reader.ReadQuaternion();
		scale = reader.ReadVector3();
	}
	
	/// <summary>
	/// The write order must match the reader constructor: position, then rotation, then scale.
	/// </summary>
	public void Write(AdventureBinaryWriter writer) {
		writer.Write( position );
		writer.Write( rotation );
		writer.Write ( scale );
	}
}
