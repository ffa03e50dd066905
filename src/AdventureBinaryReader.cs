/*
 * Restores save values as consecutive fields: a bit count with its packed bytes, or three or four
 * floats, so reads must follow the writer's order.
 */
using System.Collections;
using System.IO;
using UnityEngine;

/// <summary>
/// BinaryReader for save games; reads what AdventureBinaryWriter writes.
/// </summary>
public class AdventureBinaryReader : BinaryReader
{
	public AdventureBinaryReader(Stream input) : base(input)
	{
	}
	
	public BitArray ReadBitArray()
	{
		int length = ReadInt32();
		// Rounds up to whole bytes: 10 bits read 2 bytes, and setting Length then trims the 16
		// bits back to 10.
		BitArray value = new BitArray(ReadBytes((length + 7) / 8));
		value.Length = length;
		return value;
	}
	
	public Vector3 ReadVector3()
	{
		float x = ReadSingle();
		float y = ReadSingle();
		float z = ReadSingle();
		return new Vector3(x, y, z);
	}
	
	public Quaternion ReadQuaternion()
	{
		// Components come in x, y, z, w order, matching AdventureBinaryWriter.
		float x = ReadSingle();
		float y = ReadSingle();
		float z = ReadSingle();
		float w = ReadSingle();
		return new Quaternion(x, y, z, w);
	}
}
