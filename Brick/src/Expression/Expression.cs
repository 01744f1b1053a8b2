/*
 * Defines the overload model for operators and functions. Each Function carries typed parameters
 * and a delegate that builds a LINQ expression tree, and a FunctionGroup collects the overloads
 * that share one name. UnaryFunction.InitFnGroup and BinaryFunction.InitFnGroup build a group from
 * type tuples, and every overload in that group shares one compile delegate. To pick an overload,
 * the group first looks for an exact match in a lazily built table keyed by parameter type
 * sequence. For binary calls it then falls back to an overload where one side matches exactly and
 * the other side is castable. Compile adds a Convert to each argument whose type differs from its
 * parameter before calling the delegate.
 */
namespace Brick.Expressions;

using Name=Brick.Name;
using Type=Brick.Type;
using LinqExpression=System.Linq.Expressions.Expression;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

/// <summary>
/// Dictionary key built from an ordered type array, so two overloads are equal only when they have
/// the same types in the same order.
/// </summary>
internal struct FnParameterTypeSequence
{
  public Type[] Types;

  public override int GetHashCode()
  {
    // Hashes element by element through IStructuralEquatable, because an array's own GetHashCode
    // is reference based and would put equal sequences in different buckets.
    return ((System.Collections.IStructuralEquatable)Types).GetHashCode(EqualityComparer<Type>.Default);
  }

  override public bool Equals(object obj)
  {
    // Compares by value with SequenceEqual, which keeps Equals consistent with the structural hash
    // above.
    return Types.SequenceEqual(((FnParameterTypeSequence)obj).Types);
  }

  public FnParameterTypeSequence(Type[] types)
  {
    Types = types;
  }
}

/// <summary>
/// State handed down through the Expression.Compile calls while a LINQ tree is being built.
/// </summary>
internal class CompilationContext
{
  public Value Value;
  public Value Root;
  public LinqExpression ThisParameter;
}

/// <summary>
/// Function signature helper class the operators/functions
/// </summary>
public class FunctionParameter
{
  public Brick.Type Type;
  public Name Name;

  /// <summary> Default constructor </summary>
  public FunctionParameter(Type type, Name name)
  {
    Type = type;
    Name = name;
  }

  /// <summary>
  /// Wraps ex in a LINQ Convert node only when its static type differs from this parameter's native
  /// type, so a matching argument passes through unchanged; for a parameter whose native type is
  /// double, an int-typed ex becomes Convert(ex, double).
  /// </summary>
  internal LinqExpression CheckConvert(LinqExpression ex)
  {
    if (ex.Type != Type.NativeType)
    {
      ex = LinqExpression.Convert(ex, Type.NativeType);
    }
    return ex;
  }

  /// <summary> Returns debug string representation </summary>
  override public string ToString()
  {
    return $"{Name}: {Type.TypePath}";
  }
}

/// <summary>
/// Represents a Function Group <[code:operator]> overload set
/// </summary>
public class FunctionGroup
{
  public Name Name;
  public List<Function> Functions { get; private set; }

  private Dictionary<FnParameterTypeSequence, Function> _fnResolveTable;
  /// <summary>
  /// Built from Functions on first access and then cached, so overloads added to Functions later
  /// are not in the table; Dictionary.Add throws when two overloads have the same parameter type
  /// sequence.
  /// </summary>
  private Dictionary<FnParameterTypeSequence, Function> FnResolveTable
  {
    get
    {
      if (_fnResolveTable != null) return _fnResolveTable;


      _fnResolveTable = new Dictionary<FnParameterTypeSequence, Function>();

      foreach (var fn in Functions)
      {
        var key = new FnParameterTypeSequence(fn.Parameters.Select(p=>p.Type).ToArray());
        _fnResolveTable.Add(key, fn);
      }

      return _fnResolveTable;
    }
  }

  public FunctionGroup(Name name)
  {
    Name = name;
    Functions = new List<Function>();
  }

  /// <summary>
  /// Creates a group that holds this one function, named after it.
  /// </summary>
  public FunctionGroup(Function fn)
  {
    Name = fn.Name;
    Functions = new List<Function>()
    {
      fn
    };
  }

  /// <summary>
  /// Exact match only: returns null when no overload takes exactly operandType, or when the match
  /// is not a UnaryFunction.
  /// </summary>
  public UnaryFunction ResolveUnary(Brick.Type operandType)
  {
    var key = new FnParameterTypeSequence(new Type[] { operandType });
    return FnResolveTable.GetValueOrDefault(key) as UnaryFunction;
  }

