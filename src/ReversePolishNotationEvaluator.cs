/*
 * Evaluates an integer expression already arranged in postfix order and held as a queue of tokens.
 * Operands are pushed on a stack, and each operator pops its operands and pushes its result, so a
 * well-formed expression leaves exactly one value. Comparisons and logic produce 1 or 0, and Flag
 * and Enum tokens replace a popped id with a value read from AdventureManager. Two evaluators
 * share this logic: one pops without checking, and the other checks operand counts and reports
 * false instead. The parameterless TryEvaluate runs the checked one on the queue filled by the
 * constructor.
 */
using System.Collections.Generic;
using UnityEngine;

public class ReversePolishNotationEvaluator
{
    /// <summary>
    /// Tokens in postfix order, filled from the constructor arguments. Evaluation only enumerates
    /// it and never dequeues, so the same expression can be evaluated any number of times.
    /// </summary>
    public Queue<ReversePolishNotationToken> queue;

    public ReversePolishNotationEvaluator(params ReversePolishNotationToken[] tokens)
    {
        // The params array keeps its order, so the first token passed is the first evaluated. A
        // call with no tokens gives an empty queue, which evaluates to false.
        queue = new Queue<ReversePolishNotationToken>(tokens);
    }

    public bool TryEvaluate(out int result)
    {
        // Uses the checked evaluator, not the overload below, so malformed input yields false with
        // result 0 instead of an exception from popping an empty stack.
        if (TryEvaluateChecked(queue, out result))
            return true;
        else
            return false;
    }

    /// <summary>
    /// Unchecked evaluation assumes the token sequence is well formed. An operator with too few
    /// operands makes Stack.Pop throw InvalidOperationException instead of returning false; only a
    /// wrong final stack depth is reported as false.
    /// </summary>
    public bool TryEvaluate(Queue<ReversePolishNotationToken> output, out int resultValue)
    {
        Stack<int> evaluationStack = new Stack<int>();
        // a holds the left operand and b the right one; unary operators use only a.
        int a = 0, b = 0;

        // Assigned up front to satisfy the out contract, so every false return leaves 0.
        resultValue = 0;

        // Enumeration reads the queue front to back without removing tokens.
        foreach (ReversePolishNotationToken token in output)
        {
            switch (token.TokenValueType)
            {
                case TokenType.Number:
                    evaluationStack.Push(token.Value);
                    break;

                case TokenType.Constant:
                    evaluationStack.Push(EvaluateConstant(token.TokenValue));
                    break;

                case TokenType.Plus:
                    // The top of the stack is the right operand, so b is popped before a; every
                    // binary case below keeps this order.
                    b = evaluationStack.Pop();
                    a = evaluationStack.Pop();
                    evaluationStack.Push(a + b);
                    break;

                case TokenType.Minus:
                    // For the tokens 7 2 Minus, 7 and then 2 are pushed, b becomes 2 and a becomes
                    // 7, and 5 is pushed.
                    b = evaluationStack.Pop();
                    a = evaluationStack.Pop();
                    evaluationStack.Push(a - b);
                    break;

                case TokenType.Multiply:
                    b = evaluationStack.Pop();
                    a = evaluationStack.Pop();
                    evaluationStack.Push(a * b);
                    break;

                case TokenType.Divide:
                    b = evaluationStack.Pop();
                    a = evaluationStack.Pop();
                    // Integer division truncates toward zero: 7 2 Divide gives 3, and -7 2 Divide
                    // gives -3. A zero divisor raises DivideByZeroException.
                    evaluationStack.Push(a / b);
                    break;

                case TokenType.Exponent:
                    b = evaluationStack.Pop();
                    a = evaluationStack.Pop();
                    // For 2 3 Exponent, IntPow(2, 3) pushes 8.
                    evaluationStack.Push(IntPow(a, b));
                    break;

                case TokenType.UnaryMinus:
                    a = evaluationStack.Pop();
                    // Takes one operand, so 5 UnaryMinus pushes -5.
                    evaluationStack.Push(-a);
                    break;

                case TokenType.Enum:
                    a = evaluationStack.Pop();
                    // The popped value is treated as an id and replaced by what
                    // AdventureManager.Instance.GetEnumValue returns for it. The id therefore has
                    // to be produced by the tokens before this one.
                    evaluationStack.Push(AdventureManager.Instance.GetEnumValue(a));
                    break;

                case TokenType.Flag:
                    a = evaluationStack.Pop();
                    evaluationStack.Push(AdventureManager.Instance.GetFlagValue(a));
                    break;

                case TokenType.Less:
                    b = evaluationStack.Pop();
                    a = evaluationStack.Pop();
                    // Comparisons push 1 for true and 0 for false, so their results can feed And,
                    // Or, Not or arithmetic.
                    evaluationStack.Push((a < b) ? 1 : 0);
                    break;

                case TokenType.Greater:
                    b = evaluationStack.Pop();
                    a = evaluationStack.Pop();
                    evaluationStack.Push((a > b) ? 1 : 0);
                    break;

                case TokenType.GreaterOrEqual:
                    b = evaluationStack.Pop();
                    a = evaluationStack.Pop();
                    evaluationStack.Push((a >= b) ? 1 : 0);
                    break;

                case TokenType.LessOrEqual:
                    b = evaluationStack.Pop();
                    a = evaluationStack.Pop();
                    evaluationStack.Push((a <= b) ? 1 : 0);
                    break;

                case TokenType.Equals:
                    b = evaluationStack.Pop();
                    a = evaluationStack.Pop();
                    evaluationStack.Push((a == b) ? 1 : 0);
                    break;

                case TokenType.NotEquals:
                    b = evaluationStack.Pop();
                    a = evaluationStack.Pop();
                    evaluationStack.Push((a != b) ? 1 : 0);
                    break;

                case TokenType.Or:
                    b = evaluationStack.Pop();
                    a = evaluationStack.Pop();
                    // Any nonzero value counts as true. Both operands were already computed by
                    // earlier tokens, so there is no short-circuiting: a Flag lookup on the right
                    // side has run even when the left side decides the answer.
                    evaluationStack.Push(((a != 0) || (b != 0)) ? 1 : 0);
                    break;

                case TokenType.And:
                    b = evaluationStack.Pop();
                    a = evaluationStack.Pop();
                    evaluationStack.Push(((a != 0) && (b != 0)) ? 1 : 0);
                    break;

                case TokenType.Not:
                    a = evaluationStack.Pop();
                    // 0 becomes 1, and any nonzero value becomes 0.
                    evaluationStack.Push((a != 0) ? 0 : 1);
                    break;

                default:
                    // Token types not handled above neither push nor pop, so they leave the result
                    // unchanged.
                    break;
            }
        }

        // A valid expression leaves exactly one value. An empty queue leaves none, and 1 2 with no
        // operator leaves two; both are reported as false.
        if (evaluationStack.Count != 1)
            return false;

        resultValue = evaluationStack.Pop();

        return true;
    }

