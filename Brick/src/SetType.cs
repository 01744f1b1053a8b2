/*
 * Defines a collection type backed by HashSet<> and its value class; CreateValue builds a SetValue
 * bound to the set type.
 */
using System;
using System.Collections.Generic;
using Brick.Format.v4;

namespace Brick
{
  public class SetType : CollectionType
  {
    /// <summary>
    /// Takes the first entry of GenericParameters as the element type.
    /// </summary>
    public Type ElementType => GenericParameters[0];

    public SetType(Name name) : base(name, typeof(HashSet<>))
    {
    }

    public override Value CreateValue() => new SetValue(this);
  }

  public class SetValue : CollectionValue
  {
    public SetValue() {}
    public SetValue(Name name) : base(name, null){}
    public SetValue(Type type) : base(type){}
  }
}
