using UnityEngine;

/// <summary>
/// One token of a postfix expression for ReversePolishNotationEvaluator, e.g. "flag 5 is 2":
/// Number 5, Flag, Number 2, Equals.
/// </summary>
public class ReversePolishNotationToken
{
	public TokenType TokenValueType;
	/// <summary>
	/// The number of a Number token.
	/// </summary>
	public int Value;
	/// <summary>
	/// The name of a Constant token.
	/// </summary>
	public string TokenValue;
	
	public ReversePolishNotationToken(int value)
	{
		TokenValueType = TokenType.Number;
		Value = value;
	}
	
	public ReversePolishNotationToken(TokenType tokenType)
	{
		TokenValueType = tokenType;
	}
}
