/// <summary>
/// Walk style: Default (0), Walk (1) or Run (2); Default is the zero value.
/// </summary>
public enum WalkType
{
	Default,
	Walk,
	Run,
}