  /// <summary>
  /// Tries the exact (lhsType, rhsType) entry first; otherwise for (A, B) an overload (A, C) is
  /// accepted when B.IsCastableTo(C), and likewise (C, B) when A.IsCastableTo(C).
  /// </summary>
  public BinaryFunction ResolveBinary(Brick.Type lhsType, Brick.Type rhsType)
  {
    var key = new FnParameterTypeSequence(new Type[] { lhsType, rhsType });
    if (FnResolveTable.TryGetValue(key, out var fn))
    {
      return fn as BinaryFunction;
    }

    // Scans Functions in list order and returns the first overload that qualifies; overloads where
    // neither side matches exactly are never chosen.
    foreach (BinaryFunction overload in Functions)
    {
      if (overload.Lhs.Type == lhsType && rhsType.IsCastableTo(overload.Rhs.Type))
        return overload;

      if (overload.Rhs.Type == rhsType && lhsType.IsCastableTo(overload.Lhs.Type))
        return overload;
    }

    return null;
  }

  /// <summary> Returns debug string representation </summary>
  override public string ToString()
  {
    return $"FunctionGroup: {Name} ({Functions.Count} overloads)";
  }
}

/// <summary>
/// Represents an function/operator definition
/// </summary>
public class Function
{
  public Name Name;
  public Type ReturnType;
  public FunctionParameter[] Parameters;

  /// <summary>
  /// User-friendly full function signature as a string
  /// </summary>
  public string SignatureStr
  {
    get
    {
      var parameters = string.Join(", ", Parameters.Select(p => $"{p.Name}: {p.Type.Path}"));
      return $"{Name}({parameters}) -> {ReturnType.Path}";
    }
  }

  /// <summary> Returns debug string representation </summary>
  override public string ToString()
  {
    return "Function: " + SignatureStr;
  }
}

/// <summary>
/// Represents an unary function/operator definition
/// </summary>
public class UnaryFunction : Function
{
  public FunctionParameter Operand;
  /// <summary>
  /// Receives the operand already converted to Operand's native type and returns the node for the
  /// operation.
  /// </summary>
  public Func<LinqExpression, LinqExpression> LinqCompileFn;

  /// <summary> Default constructor </summary>
  public UnaryFunction(Name name, Type returnType, Type operandType,
    Func<LinqExpression, LinqExpression> linqCompileFn)
  {
    Name = name;
    ReturnType = returnType;

    // Parameters holds this same object, so the resolve table key and the conversion in Compile
    // use one type.
    Operand = new FunctionParameter(operandType, "operand");
    Parameters = new[] { Operand };

    LinqCompileFn = linqCompileFn;
  }

  /// <summary>
  /// Compile Linq expression (for use with the Expression value type)
  /// </summary>
  internal LinqExpression Compile(LinqExpression opEx)
  {
    return LinqCompileFn(Operand.CheckConvert(opEx));
  }

  /// <summary>
  /// Creates one UnaryFunction per (Return, Operand) tuple, in the order given, and all of them
  /// share linqCompileFn.
  /// </summary>
  internal static FunctionGroup InitFnGroup(
    Name name,
    Func<LinqExpression, LinqExpression> linqCompileFn,
    params (Type Return, Type Operand)[] overloads)
  {
    var fnGroup = new FunctionGroup(name);
    foreach (var (returnType, operandType) in overloads)
    {
      var op = new UnaryFunction(name, returnType, operandType, linqCompileFn);
      fnGroup.Functions.Add(op);
    }
    return fnGroup;
  }
}

/// <summary>
/// Represents a binary function/operator definition
/// </summary>
public class BinaryFunction : Function
{
  public FunctionParameter Lhs;
  public FunctionParameter Rhs;
  public Func<LinqExpression, LinqExpression, LinqExpression> LinqCompileFn;

  /// <summary> Default constructor </summary>
  public BinaryFunction(Name name, Type returnType, Type lhsType, Type rhsType,
    Func<LinqExpression, LinqExpression, LinqExpression> linqCompileFn)
  {
    Name = name;
    ReturnType = returnType;
    Lhs = new FunctionParameter(lhsType, "lhs");
    Rhs = new FunctionParameter(rhsType, "rhs");
    Parameters = new[] { Lhs, Rhs };
    LinqCompileFn = linqCompileFn;
  }

  /// <summary>
  /// Compile Linq expression (for use with the Expression value type)
  /// </summary>
  internal LinqExpression Compile(LinqExpression lhsEx, LinqExpression rhsEx)
  {
    // Each side is converted on its own, so after a castable fallback match in ResolveBinary only
    // the non-matching side picks up a Convert.
    return LinqCompileFn(Lhs.CheckConvert(lhsEx), Rhs.CheckConvert(rhsEx));
  }

  /// <summary>
  /// The tuple order becomes the order of Functions, which is the order ResolveBinary's fallback
  /// scan tries the overloads.
  /// </summary>
  internal static FunctionGroup InitFnGroup(
    Name name,
    Func<LinqExpression, LinqExpression, LinqExpression> linqCompileFn,
    params (Type Return, Type LHS, Type RHS)[] overloads)
  {
    var fnGroup = new FunctionGroup(name);
    foreach (var (returnType, lhsType, rhsType) in overloads)
    {
      var op = new BinaryFunction(name, returnType, lhsType, rhsType, linqCompileFn);
      fnGroup.Functions.Add(op);
    }
    return fnGroup;
  }
}
