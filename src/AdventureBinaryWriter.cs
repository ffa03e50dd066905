using System.Collections;
using System.IO;
using UnityEngine;

/// <summary>
/// BinaryWriter for save games, with the engine types it lacks. A BitArray is its bit count
/// followed by the bits packed into bytes; a Vector3 is x, y, z and a Quaternion x, y, z, w as
/// floats. AdventureBinaryReader reads them back in the same form.
/// </summary>
public class AdventureBinaryWriter : BinaryWriter
{
	public AdventureBinaryWriter(Stream output) : base(output)
	{
	}
	
	public void Write(BitArray value)
	{
		byte[] bytes = new byte[(value.Length + 7) / 8];
		value.CopyTo(bytes, 0);
		Write(value.Length);
		Write(bytes);
	}
	
	public void Write(Vector3 value)
	{
		Write(value.x);
		Write(value.y);
		Write(value.z);
	}
	
	public void Write(Quaternion value)
	{
		Write(value.x);
		Write(value.y);
		Write(value.z);
		Write(value.w);
	}
}
