/*
 * Defines a gear attachment point as a Charge subtype with a single real attribute, sign, which
 * defaults to 1. The type registers on the first read of ModelType, which fills its attribute
 * table. Instances are made by _constructor: it allocates through _preConstructor, applies the
 * sign default, runs base initialization and then fires OnInit for the transform children. Sign is
 * read through an optional bound function whose result is cached in _sign, with the same
 * re-entrancy guard the engine's attributes use.
 */
using Brick.Math;
using Brick.Scene;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Reflection;

namespace Brick.Physics.DriveTrain {
  public partial class GearAttachment : Charge, IGearAttachment {
    /// <summary>
    /// Allocation-only constructor; _preConstructor uses it and then applies the defaults itself.
    /// </summary>
    public GearAttachment(Object._OnlyAllocate a) : base(a) { }
    public GearAttachment() { }
    public new object this[string name] {
      get { return base[name]; }
      set { base[name] = value; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override Type _ModelType { get { return ModelType; } }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath { get { return ModelPath; } }
    public static GearAttachment Create() { return ModelType.CreateInstance() as GearAttachment; }
    /// <summary>
    /// Registers once, then runs _initModel only while the type is still Uninitialized. _initModel
    /// adds the sign attribute with default 1, which must match _preInitialize.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Type ModelType {      get {        registerModel();        if(_modelType.LoadState==LoadState.Uninitialized) { _initModel((EntityType)_modelType); }        return _modelType;      }    }

    // compiled model type.
    private static void _initModel(EntityType t) {        t.lDebug("Register compiled model");        t.LoadState = LoadState.Loading;        t.Doc = "";        t.Origin = (EntityType)Charge.ModelType;        t.CompiledConstructor = typeof(GearAttachment).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);        t.CompiledPreConstructor = typeof(GearAttachment).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);        t.CompiledPreInitializer = typeof(GearAttachment).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);        t.CompiledInitializer = typeof(GearAttachment).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);        t.DefaultValue.ValFn = _constructor;        t.DefaultValue.Scope = t.Scope;        t.DefaultValue.Origin = t.Origin.DefaultValue;        t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);{          Attribute a = new Attribute();           _ModelAttributes.sign = a;          a.Name = Brick.Name.Unsafe("sign");          a.Type = _Real.ModelType;          a.Value = (_Real.ModelType.CreateValue());          a.Value.Val = 1;          a.Value.Name = Brick.Name.Unsafe("sign");                     t.AddAttribute(a);        }        t.LoadState = LoadState.Loaded;    }
    /// <summary>
    /// Reruns a bound _signFn on each read and caches the result in _sign; a sentinel occupies the
    /// slot during evaluation to stop re-entrant recursion. Assigning fixes the value and raises an
    /// update for sign. FixedVelocityEngine writes the fields directly, which raises no event.
    /// </summary>
    public double Sign { get {      if (_signFn != null) {        var __origFn = _signFn;        _signFn = _circularEvaluationSentinel<double>;        try {          _sign = __origFn();        }        catch (CircularEvaluationException e) {          if (e.Value != null) throw new CircularEvaluationException(_signModel, e);          else throw;        }        finally {          _signFn = __origFn;        }      }      return _sign;    } set {      _signFn = null;      _sign = value;      _triggerUpdateEvent(_ModelAttributes?.sign);    } }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _signModel {      get {        return _ModelValue?.LocateElement(Brick.Name.Unsafe("sign"));      }    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _signIsDefault {      get {        return _signModel == null || _signModel.IsDefault;      }    }
    /// <summary>
    /// True only when the slot holds _undefinedFn_sign; the null set by _preInitialize does not
    /// count.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _signIsUndefined {      get {        return _signFn == _undefinedFn_sign;      }    }
    public static Brick.TypePath ModelPath = new TypePath(Path.Unsafe("Physics.DriveTrain.GearAttachment"));          public class ModelAttributes : Charge.ModelAttributes {
      public Attribute sign;    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static ModelAttributes _ModelAttributes = new ModelAttributes();
    private static bool _isRegistered = false;
    /// <summary>
    /// Registration happens once under the dotted path, with _initModel passed along as the
    /// callback.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("DriveTrain.GearAttachment", "GearAttachment", typeof(GearAttachment), ModelPath, _initModel); }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Type _modelType;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _sign;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<double> _signFn;
    /// <summary>
    /// Allocation plus defaults only; FixedVelocityEngine calls this, then runs _initialize itself
    /// and leaves OnInit to its own trigger.
    /// </summary>
    public static GearAttachment _preConstructor() {
      GearAttachment o =       new GearAttachment(Object.OnlyAllocate) {        _ModelValue = (EntityValue)ModelType.DefaultValue     };      o._preInitialize();      return o;
    }

    /// <summary>
    /// Allocates, initializes and then fires OnInit, so OnInit sees fully initialized state; the
    /// null check covers a pre-construction that yields nothing.
    /// </summary>
    public static GearAttachment _constructor() { GearAttachment rc =       _preConstructor();      if(rc != null) {        rc._initialize();        rc._TriggerOnInit();      }      return rc;    }

    public new void _defaultAllocator() {
      base._defaultAllocator();
    }

    /// <summary>
    /// Base defaults first, then sign is set to 1 with no function bound, so Sign returns the
    /// stored value.
    /// </summary>
    public new void _preInitialize() {
      base._preInitialize();
      _sign = 1;
      _signFn = null;
    }

    public new void _initialize() {
      base._initialize();
    }

    /// <summary>
    /// Placeholder for an unset sign; if it is bound to _signFn, reading Sign throws this message.
    /// </summary>
    public static double _undefinedFn_sign() {
      throw new Exception("Physics.DriveTrain.GearAttachment.sign is undefined");
    }

    /// <summary>
    /// Guarded by _initialized, so a second call, such as one from the engine after this object's
    /// own _constructor, does nothing. The transforms fire first, then the dynamic children, then
    /// OnInit.
    /// </summary>
    public override void _TriggerOnInit() {
      if (_initialized) return;
      _initialized = true;
      if(_transform != null) {_transform._TriggerOnInit();}
      if(_localTransform != null) {_localTransform._TriggerOnInit();}

      _TriggerDynamicChildrenOnInit();

      OnInit();
    }

  }
}
