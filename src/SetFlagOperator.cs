/// <summary>
/// Arithmetic operators for setting a flag, with Assign as 0, the default.
/// </summary>
public enum SetFlagOperator
{
	Assign,
	Add,
	Substract,
	Multiply,
	Division,
}
