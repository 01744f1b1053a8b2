/*
 * Reads a type declaration into a Type model. Parse(Model) sets the target type and runs the AST
 * parse over its declaration with the type's name and scope. That run calls the override below,
 * which fills each optional meta section into the same Type and returns it.
 */
namespace Brick.Format.v4;

using System;
using Rock.Collections;
using Serilog;
using Type=Type;

public class TypeParser : MapInputParser<object, Type>, IModelParser
{
  internal Type Type;

  public TypeParser() {}

  public TypeParser(Type type)
  {
    Type = type;
  }

  public void Parse(Model model)
  {
    Type = model as Type;
    AstNode.ParseNode(this, Type.Declaration, Type.Name, Type.Scope);

    // Once the declaration has been parsed, the type's default value is marked Loaded.
    if (Type.DefaultValue != null)
    {
      Type.DefaultValue.LoadState = LoadState.Loaded;
    }
  }

  internal override Type Parse()
  {
    ParseOptionalMeta("genericParameters", new GenericParameterListParser(Type));
    ParseOptionalMeta("transformers", new TransformerListParser(Type));
    ParseOptionalMeta("constructors", new MethodListParser2 { Type = Type, Name = Type.Name, IsConstructor = true });
    ParseOptionalMeta("methods", new MethodListParser(Type));
    ParseOptionalMeta("dependencies", new TodoParser());
    ParseOptionalMeta("dependencies", new TodoParser());

    Type.Doc = ParseDoc();
    Type.Origin = ParseOptionalMeta("extends", TypeRefParser.instance);
    Type.IsNative = ParseOptionalMeta("nativeType", BoolParser.instance, defaultValue: Type.IsNative);
    Type.CustomDataImplementation = ParseOptionalMeta("customData", BoolParser.instance, defaultValue: Type.IsNative);

    // When "extends" names an origin type, this type's default value takes that origin's default
    // value as its own origin.
    if (Type.Origin != null)
    {
      Type.DefaultValue.Origin = Type.Origin.DefaultValue;
    }

    return Type;
  }
}