    /// <summary>
    /// Evaluates the same way as the unchecked overload, but each operator first checks that the
    /// stack holds enough values, two for binary and one for unary. It returns false at once
    /// otherwise. The stack is local, so a failed call leaves no state behind.
    /// </summary>
    public bool TryEvaluateChecked(Queue<ReversePolishNotationToken> output, out int resultValue)
    {
        Stack<int> evaluationStack = new Stack<int>();
        int a = 0, b = 0;

        resultValue = 0;

        foreach (ReversePolishNotationToken token in output)
        {
            switch (token.TokenValueType)
            {
                case TokenType.Number:
                    evaluationStack.Push(token.Value);
                    break;

                case TokenType.Constant:
                    evaluationStack.Push(EvaluateConstant(token.TokenValue));
                    break;

                case TokenType.Plus:
                    // A sequence such as 3 Plus finds only one value here and returns false before
                    // popping, with resultValue still 0.
                    if (evaluationStack.Count >= 2)
                    {
                        b = evaluationStack.Pop();
                        a = evaluationStack.Pop();
                        evaluationStack.Push(a + b);
                    }
                    else
                        return false;
                    break;

                case TokenType.Minus:
                    if (evaluationStack.Count >= 2)
                    {
                        b = evaluationStack.Pop();
                        a = evaluationStack.Pop();
                        evaluationStack.Push(a - b);
                    }
                    else
                        return false;
                    break;

                case TokenType.Multiply:
                    if (evaluationStack.Count >= 2)
                    {
                        b = evaluationStack.Pop();
                        a = evaluationStack.Pop();
                        evaluationStack.Push(a * b);
                    }
                    else
                        return false;
                    break;

                case TokenType.Divide:
                    if (evaluationStack.Count >= 2)
                    {
                        b = evaluationStack.Pop();
                        a = evaluationStack.Pop();
                        // Only stack depth is checked, so a zero divisor still raises
                        // DivideByZeroException rather than returning false.
                        evaluationStack.Push(a / b);
                    }
                    else
                        return false;
                    break;

                case TokenType.Exponent:
                    if (evaluationStack.Count >= 2)
                    {
                        b = evaluationStack.Pop();
                        a = evaluationStack.Pop();
                        evaluationStack.Push(IntPow(a, b));
                    }
                    else
                        return false;
                    break;

                case TokenType.UnaryMinus:
                    // UnaryMinus, Enum, Flag and Not each need only one value on the stack.
                    if (evaluationStack.Count >= 1)
                    {
                        a = evaluationStack.Pop();
                        evaluationStack.Push(-a);
                    }
                    else
                        return false;
                    break;

                case TokenType.Enum:
                    if (evaluationStack.Count >= 1)
                    {
                        a = evaluationStack.Pop();
                        evaluationStack.Push(AdventureManager.Instance.GetEnumValue(a));
                    }
                    else
                        return false;
                    break;

                case TokenType.Flag:
                    if (evaluationStack.Count >= 1)
                    {
                        a = evaluationStack.Pop();
                        evaluationStack.Push(AdventureManager.Instance.GetFlagValue(a));
                    }
                    else
                        return false;
                    break;

                case TokenType.Less:
                    if (evaluationStack.Count >= 2)
                    {
                        b = evaluationStack.Pop();
                        a = evaluationStack.Pop();
                        evaluationStack.Push((a < b) ? 1 : 0);
                    }
                    else
                        return false;
                    break;

                case TokenType.Greater:
                    if (evaluationStack.Count >= 2)
                    {
                        b = evaluationStack.Pop();
                        a = evaluationStack.Pop();
                        evaluationStack.Push((a > b) ? 1 : 0);
                    }
                    else
                        return false;
                    break;

                case TokenType.GreaterOrEqual:
                    if (evaluationStack.Count >= 2)
                    {
                        b = evaluationStack.Pop();
                        a = evaluationStack.Pop();
                        evaluationStack.Push((a >= b) ? 1 : 0);
                    }
                    else
                        return false;
                    break;

                case TokenType.LessOrEqual:
                    if (evaluationStack.Count >= 2)
                    {
                        b = evaluationStack.Pop();
                        a = evaluationStack.Pop();
                        evaluationStack.Push((a <= b) ? 1 : 0);
                    }
                    else
                        return false;
                    break;

                case TokenType.Equals:
                    if (evaluationStack.Count >= 2)
                    {
                        b = evaluationStack.Pop();
                        a = evaluationStack.Pop();
                        evaluationStack.Push((a == b) ? 1 : 0);
                    }
                    else
                        return false;
                    break;

                case TokenType.NotEquals:
                    if (evaluationStack.Count >= 2)
                    {
                        b = evaluationStack.Pop();
                        a = evaluationStack.Pop();
                        evaluationStack.Push((a != b) ? 1 : 0);
                    }
                    else
                        return false;
                    break;

                case TokenType.Or:
                    if (evaluationStack.Count >= 2)
                    {
                        b = evaluationStack.Pop();
                        a = evaluationStack.Pop();
                        evaluationStack.Push(((a != 0) || (b != 0)) ? 1 : 0);
                    }
                    else
                        return false;
                    break;

                case TokenType.And:
                    if (evaluationStack.Count >= 2)
                    {
                        b = evaluationStack.Pop();
                        a = evaluationStack.Pop();
                        evaluationStack.Push(((a != 0) && (b != 0)) ? 1 : 0);
                    }
                    else
                        return false;
                    break;

                case TokenType.Not:
                    if (evaluationStack.Count >= 1)
                    {
                        a = evaluationStack.Pop();
                        evaluationStack.Push((a != 0) ? 0 : 1);
                    }
                    else
                        return false;
                    break;

                default:
                    break;
            }
        }

        // The operand checks catch too few values; this check catches too many, as when 1 2 3 Plus
        // leaves two.
        if (evaluationStack.Count != 1)
            return false;

        resultValue = evaluationStack.Pop();

        return true;
    }

    // Evaluates constant value. No constants are defined, so it returns zero.
    private int EvaluateConstant(string TokenValue)
    {
        return 0;
    }

    private int IntPow(int a, int b)
    {
        // Raises a to b by multiplying 1 by a, b times: IntPow(3, 4) gives 81. When b is zero or
        // negative the loop never runs and the result is 1. Large results wrap around in C#'s
        // default unchecked int arithmetic.
        int result = 1;

        for (int i = 0; i < b; i++)
            result *= a;

        return result;
    }
}
