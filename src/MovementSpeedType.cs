/// <summary>
/// Movement speed levels; Stand is 0 and so the default value.
/// </summary>
public enum MovementSpeedType
{
	Stand,
	Walk,
	Run,
}
