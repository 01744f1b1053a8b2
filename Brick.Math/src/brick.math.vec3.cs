/*
 * Implements Vec3, a three-component vector that is both a Brick model entity with real attributes
 * x, y and z and a wrapper over agx.Vec3 for vector math. Each component is a stored value or a
 * function evaluated on read, with a sentinel guarding against circular reads. Math operations
 * read the current components into the scratch _m through _val and delegate to agx.Vec3. Results
 * become new Vec3 objects through the implicit conversion, while mutating calls write back through
 * the setters, which raise update events. _initModel declares the attributes and the static
 * operations callable from model expressions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Brick.Math
{
  public interface IVec3 : IObject
  {
    public Double X { get; set; }

    public Double Y { get; set; }

    public Double Z { get; set; }

    public Double Length { get; set; }

    public Double this[int index] { get; set; }

    public Vec3 Foo(double val);

    public Vec3 Bar();
  }

  public partial class Vec3 : Object, IVec3, IEquatable<Vec3>
  {
    /// <summary>
    /// Scratch agx.Vec3 that _val refreshes from X, Y and Z on each read; _syncVal also copies the
    /// backing fields into it.
    /// </summary>
    public agx.Vec3 _m;
    /// <summary>
    /// Backing values for X, Y and Z; a component function, when set, takes precedence on read.
    /// </summary>
    private double _x;
    private double _y;
    private double _z;

    /// <summary>
    /// Threshold on |from|*|to| in Angle below which the angle is reported as 0.
    /// </summary>
    public const double kEpsilonNormalSqrt = 1e-15;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static Type _modelType;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<double> _xFn;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<double> _yFn;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<double> _zFn;

    /// <summary>
    /// Shared instances built through the (x, y, z) constructor, which does not run
    /// _preConstructor. Calling set, clamp or normalize on them changes them for every user.
    /// </summary>
    public static Vec3 X_Axis = new Vec3(1.0, 0.0, 0.0);
    public static Vec3 Y_Axis = new Vec3(0.0, 1.0, 0.0);
    public static Vec3 Z_Axis = new Vec3(0.0, 0.0, 1.0);

    public static TypePath ModelPath = new TypePath(Path.Unsafe("Math.Vec3"), null);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static ModelAttributes _ModelAttributes = new ModelAttributes();

    private static bool _isRegistered = false;
    /// <summary>
    /// Registers the type on the module once; later calls return at the flag.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Vec3", "Vec3", typeof(Vec3), ModelPath, _initModel); }

    /// <summary>
    /// _initModel fills x, y and z, which the setters pass to the update event.
    /// </summary>
    public class ModelAttributes
    {
      public Attribute x;
      public Attribute y;
      public Attribute z;
      public Attribute length;
      public Attribute normal;
      public Attribute X_Axis;
      public Attribute Y_Axis;
      public Attribute Z_Axis;
    }

    /// <summary>
    /// Reading goes through each component property, so any component function runs before _m is
    /// returned with those values.
    /// </summary>
    internal agx.Vec3 _val
    {
      get
      {
        _m.x = X;
        _m.y = Y;
        _m.z = Z;
        return _m;
      }
      // Writes go through the property setters, so each component drops its function and raises
      // its own update event, three in all. _syncVal then mirrors the new backing values into _m.
      set
      {
        X = value.x;
        Y = value.y;
        Z = value.z;
        _syncVal();
      }
    }

    /// <summary>
    /// Each of these constructors routes through the _val setter, so the values land in _x, _y, _z
    /// and _m together.
    /// </summary>
    public Vec3(agx.Vec3 v) { _val = v; }
    public Vec3(double a) { _val = new agx.Vec3(a); }
    /// <summary>
    /// other converts implicitly to agx.Vec3 here, which reads its current components.
    /// </summary>
    public Vec3(Vec3 other) { _val = new agx.Vec3(other); }
    public Vec3(Vec3 copy, double length) { _val = new agx.Vec3(copy, length); }
    public Vec3(double x, double y, double z) { _val = new agx.Vec3(x, y, z); }

    public Vec3(_OnlyAllocate a) : base(a)
    {
    }

    public Vec3()
    {
      OnCreate();
    }

    private void OnCreate()
    {
      _val = default(agx.Vec3);
    }

    /// <summary>
    /// These static helpers pass their arguments through the implicit conversion to agx.Vec3 and
    /// wrap the agx result in a new Vec3.
    /// </summary>
    public static Vec3 componentMax(Vec3 a, Vec3 b) => agx.Vec3.componentMax(a, b);
    public static Vec3 componentMin(Vec3 a, Vec3 b) => agx.Vec3.componentMin(a, b);
    public static Vec3 div(Vec3 a, Vec3 b) => agx.Vec3.div(a, b);
    public static bool equivalent(Vec3 a, Vec3 b) => agx.Vec3.equivalent(a, b);
    public static bool equivalent(Vec3 a, Vec3 b, double eps) => agx.Vec3.equivalent(a, b, eps);
    public static Vec3 mul(Vec3 a, Vec3 b) => agx.Vec3.mul(a, b);
    public static Vec3 X_AXIS() => agx.Vec3.X_AXIS();
    public static Vec3 Y_AXIS() => agx.Vec3.Y_AXIS();
    public static Vec3 Z_AXIS() => agx.Vec3.Z_AXIS();

    /// <summary>
    /// Each instance method works on a fresh snapshot from _val; mutating calls such as clamp
    /// and normalize write the changed copy back to this vector.
    /// </summary>
    public double at(int idx) => _val.at(idx);
    public void clamp(Vec3 min, Vec3 max) { var v = _val; v.clamp(min, max); _val = v; }
    public Vec3 cross(Vec3 rhs) => _val.cross(rhs);
    public double distance(Vec3 other) => _val.distance(other);
    public double distance2(Vec3 other) => _val.distance2(other);
    public double dot(Vec3 other) => _val.dot(other);
    public bool equalsZero() => _val.equalsZero();
    public bool equivalent(Vec3 other) => _val.equivalent(other);
    public bool equivalent(Vec3 other, double eps) => _val.equivalent(other, eps);
    public Vec3 getPerpendicularUnitVector(Vec3 other) => _val.getPerpendicularUnitVector(other);
    public Vec3 getPerpendicularUnitVector() => _val.getPerpendicularUnitVector();
    public bool isFinite() => _val.isFinite();
    public bool isNaN() => _val.isNaN();
    public bool isValid() => _val.isValid();
    public double length() => _val.length();
    public double length2() => _val.length2();
    public double maxComponent() => _val.maxComponent();
    public int maxElement() => _val.maxElement();
    public double minComponent() => _val.minComponent();
    public int minElement() => _val.minElement();
    public Vec3 normal() => _val.normal();
    public double normalize() { var v = _val; var len = v.normalize(); _val = v; return len; }

    /// <summary>
    /// Each assignment drops that component's function and raises its event; _m is refreshed on the
    /// next _val read.
    /// </summary>
    public void set(double x, double y, double z)
    {
      X = x;
      Y = y;
      Z = z;
    }

    public void set(Vec3 other)
    {
      Copy(other);
    }

    /// <summary>
    /// Same as the (x, y, z) overload, with the values taken from the agx vector's fields.
    /// </summary>
    public void set(agx.Vec3 agxOther)
    {
      X = agxOther.x;
      Y = agxOther.y;
      Z = agxOther.z;
    }

    /// <summary>
    /// Each operator unwraps its operands through _val and wraps the agx result, so each vector
    /// result is a new Vec3 not created through _constructor.
    /// </summary>
    public static Vec3 operator +(Vec3 a, Vec3 b) => a._val + b._val;
    public static Vec3 operator -(Vec3 a) => -a._val;
    public static Vec3 operator -(Vec3 a, Vec3 b) => a._val - b._val;
    /// <summary>
    /// Vector times vector yields a double; Dot and the vector-vector Mul return it as the dot
    /// product.
    /// </summary>
    public static double operator *(Vec3 a, Vec3 b) => a._val * b._val;
    public static Vec3 operator *(Vec3 a, double d) => a._val * d;
    public static Vec3 operator *(double d, Vec3 a) => d * a._val;
    public static Vec3 operator /(Vec3 v, double d) => v._val / d;
    /// <summary>
    /// ^ yields a vector and backs Cross.
    /// </summary>
    public static Vec3 operator ^(Vec3 a, Vec3 b) => a._val ^ b._val;

    /// <summary>
    /// Converting to agx reads the current components, running any component functions.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static implicit operator agx.Vec3(Vec3 v) => v._val;

    /// <summary>
    /// Converting from agx allocates a new Vec3 on every call.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static implicit operator Vec3(agx.Vec3 v) => new Vec3(v);

    /// <summary>
    /// Compares component snapshots with agx equivalent rather than comparing references; a null
    /// rhs throws when rhs._val is read.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public bool Equals(Vec3 rhs) => _val.equivalent(rhs._val);

    public double this[int index]
    {
      get => throw new Exception();
      set => throw new Exception();
    }

    public object this[string name]
    {
      get => base[name];
      set => base[name] = value;
    }

    #region instanceproperties

    // Convenient alias for length()
    public double Length { get => length(); set { double lengthFactor = value/length(); set(this * lengthFactor); } }

    // Convenient alias for normal()
    public Vec3 Normal { get => normal(); set => throw new Exception(); }

    #endregion instanceproperties

    #region methods
    /// <summary>
    /// Static wrappers registered as model methods in _initModel; each forwards to the matching
    /// operator.
    /// </summary>
    public static Vec3 Add(Vec3 lhs, Vec3 rhs) => lhs + rhs;
    public static Vec3 Sub(Vec3 lhs, Vec3 rhs) => lhs - rhs;
    public static Vec3 Neg(Vec3 v) => -v;

    public static Vec3 Mul(Vec3 lhs, double rhs) => lhs * rhs;
    public static Vec3 Mul(double lhs, Vec3 rhs) => lhs * rhs;
    /// <summary>
    /// Unlike the other Mul overloads, vector times vector returns the dot product as a double.
    /// </summary>
    public static double Mul(Vec3 lhs, Vec3 rhs) => lhs * rhs;

    public static Vec3 Div(Vec3 lhs, double rhs) => lhs / rhs;

    public static double Dot(Vec3 lhs, Vec3 rhs) => lhs * rhs;
    public static Vec3 Cross(Vec3 lhs, Vec3 rhs) => lhs ^ rhs;

    public static double Angle(Vec3 from, Vec3 to)
    {
      // sqrt(|from|^2 * |to|^2) gives |from|*|to| with a single square root.
      double denominator = System.Math.Sqrt(from.length2() * to.length2());
      // If either vector is near zero the angle has no direction to measure, so 0 is returned
      // instead of dividing by a tiny number.
      if (denominator < kEpsilonNormalSqrt)
      {
        return 0.0;
      }

      // Rounding can push the cosine slightly past ±1, where Math.Acos returns NaN, so it is
      // clamped first. Example: from (1, 0, 0) to (0, 1, 0) gives denominator 1 and cosine 0, and
      // Acos gives pi/2, which Utils.ToDeg converts.
      var dot = _Fn.Clamp(Dot(from, to) /denominator, -1.0, 1.0);
      return Utils.ToDeg(System.Math.Acos(dot));
    }
    
    public Vec3 Foo(double val)
    {
      // Returns a new vector scaled by -val; val = 2 on (1, 2, 3) gives (-2, -4, -6).
      return -val * this;
    }
    
    public Vec3 Bar()
    {
      // Returns a new vector scaled by 1000 and leaves this one unchanged.
      return 1000 * this;
    }

    public static Vec3 Random(Vec3 min, Vec3 max)
    {
      // Each component comes from its own RandomDouble call on the matching min and max
      // components; the result is a new vector built by the plain constructor.
      var x = _Fn.RandomDouble(min.X, max.X);
      var y = _Fn.RandomDouble(min.Y, max.Y);
      var z = _Fn.RandomDouble(min.Z, max.Z);

      return new Vec3(x, y, z);
    }

    public void Copy(Vec3 rhs)
    {
      // Reads rhs through its getters, evaluating any of its component functions, then writes
      // through this vector's setters, which drop this vector's functions and raise three update
      // events.
      X = rhs.X;
      Y = rhs.Y;
      Z = rhs.Z;

      _syncVal();
    }

    void _syncVal()
    {
      // Copies only the backing fields, without evaluating component functions; the next _val read
      // refreshes _m from the properties.
      _m.x = _x;
      _m.y = _y;
      _m.z = _z;
    }
    
    public void _OptimizedAssign(agx.Vec3 rhs)
    {
        // Writes the backing fields directly, so no update events fire and component functions
        // stay in place. A component that has a function still reads from that function.
        _x = rhs.x;
        _y = rhs.y;
        _z = rhs.z;
        _syncVal();
    }

    /// <summary>
    /// Snapshot copy with the current component values, no functions, and a fresh Vec3 from the
    /// plain constructor.
    /// </summary>
    public Vec3 Clone() => new Vec3(this);

    #endregion methods

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override Type _ModelType => ModelType;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath => ModelPath;

    public static Vec3 Create() => ModelType.CreateInstance() as Vec3;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static Type ModelType
    {
      get
      {
        registerModel();
        // Builds the model description on first access if registration left the type
        // uninitialized.
        if (_modelType.LoadState == LoadState.Uninitialized)
          _initModel((EntityType)_modelType);
        return _modelType;
      }
    }

    /// <summary>
    /// Wires the constructor hooks and declares x, y and z as reals defaulting to 0; as an array
    /// primitive, [1, 2, 3] and Math.Vec3(1, 2, 3) fill them by position.
    /// </summary>
    private static void _initModel(EntityType t)
    {
      t.lDebug("Register compiled model");
      // Loaded is set only after the attributes and methods are all added.
      t.LoadState = LoadState.Loading;
      t.Doc = "";
      // The hooks are looked up by name; renaming one makes GetMethod return null.
      t.CompiledConstructor = typeof(Vec3).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.CompiledPreConstructor = typeof(Vec3).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.CompiledPreInitializer = typeof(Vec3).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.CompiledInitializer = typeof(Vec3).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.IsArrayPrimitive = true;
      t.DefaultValue.ValFn = new Func<object>(_constructor);
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);

      var xAttribute = new Attribute { Name = Name.Unsafe("x"), Type = _Real.ModelType };
      _ModelAttributes.x = xAttribute;
      xAttribute.Value = _Real.ModelType.CreateValue();
      xAttribute.Value.Val = 0;
      xAttribute.Value.Name = Name.Unsafe("x");
      t.AddAttribute(xAttribute);

      var yAttribute = new Attribute { Name = Name.Unsafe("y"), Type = _Real.ModelType };
      _ModelAttributes.y = yAttribute;
      yAttribute.Value = _Real.ModelType.CreateValue();
      yAttribute.Value.Val = 0;
      yAttribute.Value.Name = Name.Unsafe("y");
      t.AddAttribute(yAttribute);

      var zAttribute = new Attribute { Name = Name.Unsafe("z"), Type = _Real.ModelType };
      _ModelAttributes.z = zAttribute;
      zAttribute.Value = _Real.ModelType.CreateValue();
      zAttribute.Value.Val = 0;
      zAttribute.Value.Name = Name.Unsafe("z");
      t.AddAttribute(zAttribute);

      // The static methods below as model methods; Add, Sub, Neg, Mul and Div also serve the
      // operators + - * / on Vec3 values in model expressions. Reading MulOp first registers the
      // built-in operators, which handleOperatorMethod looks the names up in.
      _ = Brick.Expressions.Core.MulOp;
      void addMethod(string name, Type returnType, params (string, Type)[] parameters)
      {
        // Each registered method is static with empty docs. Parameters are added in the order
        // given, and handleOperatorMethod runs before the method joins the type.
        var m = new Method(Name.Unsafe(name)) { Doc = "", IsStatic = true };
        foreach (var (p, pt) in parameters)
          m.AddParameter(new Parameter(Name.Unsafe(p), pt));
        m.ReturnType = returnType;
        m.handleOperatorMethod();
        t.AddMethod(m);
      }
      var real = _Real.ModelType;
      addMethod("Add", t, ("lhs", t), ("rhs", t));
      addMethod("Sub", t, ("lhs", t), ("rhs", t));
      addMethod("Neg", t, ("v", t));
      // The three Mul overloads differ only in parameter types: vector*real and real*vector return
      // vectors, and vector*vector returns a real.
      addMethod("Mul", t, ("lhs", t), ("rhs", real));
      addMethod("Mul", t, ("lhs", real), ("rhs", t));
      addMethod("Mul", real, ("lhs", t), ("rhs", t));
      addMethod("Div", t, ("lhs", t), ("rhs", real));
      addMethod("Dot", real, ("lhs", t), ("rhs", t));
      addMethod("Cross", t, ("lhs", t), ("rhs", t));
      addMethod("Angle", real, ("from", t), ("to", t));
      addMethod("Random", t, ("min", t), ("max", t));

      t.LoadState = LoadState.Loaded;
    }

    public double X
    {
      get
      {
        // With no function set, the stored component is returned.
        if (_xFn == null)
          return _x;
        var fn = _xFn;
        // While fn runs, the sentinel takes its place, so a read of X from inside fn does not
        // recurse into fn. The finally block restores fn whether it returned or threw.
        _xFn = _circularEvaluationSentinel<double>;
        try
        {
          // Cached in _x, yet fn stays set and runs again on the next read.
          _x = fn();
        }
        catch (CircularEvaluationException e)
        {
          // Rethrown against this component's model element; the inner exception is kept only when
          // it carries a Value.
          throw new CircularEvaluationException(_xModel, e.Value != null ? e : null);
        }
        finally
        {
          _xFn = fn;
        }
        return _x;
      }
      set
      {
        // Assignment replaces any function with a stored value, then raises the update event with
        // the x attribute, or null if _ModelAttributes is null.
        _xFn = null;
        _x = value;
        _triggerUpdateEvent(_ModelAttributes?.x);
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _xModel => _ModelValue?.LocateElement(Name.Unsafe("x"));

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _xIsDefault => _xModel is null || _xModel.IsDefault;

    /// <summary>
    /// Delegate equality compares method and target, so this is true only when _xFn is the static
    /// _undefinedFn_x.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _xIsUndefined => _xFn == new Func<double>(_undefinedFn_x);

    /// <summary>
    /// Same read, cache and circular-read rules as X, applied to y.
    /// </summary>
    public double Y
    {
      get
      {
        if (_yFn == null)
          return _y;
        var fn = _yFn;
        _yFn = _circularEvaluationSentinel<double>;
        try
        {
          _y = fn();
        }
        catch (CircularEvaluationException e)
        {
          throw new CircularEvaluationException(_yModel, e.Value != null ? e : null);
        }
        finally
        {
          _yFn = fn;
        }
        return _y;
      }
      set
      {
        _yFn = null;
        _y = value;
        _triggerUpdateEvent(_ModelAttributes?.y);
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _yModel => _ModelValue?.LocateElement(Name.Unsafe("y"));

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _yIsDefault => _yModel is null || _yModel.IsDefault;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _yIsUndefined => _yFn == new Func<double>(_undefinedFn_y);

    /// <summary>
    /// Same read, cache and circular-read rules as X, applied to z.
    /// </summary>
    public double Z
    {
      get
      {
        if (_zFn == null)
          return _z;
        var fn = _zFn;
        _zFn = _circularEvaluationSentinel<double>;
        try
        {
          _z = fn();
        }
        catch (CircularEvaluationException e)
        {
          throw new CircularEvaluationException(_zModel, e.Value != null ? e : null);
        }
        finally
        {
          _zFn = fn;
        }
        return _z;
      }
      set
      {
        _zFn = null;
        _z = value;
        _triggerUpdateEvent(_ModelAttributes?.z);
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _zModel => _ModelValue?.LocateElement(Name.Unsafe("z"));

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _zIsDefault => _zModel is null || _zModel.IsDefault;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _zIsUndefined => _zFn == new Func<double>(_undefinedFn_z);

    /// <summary>
    /// Reads each component through its getter, so component functions run; (1, 2, 3) formats as
    /// Vec3(1, 2, 3).
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public override string ToString() => string.Format("Vec3({0}, {1}, {2})", X, Y, Z);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public override bool Equals(object rhs)
    {
      // Another Vec3 compares by component equivalence; anything else falls back to base.Equals.
      if (rhs is Vec3 other)
        return Equals(other);
      return base.Equals(rhs);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public override int GetHashCode() => base.GetHashCode();

    public static Vec3 _preConstructor()
    {
      // The allocation-only constructor skips OnCreate. The instance takes the type's default
      // value as its model value, and _preInitialize then zeroes the components and clears their
      // functions, leaving _m for the next _val read to refresh.
      var instance = new Vec3(OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
      instance._preInitialize();
      return instance;
    }

    public static Vec3 _constructor()
    {
      // Runs allocation, _initialize and _TriggerOnInit in that order; for Vec3 the last two have
      // empty bodies.
      var instance = _preConstructor();
      instance._initialize();
      instance._TriggerOnInit();
      return instance;
    }

    public void _defaultAllocator()
    {
      base._defaultAllocator();
    }

    public void _preInitialize()
    {
      base._preInitialize();
      _x = 0.0;
      _xFn = null;
      _y = 0.0;
      _yFn = null;
      _z = 0.0;
      _zFn = null;
    }

    public void _initialize()
    {
    }

    /// <summary>
    /// When installed as a component function, reading that component throws; the x, y and z
    /// IsUndefined properties compare against these.
    /// </summary>
    public static double _undefinedFn_x() => throw new Exception("Math.Vec3.x is undefined");
    public static double _undefinedFn_y() => throw new Exception("Math.Vec3.y is undefined");
    public static double _undefinedFn_z() => throw new Exception("Math.Vec3.z is undefined");
    public static double _undefinedFn_length() => throw new Exception("Math.Vec3.length is undefined");
    public static Vec3 _undefinedFn_normal() => throw new Exception("Math.Vec3.normal is undefined");
    public static Vec3 _undefinedFn_X_Axis() => throw new Exception("Math.Vec3.X_Axis is undefined");
    public static Vec3 _undefinedFn_Y_Axis() => throw new Exception("Math.Vec3.Y_Axis is undefined");
    public static Vec3 _undefinedFn_Z_Axis() => throw new Exception("Math.Vec3.Z_Axis is undefined");

    /// <summary>
    /// Empty override: no OnInit or child init hooks run for Vec3 instances.
    /// </summary>
    public override void _TriggerOnInit()
    {
    }
  }
}
