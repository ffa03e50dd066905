/// <summary>
/// Storage with an integer id that can write itself to an AdventureBinaryWriter.
/// </summary>
public interface IItemStorage
{
	int storageId { get; }

	void Write(AdventureBinaryWriter writer);
}
