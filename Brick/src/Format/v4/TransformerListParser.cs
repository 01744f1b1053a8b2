/*
 * Replaces a type's transformers with the type references listed in the declaration.
 */
namespace Brick.Format.v4;

using System;
using Type=Type;

internal class TransformerListParser : ListInputParser<string, Brick.Type>
{
  private Type Type;

  public TransformerListParser(Type type)
  {
    Type = type;
  }

  internal override Type Parse()
  {
    var p = new TypeRefParser();
    // Cleared first so that parsing the same type again does not append to its earlier
    // transformers.
    Type.Transformers.Clear();

    foreach (var typeRef in Apply(p))
    {
      Type.AddTransformer(typeRef);
    }

    return Type;
  }
}
