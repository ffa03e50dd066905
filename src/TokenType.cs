using UnityEngine;

/// <summary>
/// Kinds of ReversePolishNotationToken. Number and Constant push a value; Enum and Flag replace
/// the id on top of the stack with its value; the rest are operators (UnaryMinus and Not take one
/// operand, the others two).
/// </summary>
public enum TokenType
{
	Number,
	Constant,
	Plus,
	Minus,
	Multiply,
	Divide,
	Exponent,
	UnaryMinus,
	Enum,
	Flag,
	Less,
	Greater,
	GreaterOrEqual,
	LessOrEqual,
	Equals,
	NotEquals,
	Or,
	And,
	Not,
}
