/*
 * Groups a target type, two entity roots, an instance ParameterExpression and a LINQ Expression in
 * one mutable object with no behaviour of its own.
 */
#pragma warning disable CS0108, CS0219, CS0414

using System.Linq.Expressions;

namespace Brick;

internal class CompilationContext
{
  public Type TargetType;
  public EntityValue Root;
  public EntityValue InstanceRoot;
  public ParameterExpression InstanceThis;
  public Expression LinqProp;
}
