/// <summary>
/// A command object with a single parameterless Execute method.
/// </summary>
public interface IDebuggerCommand
{
	void Execute();
}
