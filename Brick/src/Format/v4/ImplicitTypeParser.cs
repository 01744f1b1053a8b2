/*
 * Infers a value's type when none is required: a map with a ".value" entry takes its type from the
 * referenced model, a map without one is Any, and other data gets its runtime value's type.
 */
namespace Brick.Format.v4;

using System.Collections.Generic;
using Rock.Collections;

internal class ImplicitTypeParser : Parser<object, Brick.Type>
{
  internal override Type Parse(AstNode<object> node)
  {
    if (node.Data is OrderedDictionary<object, object> map)
    {
      if (map.GetValueOrDefault(".value") is {} value)
      {
        var model = node.Parse(
          new ModelRefParser<Model>(),
          value,
          ".value",
          node.ModelScope);

        // An entity type reference is itself the type, and an entity value reference gives that
        // value's type; any other model target is reported as an error.
        if (model is EntityType entityType)
          return entityType;
        if (model is EntityValue entityValue)
          return entityValue.Type;

        node.ThrowError($"Unexpected value target {model.Path}, type: {model.GetType().FullName}");
      }
      else
      {
        return Core.AnyType;
      }
    }

    return Type.FromRuntimeValue(node.Data);
  }
}
