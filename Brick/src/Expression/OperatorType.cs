namespace Brick.Expressions;

using System.Collections.Generic;
using Name=Brick.Name;
using Serilog;

/// <summary>
/// A semantic type for unary/binary operators
/// </summary>
public class OperatorType
{
  /// <summary>
  /// Global registry keyed by function group name. It keeps registration order.
  /// </summary>
  public static OrderedDictionary<Name, OperatorType> Operators { get; } = new ();

  public FunctionGroup FnGroup;
  public string Symbol;
  public int Precedence;
  public Associativity Associativity;

  /// <summary> The function group name for this operator </summary>
  public string Name => FnGroup.Name;

  /// <summary> Register a new operator </summary>
  public static OperatorType Register(OperatorType op)
  {
    // Duplicate names are rejected so an operator cannot be silently replaced.
    if (Operators.ContainsKey(op.Name))
    {
      throw new BrickException("Operator `" + op.Name + "` already registered!");
    }
    Log.Debug($"Register operator: {op.Name}, symbol: {op.Symbol}, precedence: {op.Precedence}, associativity: {op.Associativity}");

    Operators[op.Name] = op;
    return op;
  }

  /// <summary> Returns debug string representation </summary>
  override public string ToString()
  {
    return $"OperatorType: {Name} (symbol: {Symbol}, precedence: {Precedence}, associativity: {Associativity})";
  }
}
