namespace Brick.Expressions;

using System.Linq.Expressions;
using System.Collections.Generic;
using LinqExpression=System.Linq.Expressions.Expression;

/// <summary>
/// The AST base class for structured brick AST expression
/// </summary>
public abstract class Expression : Node
{
  /// <summary> The resulting value type </summary>
  public Type Type;

  internal abstract LinqExpression Compile(CompilationContext ctx);

  /// <summary>
  /// Explicitly parse the AST for this `Value` type (Static/Non-JIT)
  /// </summary>
  public static bool Parse<T>(string declaration, out T result, out Error error)
  {
    return Parse(declaration, null, out result, out error);
  }

  /// <summary>
  /// Explicitly parse the AST for this `Value` type (Static/Non-JIT)
  /// </summary>
  public static bool Parse<T>(string declaration, Node scope, out T result, out Error error)
  {
    result = default;
    try
    {
      var type = Brick.Type.FromRuntimeType<T>();
      Value tmpValue = ExpressionValue.Parse(type, declaration, scope);
      tmpValue.OnInit();
      result = tmpValue.Get<T>();
    }
    catch (System.Exception e)
    {
      // The cast goes through Error's conversion from Exception, which wraps any exception.
      error = (Error)e;
      return false;
    }
    error = null;
    return true;
  }

  internal virtual string ToString(int level)
  {
    return base.ToString();
  }

  internal virtual void InitResolve(EntityValue root, ExpressionValue scope)
  {
  }

  internal virtual void GatherDependencies(HashSet<Value> deps)
  {
  }
}

/// <summary>
/// The base class for operator expressions
/// </summary>
public abstract class Op : Expression
{
}

/// <summary>
/// A general unary operation - unresolved at load
/// </summary>
public class UnaryOp : Op
{
  public OperatorType OpType;

  private Expression _operand;
  public UnaryFunction ResolvedFn { get; private set; }
  public Expression Operand
  {
    get => _operand;
    set
    {
      _operand = value;
      _operand.Scope = this;
      // Assigning the operand also reparents and renames it. The type is copied provisionally
      // until InitResolve sets the function's return type.
      _operand.Name = Name.Unsafe("operand{" + value.ToString() + "}");
      Type = _operand.Type;
    }
  }


  /// <summary> Default constructor </summary>
  public UnaryOp(OperatorType op, Expression operand)
  {
    OpType = op;
    Operand = operand;
  }

  /// <summary> Neg helper </summary>
  public static UnaryOp Neg(Expression operand)
  {
    return new UnaryOp(Core.NegOp, operand);
  }

  internal override void InitResolve(EntityValue root, ExpressionValue scope)
  {
    // Operands must resolve first, because overload selection depends on their resolved types.
    Operand.InitResolve(root, scope);
    ResolvedFn = OpType.FnGroup.ResolveUnary(Operand.Type);
    if (ResolvedFn == null)
    {
      throw new BrickException(this, $"Unable to resolve function: {OpType.Name}, with operand: {Operand}" +
        $" (type: {Operand.Type?.Path})");
    }

    Type = ResolvedFn.ReturnType;
  }

  internal override LinqExpression Compile(CompilationContext ctx)
  {
    var operand = Operand.Compile(ctx);
    return ResolvedFn.Compile(operand);
  }

  internal override void GatherDependencies(HashSet<Value> deps)
  {
    Operand.GatherDependencies(deps);
  }

  internal override string ToString(int level)
  {
    // Parenthesizes when the surrounding precedence level is lower than this operator's. For
    // example, inside a context of level 1 an operator of precedence 2 prints as "(a * b)".
    if (level < OpType.Precedence)
      return "(" + ToString() + ")";
    return ToString();
  }

  /// <summary> Returns debug string representation </summary>
  override public string ToString()
  {
    return OpType.Symbol + Operand.ToString(OpType.Precedence);
  }
}

/// <summary>
/// A general binary operation - unresolved at load
/// </summary>
public class BinaryOp : Op
{
  public OperatorType OpType;

  private Expression _lhs;
  private Expression _rhs;
  public BinaryFunction ResolvedFn { get; private set; }
  public Expression Lhs
  {
    get => _lhs;
    set
    {
      // Like Rhs, this reparents and renames the child. The node's Type stays unset until
      // InitResolve.
      _lhs = value;
      _lhs.Scope = this;
      _lhs.Name = Name.Unsafe("lhs{" + value.ToString() + "}");
    }
  }
  public Expression Rhs
  {
    get => _rhs;
    set
    {
      _rhs = value;
      _rhs.Scope = this;
      _rhs.Name = Name.Unsafe("rhs{" + value.ToString() + "}");
    }
  }

  /// <summary> Add helper </summary>
  public static BinaryOp Add(Expression lhs, Expression rhs)
  {
    return new BinaryOp(Core.AddOp, lhs, rhs);
  }
  /// <summary> Sub helper </summary>
  public static BinaryOp Sub(Expression lhs, Expression rhs)
  {
    return new BinaryOp(Core.SubOp, lhs, rhs);
  }
  /// <summary> Mul helper </summary>
  public static BinaryOp Mul(Expression lhs, Expression rhs)
  {
    return new BinaryOp(Core.MulOp, lhs, rhs);
  }
  /// <summary> Div helper </summary>
  public static BinaryOp Div(Expression lhs, Expression rhs)
  {
    return new BinaryOp(Core.DivOp, lhs, rhs);
  }

  /// <summary> Primary constructor </summary>
  public BinaryOp(OperatorType op, Expression lhs, Expression rhs)
  {
    OpType = op;
    Lhs = lhs;
    Rhs = rhs;
  }

  internal override void InitResolve(EntityValue root, ExpressionValue scope)
  {
    Lhs.InitResolve(root, scope);
    Rhs.InitResolve(root, scope);
    // The lookup uses resolved child types and may match a castable overload, with conversion
    // added at compile time.
    ResolvedFn = OpType.FnGroup.ResolveBinary(Lhs.Type, Rhs.Type);
    if (ResolvedFn == null)
    {
      throw new BrickException(this, $"Unable to resolve function: {OpType.Name}, with lhs: {Lhs} (type: {Lhs.Type.Path})," +
        $" rhs: {Rhs} (type: {Rhs.Type.Path})");
    }
    Type = ResolvedFn.ReturnType;
  }

  internal override LinqExpression Compile(CompilationContext ctx)
  {
    var lhs = Lhs.Compile(ctx);
    var rhs = Rhs.Compile(ctx);
    // A child that compiles to null makes the whole operation null instead of failing.
    if (lhs == null || rhs == null)
    {
      return null;
    }
    return ResolvedFn.Compile(lhs, rhs);
  }

  internal override void GatherDependencies(HashSet<Value> deps)
  {
    Lhs.GatherDependencies(deps);
    Rhs.GatherDependencies(deps);
  }

  internal override string ToString(int level)
  {
    if (level < OpType.Precedence)
      return "(" + ToString() + ")";
    return ToString();
  }

  /// <summary> Returns debug string representation </summary>
  override public string ToString()
  {
    return Lhs.ToString(OpType.Precedence) + " " + OpType.Symbol + " " + Rhs.ToString(OpType.Precedence);
  }
}
