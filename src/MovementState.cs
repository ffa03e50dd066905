/// <summary>
/// Movement states, with Idle as 0 and therefore the default.
/// </summary>
public enum MovementState
{
	Idle,
	Walk,
	LookRotate,
}
