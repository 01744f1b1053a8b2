/*
 * Defines the built-in kinds of Type: any, scalar, collection, fixed-size array and generic
 * parameter. Scalar types wrap a native .NET type and build Literal values from it. Collection
 * types find a generic loader method by reflection and cache it, and generic parameters are marked
 * loaded and native as soon as they are built.
 */
using System;
using System.Linq;
using System.Reflection;
using Brick.Format.v4;

namespace Brick
{
  public class AnyType : Type
  {
    internal override IModelParser GetParser() => new TypeParser();
    public AnyType(Name name) : this(name, null)
    {
    }
    public AnyType(Name name, System.Type implType) : base(name, implType)
    {
      base.IsNative = true;
    }
  }

  /// <summary>
  /// Represents a scalar type
  /// </summary>
  public class ScalarType : Type
  {
    internal override IModelParser GetParser() => new TypeParser();

    public ScalarType(Name name) : this(name, null)
    {
    }

    public ScalarType(Name name, System.Type implType) : base(name, implType)
    {
      base.IsNative = true;
    }

    /// <summary>
    /// Rejects null for value-type natives and rejects a value that fails the castability check. A
    /// value of another runtime type goes through Convert.ChangeType, so a non-null Val then has
    /// NativeType exactly.
    /// </summary>
    public Literal Literal(object value)
    {
      if (value == null && NativeType.IsValueType)
        throw new BrickException(this, "Can not create null value");
      if (value != null && !value.GetType().IsCastableTo(NativeType))
        throw new BrickException(this, $"Can not create literal from {value}");

      if (value != null && value.GetType() != NativeType)
        value = Convert.ChangeType(value, NativeType);
      
      return new Literal { Type = this, Val = value };
    }

    /// <summary>
    /// Null for reference types; otherwise a new instance of the value type, which is its zero
    /// value, such as 0 for an int.
    /// </summary>
    public object DefaultRuntimeValue
    {
      get
      {
        if (!NativeType.IsValueType)
          return null;
        return Activator.CreateInstance(NativeType);
      }
    }

    /// <summary>
    /// The default is null only for reference types, so a new scalar value always passes the null
    /// check in Literal.
    /// </summary>
    public override Value CreateValue() => Literal(DefaultRuntimeValue);
  }

  public class CollectionType : Type
  {
    private MethodInfo _instanceLoader;
    internal override IModelParser GetParser() => new TypeParser();
    /// <summary>
    /// On first access, finds a static method named _Eval on the runtime subclass, closes it over
    /// the generic parameters' runtime types and caches it for later calls.
    /// </summary>
    public MethodInfo InstanceLoader
    {
      get
      {
        if (_instanceLoader == null)
          _instanceLoader = GetType().GetMethod("_Eval", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
            .MakeGenericMethod(GenericParameterRuntimeTypes.ToArray());
        return _instanceLoader;
      }
    }

    public CollectionType(){}

    public CollectionType(Name name) : base(name)
    {}

    public CollectionType(Name name, System.Type implType) : base(name, implType)
    {

    }
  }

  /// <summary>
  /// Supplies no parser and no values; it only records the primitive type, the element count and
  /// the alignment.
  /// </summary>
  public class ArrayPrimitive : Type
  {
    public Type PrimitiveType;
    public int NumElements;
    public int Alignment;
    public class ElementAccessor
    {
      public Name Name;
      public int Index;
    }


    internal override IModelParser GetParser() => null;
    public override Value CreateValue() => null;
  }

  public class GenericParameter : Type
  {
    /// <summary>
    /// The scope when that scope is a Type, otherwise null.
    /// </summary>
    public Type Owner => Scope as Type;

    public int Index //// genericargumentindex 0,1,2
    {
      get;
      internal set;
    }

    /// <summary>
    /// Marks itself as loaded and native as soon as it is constructed.
    /// </summary>
    public GenericParameter(Name name) : base(name)
    {
      LoadState = LoadState.Loaded;
      IsNative = true;
    }

    public override Value CreateValue() => null;
  }
}
