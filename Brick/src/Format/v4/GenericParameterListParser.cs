/*
 * Fills a type's generic parameters from a list declaration, parsing each entry with
 * GenericParameterParser and adding it to the given type in list order.
 */
namespace Brick.Format.v4;

using System;
using System.Collections.Generic;
using Rock.Collections;
using Type=Type;

internal class GenericParameterListParser : ListInputParser<OrderedDictionary<object, object>, Brick.Type>
{
  private Type Type;

  public GenericParameterListParser(Type type)
  {
    Type = type;
  }

  internal override Type Parse()
  {
    var p = new GenericParameterParser();

    foreach (var gp in Apply(p))
    {
      Type.AddGenericParameter(gp);
    }

    return Type;
  }
}
