/*
 * Defines the compiled model class for Physics.Quantity, an entity with five attributes: name,
 * symbol, SI_unit, units and dimension. Each attribute keeps a stored value and an optional
 * function. A read runs the function when one is set, and a write drops the function and stores
 * the value directly. The static ModelType property registers the type with the module once and,
 * if the type is still uninitialized, runs _initModel to wire the constructors and attribute
 * descriptors into it. Instances are built in two steps: _preConstructor allocates, attaches the
 * default model value and installs the undefined-functions, then _constructor initializes and
 * fires OnInit.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Linq.Expressions;
using System.Collections;
using System.Collections.Concurrent;
using Path = Brick.Path;
using Serilog;
using Brick.Math;
using IEnumerable2 = System.Collections.IEnumerable;

#pragma warning disable CS1591

namespace Brick.Physics {
public partial class Quantity : Brick.Object, IQuantity {
  /// <summary>
  /// Holds the registered type. It is read through ModelType so that registration has happened
  /// before the first use.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private static Type _modelType = null;

  #region Members

  /// <summary>
  /// _name and _nameFn form one attribute slot. When _nameFn is null, Name returns _name as stored;
  /// otherwise _name only caches the latest result of _nameFn. The other four attributes use the
  /// same field pair.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public string _name;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Func<string> _nameFn;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public string _symbol;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Func<string> _symbolFn;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Unit _sI_unit;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Func<Unit> _sI_unitFn;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public ObjList<Unit> _units;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Func<ObjList<Unit>> _unitsFn;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public string _dimension;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Func<string> _dimensionFn;

  /// <summary>
  /// Attribute descriptors created by _initModel, which setters pass to _triggerUpdateEvent. Until
  /// _initModel has run, all five are null and the event receives null.
  /// </summary>
  public class ModelAttributes  {
    public Attribute name;
    public Attribute symbol;
    public Attribute SI_unit;
    public Attribute units;
    public Attribute dimension;
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public static Quantity.ModelAttributes _ModelAttributes = new Quantity.ModelAttributes();

  #endregion
  #region MembersGetSetUnset

  public string Name {
    // While fn runs, the slot holds the sentinel, so a read of Name reached again from inside fn
    // calls the sentinel instead of recursing into fn. A CircularEvaluationException is rethrown
    // tagged with this attribute's model element, with the caught one kept as inner only when its
    // Value is set. The finally puts fn back, so the function stays installed and every later read
    // evaluates it again.
    get { if (_nameFn == null) return _name; var fn = _nameFn; _nameFn = _circularEvaluationSentinel<string>; try { _name = fn(); } catch (CircularEvaluationException e) { throw new CircularEvaluationException(_nameModel, e.Value != null ? e : null); } finally { _nameFn = fn; } return _name; }
    // Clearing the function first makes this value what every later read returns, until a new
    // function is installed.
    set { _nameFn = null; _name = value; _triggerUpdateEvent(_ModelAttributes?.name); }
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Value _nameModel {
    // Null when no model value is attached; otherwise whatever LocateElement finds for the "name"
    // element.
    get => _ModelValue?.LocateElement(Brick.Name.Unsafe("name"));
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _nameIsDefault => (_nameModel == null) || _nameModel.IsDefault;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _nameIsUndefined => (_nameFn == _undefinedFn_name);
        
  public string Symbol {
    get { if (_symbolFn == null) return _symbol; var fn = _symbolFn; _symbolFn = _circularEvaluationSentinel<string>; try { _symbol = fn(); } catch (CircularEvaluationException e) { throw new CircularEvaluationException(_symbolModel, e.Value != null ? e : null); } finally { _symbolFn = fn; } return _symbol; }
    set { _symbolFn = null; _symbol = value; _triggerUpdateEvent(_ModelAttributes?.symbol); }
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Value _symbolModel {
    get => _ModelValue?.LocateElement(Brick.Name.Unsafe("symbol"));
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _symbolIsDefault => (_symbolModel == null) || _symbolModel.IsDefault;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _symbolIsUndefined => (_symbolFn == _undefinedFn_symbol);
        
  public Unit SI_unit {
    // Same evaluation pattern as Name. _TriggerOnInit reads the field _sI_unit rather than this
    // getter, so a function-backed unit is not evaluated there.
    get { if (_sI_unitFn == null) return _sI_unit; var fn = _sI_unitFn; _sI_unitFn = _circularEvaluationSentinel<Unit>; try { _sI_unit = fn(); } catch (CircularEvaluationException e) { throw new CircularEvaluationException(_sI_unitModel, e.Value != null ? e : null); } finally { _sI_unitFn = fn; } return _sI_unit; }
    set { _sI_unitFn = null; _sI_unit = value; _triggerUpdateEvent(_ModelAttributes?.SI_unit); }
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Value _sI_unitModel {
    get => _ModelValue?.LocateElement(Brick.Name.Unsafe("SI_unit"));
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _sI_unitIsDefault => (_sI_unitModel == null) || _sI_unitModel.IsDefault;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _sI_unitIsUndefined => (_sI_unitFn == _undefinedFn_SI_unit);
        
  public ObjList<Unit> Units {
    // With a function installed, each read replaces _units with the list that a fresh call
    // returns.
    get { if (_unitsFn == null) return _units; var fn = _unitsFn; _unitsFn = _circularEvaluationSentinel<ObjList<Unit>>; try { _units = fn(); } catch (CircularEvaluationException e) { throw new CircularEvaluationException(_unitsModel, e.Value != null ? e : null); } finally { _unitsFn = fn; } return _units; }
    set { _unitsFn = null; _units = value; _triggerUpdateEvent(_ModelAttributes?.units); }
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Value _unitsModel {
    get => _ModelValue?.LocateElement(Brick.Name.Unsafe("units"));
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _unitsIsDefault => (_unitsModel == null) || _unitsModel.IsDefault;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _unitsIsUndefined => (_unitsFn == _undefinedFn_units);
        
  public string Dimension {
    get { if (_dimensionFn == null) return _dimension; var fn = _dimensionFn; _dimensionFn = _circularEvaluationSentinel<string>; try { _dimension = fn(); } catch (CircularEvaluationException e) { throw new CircularEvaluationException(_dimensionModel, e.Value != null ? e : null); } finally { _dimensionFn = fn; } return _dimension; }
    set { _dimensionFn = null; _dimension = value; _triggerUpdateEvent(_ModelAttributes?.dimension); }
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Value _dimensionModel {
    get => _ModelValue?.LocateElement(Brick.Name.Unsafe("dimension"));
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _dimensionIsDefault => (_dimensionModel == null) || _dimensionModel.IsDefault;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _dimensionIsUndefined => (_dimensionFn == _undefinedFn_dimension);
        
  #endregion
  #region Constructors
  public Quantity(_OnlyAllocate a) : base(a) {}
  public Quantity() {}
  #endregion

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override Type _ModelType => ModelType;
    public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Quantity"));
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath => ModelPath;
    #region ProceduralGeneratedConstructor

    /// <summary>Pre-constructor (ProceduralConstructor) for Quantity</summary>
    public static Quantity _preConstructor() { var obj = new Quantity(OnlyAllocate) { _ModelValue = (EntityValue) ModelType.DefaultValue }; obj._preInitialize(); return obj; }
    /// <summary>Constructor (ProceduralConstructor) for Quantity</summary>
    public static Quantity _constructor() { var obj = _preConstructor(); obj._initialize(); obj._TriggerOnInit(); return obj; }
    #endregion

    /// <summary>
    /// Builds through the registered type rather than new. The as-cast yields null if the created
    /// instance is not a Quantity.
    /// </summary>
    public static Quantity Create() => ModelType.CreateInstance() as Quantity;
        public object this[string name] {
            set => base[name] = value;
            get => base[name];
        }

    #region Allocator
    public void _defaultAllocator() {
      base._defaultAllocator();
    }
    #endregion
    #region PreInitializer

    /// <summary>
    /// Runs after the base pre-initialization and overwrites every attribute function with a
    /// throwing placeholder. Reading an attribute that was never set therefore fails with a message
    /// naming it. A function assigned before this call is lost, so values and functions must be
    /// given afterwards.
    /// </summary>
    public void _preInitialize() {
      base._preInitialize();
      _nameFn = _undefinedFn_name; 
      _symbolFn = _undefinedFn_symbol; 
      _sI_unitFn = _undefinedFn_SI_unit; 
      _unitsFn = _undefinedFn_units; 
      _dimensionFn = _undefinedFn_dimension; 
    }

    #endregion
    #region Initializer

    public void _initialize() {
      base._initialize();
    }

    #endregion
    #region UndefinedFunctions

    /// <summary>
    /// These placeholders throw a plain Exception, not CircularEvaluationException, so the getters'
    /// catch lets it pass unchanged.
    /// </summary>
    public static string _undefinedFn_name() {
      throw new Exception("Physics.Quantity.name is undefined");
    }
    public static string _undefinedFn_symbol() {
      throw new Exception("Physics.Quantity.symbol is undefined");
    }
    public static Brick.Physics.Unit _undefinedFn_SI_unit() {
      throw new Exception("Physics.Quantity.SI_unit is undefined");
    }
    public static ObjList<Brick.Physics.Unit> _undefinedFn_units() {
      throw new Exception("Physics.Quantity.units is undefined");
    }
    public static string _undefinedFn_dimension() {
      throw new Exception("Physics.Quantity.dimension is undefined");
    }

    #endregion
    #region On-init trigger

    /// <summary>
    /// The _initialized flag makes repeated calls return at once. SI_unit is cascaded only when a
    /// value is stored in its field, and children are triggered before this object's own OnInit.
    /// </summary>
    public override void _TriggerOnInit() {
      if (_initialized) return;
      _initialized = true;
      if (_sI_unit != null) _sI_unit._TriggerOnInit();
      _TriggerDynamicChildrenOnInit();
      OnInit();
    }

    #endregion
    #region ModelInitializers

    /// <summary>
    /// Marks the type Loading and binds the four compiled construction hooks by reflection. It then
    /// makes the default value build instances through _constructor and adds the five attribute
    /// descriptors in declaration order before marking the type Loaded.
    /// </summary>
    private static void _initModel(EntityType t) {
      t.lDebug($"Register compiled model");
      t.LoadState = LoadState.Loading;
      t.Doc = "Physical quantity definition";
      t.CompiledConstructor = typeof(Quantity).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
      t.CompiledPreConstructor = typeof(Quantity).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
      t.CompiledPreInitializer = typeof(Quantity).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
      t.CompiledInitializer = typeof(Quantity).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
      // An expression tree calling the static _constructor, so generated LINQ code creates
      // instances the same way ValFn does.
      t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
      var attr0 = new Attribute();
      attr0.Name = Brick.Name.Unsafe("name");
      attr0.Type = Brick._String.ModelType;
      _ModelAttributes.name = attr0;
      t.AddAttribute(attr0);
      var attr1 = new Attribute();
      attr1.Name = Brick.Name.Unsafe("symbol");
      attr1.Type = Brick._String.ModelType;
      _ModelAttributes.symbol = attr1;
      t.AddAttribute(attr1);
      var attr2 = new Attribute();
      attr2.Name = Brick.Name.Unsafe("SI_unit");
      attr2.Type = Brick.Physics.Unit.ModelType;
      _ModelAttributes.SI_unit = attr2;
      t.AddAttribute(attr2);
      var attr3 = new Attribute();
      attr3.Name = Brick.Name.Unsafe("units");
      // units is typed as the generic list model instantiated with Unit, matching the
      // ObjList<Unit> property.
      attr3.Type = _List.ModelType.GetGenericInstance(new[] { Brick.Physics.Unit.ModelType });
      _ModelAttributes.units = attr3;
      t.AddAttribute(attr3);
      var attr4 = new Attribute();
      attr4.Name = Brick.Name.Unsafe("dimension");
      attr4.Type = Brick._String.ModelType;
      _ModelAttributes.dimension = attr4;
      t.AddAttribute(attr4);
      t.LoadState = LoadState.Loaded;
    }
    #endregion
    #region ModelRegistration

    /// <summary>
    /// The flag is set before RegisterCompiledType is called, so a nested registerModel call during
    /// registration returns immediately.
    /// </summary>
    static bool _isRegistered = false;
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Quantity", "Quantity", typeof(Quantity), ModelPath, _initModel); }
    /// <summary>The type object for Physics.Quantity</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static Type ModelType {
      // If registration left the type Uninitialized, _initModel runs here. A type already Loading
      // or Loaded is returned as is.
      get {
        registerModel();
        if (_modelType.LoadState == LoadState.Uninitialized) {
          _initModel((EntityType) _modelType);
        }
        return _modelType;
      }
    }

    #endregion
}

}
