/*
 * Implements the Vec2 model type, an entity with two real attributes, x and y. Each is held either
 * as a stored double or as a function evaluated on read. The type is registered with the module
 * once, and its model description is built lazily on the first ModelType access. _initModel
 * records the constructor hooks by reflection and declares both attributes with default 0.
 * Instances made through _constructor are allocated, bound to the type's default value, reset by
 * _preInitialize, initialized, and then get OnInit once.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Brick.Math
{
  public partial class Vec2 : Object, IVec2
  {
    /// <summary>
    /// Set by registerModel; ModelType reads it, so registration has to happen first.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static Type _modelType;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double _x;
    /// <summary>
    /// When non-null, X is computed by this function on each read instead of returning _x.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<double> _xFn;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double _y;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<double> _yFn;

    public static TypePath ModelPath = new TypePath(Path.Unsafe("Math.Vec2"), null);

    /// <summary>
    /// Holds the x and y attribute objects once _initModel has run; the setters pass them to the
    /// update event.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static ModelAttributes _ModelAttributes = new ModelAttributes();

    private static bool _isRegistered = false;
    /// <summary>
    /// The flag turns later calls into no-ops. _BrickModule.Instance must already be set, because
    /// the type is registered on it.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Vec2", "Vec2", typeof(Vec2), ModelPath, _initModel); }

    public class ModelAttributes
    {
      public Attribute x;
      public Attribute y;
    }

    /// <summary>
    /// Allocation-only path used by _preConstructor; the field defaults come from _preInitialize
    /// afterwards.
    /// </summary>
    public Vec2(_OnlyAllocate a) : base(a)
    {
    }

    public Vec2()
    {
    }

    public object this[string name]
    {
      get => base[name];
      set => base[name] = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override Type _ModelType => ModelType;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath => ModelPath;

    public static Vec2 Create() => ModelType.CreateInstance() as Vec2;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static Type ModelType
    {
      get
      {
        registerModel();
        // Builds the model description here if registration left the type uninitialized, so the
        // first access gets a populated type.
        if (_modelType.LoadState == LoadState.Uninitialized)
          _initModel((EntityType)_modelType);
        return _modelType;
      }
    }

    private static void _initModel(EntityType t)
    {
      t.lDebug("Register compiled model");
      // Loading marks the type as under construction; Loaded is set only after both attributes are
      // added.
      t.LoadState = LoadState.Loading;
      t.Doc = "";
      // The hooks are looked up by name, so renaming _constructor, _preConstructor, _preInitialize
      // or _initialize makes GetMethod return null here.
      t.CompiledConstructor = typeof(Vec2).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
      t.CompiledPreConstructor = typeof(Vec2).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
      t.CompiledPreInitializer = typeof(Vec2).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
      t.CompiledInitializer = typeof(Vec2).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
      // The default value comes from calling _constructor, both directly and through a LINQ
      // expression call to the same method.
      t.DefaultValue.ValFn = new Func<object>(_constructor);
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);

      // Each attribute is a real with default value 0 and is also kept in _ModelAttributes for the
      // setters' update events.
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

      t.LoadState = LoadState.Loaded;
    }

    public double X
    {
      get
      {
        // With no function set, the stored value is returned as is.
        if (_xFn == null)
          return _x;
        var fn = _xFn;
        // While fn runs, the sentinel takes its place, so a read of X from inside fn reaches the
        // sentinel instead of calling fn again. The finally block puts fn back whether it returned
        // or threw.
        _xFn = _circularEvaluationSentinel<double>;
        try
        {
          // The result is cached in _x, but fn stays set, so the next read evaluates it again.
          _x = fn();
        }
        catch (CircularEvaluationException e)
        {
          // Rethrown with this attribute's model element, wrapping the inner exception only when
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
        // Assigning clears any function, turning x into a plain stored value. It then raises the
        // update event for the x attribute, passing null when _ModelAttributes is null.
        _xFn = null;
        _x = value;
        _triggerUpdateEvent(_ModelAttributes?.x);
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _xModel => _ModelValue?.LocateElement(Name.Unsafe("x"));

    /// <summary>
    /// True when no model element named x is found or the element reports being default.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _xIsDefault => _xModel is null || _xModel.IsDefault;

    /// <summary>
    /// Delegate equality compares method and target, so this is true only when _xFn was set to the
    /// static _undefinedFn_x.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _xIsUndefined => _xFn == new Func<double>(_undefinedFn_x);

    /// <summary>
    /// Same evaluation, caching and circular-read handling as X, applied to y.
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

    public static Vec2 _preConstructor()
    {
      // The model value is the type's default value cast to EntityValue; _preInitialize then
      // zeroes both components and clears their functions.
      var instance = new Vec2(OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
      instance._preInitialize();
      return instance;
    }

    public static Vec2 _constructor()
    {
      // Order matters: allocate and reset, run _initialize, then fire OnInit.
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
    }

    public void _initialize()
    {
      base._initialize();
    }

    /// <summary>
    /// When installed as _xFn, reading X throws this exception; _xIsUndefined detects that state.
    /// </summary>
    public static double _undefinedFn_x() => throw new Exception("Math.Vec2.x is undefined");

    public static double _undefinedFn_y() => throw new Exception("Math.Vec2.y is undefined");

    public override void _TriggerOnInit()
    {
      // _initialized makes OnInit run once per instance; dynamic children get their init hooks
      // before this object's OnInit.
      if (_initialized)
        return;
      _initialized = true;
      _TriggerDynamicChildrenOnInit();
      OnInit();
    }
  }
}
