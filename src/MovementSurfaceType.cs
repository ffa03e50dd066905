/// <summary>
/// Surface kinds for movement; Ground is 0 and so the default value.
/// </summary>
public enum MovementSurfaceType
{
	Ground,
	Stairs,
	Ladder,
}
