/// <summary>
/// Comparison used by CheckFlagRequirement; the flag's value stands on the left, the given value
/// on the right.
/// </summary>
public enum CheckFlagOperator
{
	Equals,
	NotEquals,
	Less,
	LessOrEqual,
	GreaterOrEqual,
}
