/*
 * Turns declared data into a Value. ValueParser uses the required type, or one inferred by
 * ImplicitTypeParser, and then dispatches on it. A string is parsed as an expression unless the
 * required type is String, Path or an enum. Any is narrowed by the shape of the data, and each
 * core or composite type goes to its own parser. The small literal parsers wrap one parsed
 * primitive in a Literal of the matching core type.
 */
namespace Brick.Format.v4;

using System.Collections.Generic;
using System.Linq;
using Brick;
using Serilog;
using Type=Brick.Type;

/// <summary> Parser for `Value` qualifiers specified by other model values </summary>
internal class ValueParser : Parser<object, Value>
{
  internal Type RequiredType;
  internal Value Origin;

  internal override Value Parse(AstNode<object> node)
  {
    // Null data yields a Null of the required type before any type is inferred.
    if (node.Data == null)
      return new Null(RequiredType);

    var type = RequiredType;
    if (RequiredType == null)
    {
      type = node.Parse(new ImplicitTypeParser());
      node.lInfo($"Using implicit value type {type.TypePath}");
    }

    return parse(node, type);
  }

  private Value parse(AstNode<object> node, Type type)
  {
    // The test reads RequiredType, not the inferred type, so with no required type every string is
    // parsed as an expression; under String or Path it stays a literal.
    if (node.Data is string s
      && RequiredType != Core.StringType
      && RequiredType != Core.PathType
      && (RequiredType == null || !RequiredType.IsEnum))
    {
      var v = ExpressionValue.Parse(RequiredType, s, node.ModelScope);
      v.Declaration = s;
      return v;
    }

    // Any is narrowed by the data's shape: a map becomes AnyEntity, a list becomes List, and
    // anything else takes its runtime type.
    if (type.IsAny)
    {
      if (node.Data is OrderedDictionary<object, object>)
        type = Core.AnyEntityType;
      else if (node.Data is List<object>)
        type = Core.ListType;
      else
        type = Type.FromRuntimeValue(node.Data);
    }

    // Enum values are resolved in the model scope; data that is not a string reaches ResolveValue
    // as null.
    if (type is EnumType enumType)
      return enumType.ResolveValue(node.Data as string, node.ModelScope);

    if (type == Core.RealType)
      return node.Parse(RealValueParser.instance);
    if (type == Core.IntType)
      return node.Parse(IntValueParser.instance);
    if (type == Core.BoolType)
      return node.Parse(BoolValueParser.instance);
    if (type == Core.StringType)
      return node.Parse(StringValueParser.instance);
    if (type == Core.PathType)
      return node.Parse(PathValueParser.instance);

    if (type is ListType listType)
    {
      var p = new ListValueParser
      {
        Type = listType
      };
      return node.Parse(p);
    }
    if (type is MapType mapType)
    {
      var p = new MapValueParser
      {
        Type = mapType
      };
      return node.Parse(p);
    }

    if (type is EntityType entityType)
    {
      var p = new EntityValueParser
      {
        RequiredType = entityType,
        Origin = Origin
      };

      // An array-primitive entity may be written as a plain list whose length equals its
      // non-static data attributes, each element setting the attribute at the same index as a Real
      // literal; a type with three such attributes accepts [1, 2, 3].
      if (entityType.IsArrayPrimitive)
      {
        if (node.Data is List<object> l)
        {
          if (l.Count() != entityType.DataAttributesNonStatic.Count())
          {
            node.ThrowError($"Expected array with {entityType.DataAttributesNonStatic.Count()} elements");
          }

          var ev = entityType.CreateValue() as EntityValue;
          foreach (var (attr, idx) in entityType.DataAttributesNonStatic.WithIndex())
          {
            ev.Set(attr.Name, Core.RealType.Literal(l[idx]));
          }

          return ev;
        }
      }

      // Maps, and non-list data for array-primitive types, go through EntityValueParser with the
      // origin passed along.
      return node.Parse(p);
    }

    throw new BrickException($"TODO: Parse {type.TypePath}");
  }
}

public class RealValueParser : Parser<object, Literal>
{
  public static RealValueParser instance = new RealValueParser();

  internal override Literal Parse(AstNode<object> node)
  {
    return Core.RealType.Literal(node.Parse(RealParser.instance));
  }
}

public class IntValueParser : Parser<int, Literal>
{
  public static IntValueParser instance = new IntValueParser();

  internal override Literal Parse(AstNode<int> node)
  {
    return Core.IntType.Literal(node.Parse(IntParser.instance));
  }
}

public class BoolValueParser : Parser<bool, Literal>
{
  public static BoolValueParser instance = new BoolValueParser();

  internal override Literal Parse(AstNode<bool> node)
  {
    return Core.BoolType.Literal(node.Parse(BoolParser.instance));
  }
}

public class StringValueParser : Parser<string, Literal>
{
  public static StringValueParser instance = new StringValueParser();

  internal override Literal Parse(AstNode<string> node)
  {
    return Core.StringType.Literal(node.Parse(StringParser.instance));
  }
}

public class PathValueParser : Parser<string, Literal>
{
  public static PathValueParser instance = new PathValueParser();

  internal override Literal Parse(AstNode<string> node)
  {
    return Core.PathType.Literal(node.Parse(PathParser.instance));
  }
}
