/*
 * Defines the compiled model class for Physics.Unit, an entity with two string attributes, name
 * and symbol, built on the same pattern as Quantity. Each attribute is a stored value plus an
 * optional function that is evaluated on every read. ModelType registers and loads the type on
 * first use, and _preConstructor and _constructor create instances whose attributes throw until
 * they are given a value or a function. Quantity's _initModel reads Unit.ModelType for its SI_unit
 * and units attributes, so loading Quantity's model also registers Unit.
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
public partial class Unit : Brick.Object, IUnit {
  /// <summary>
  /// Holds the type returned by RegisterCompiledType. Reads go through ModelType so that
  /// registration happens first.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private static Type _modelType = null;

  #region Members

  /// <summary>
  /// A non-null function means the value is computed on each read, and the field keeps only the
  /// most recent result.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public string _name;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Func<string> _nameFn;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public string _symbol;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Func<string> _symbolFn;

  /// <summary>
  /// Filled by _initModel and passed by the setters to _triggerUpdateEvent. Both fields stay null
  /// until then.
  /// </summary>
  public class ModelAttributes  {
    public Attribute name;
    public Attribute symbol;
  }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public static Unit.ModelAttributes _ModelAttributes = new Unit.ModelAttributes();

  #endregion
  #region MembersGetSetUnset

  public string Name {
    // While fn runs, the slot holds the sentinel, so a recursive read of Name from inside fn does
    // not call fn again. Circular errors are rethrown against the name model element, and the
    // finally restores fn even when fn throws.
    get { if (_nameFn == null) return _name; var fn = _nameFn; _nameFn = _circularEvaluationSentinel<string>; try { _name = fn(); } catch (CircularEvaluationException e) { throw new CircularEvaluationException(_nameModel, e.Value != null ? e : null); } finally { _nameFn = fn; } return _name; }
    set { _nameFn = null; _name = value; _triggerUpdateEvent(_ModelAttributes?.name); }
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Value _nameModel {
    // Looks up the "name" element in this object's model value, and is null when no model value is
    // attached.
    get => _ModelValue?.LocateElement(Brick.Name.Unsafe("name"));
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool _nameIsDefault => (_nameModel == null) || _nameModel.IsDefault;

  /// <summary>
  /// Compares against the placeholder delegate installed by _preInitialize, so it turns false once
  /// a value or any other function is assigned.
  /// </summary>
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
        
  #endregion
  #region Constructors
  /// <summary>
  /// Used by _preConstructor to get a bare instance, which it then attaches to the type's default
  /// model value.
  /// </summary>
  public Unit(_OnlyAllocate a) : base(a) {}
  public Unit() {}
  #endregion

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override Type _ModelType => ModelType;
    public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Unit"));
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath => ModelPath;
    #region ProceduralGeneratedConstructor

    /// <summary>Pre-constructor (ProceduralConstructor) for Unit</summary>
    public static Unit _preConstructor() { var obj = new Unit(OnlyAllocate) { _ModelValue = (EntityValue) ModelType.DefaultValue }; obj._preInitialize(); return obj; }
    /// <summary>Constructor (ProceduralConstructor) for Unit</summary>
    public static Unit _constructor() { var obj = _preConstructor(); obj._initialize(); obj._TriggerOnInit(); return obj; }
    #endregion

    /// <summary>
    /// Constructs through the registered type. The result is null if the created instance is not a
    /// Unit.
    /// </summary>
    public static Unit Create() => ModelType.CreateInstance() as Unit;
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
    /// Replaces any function set earlier with a throwing placeholder, so it must run before the
    /// attributes are given values or functions.
    /// </summary>
    public void _preInitialize() {
      base._preInitialize();
      _nameFn = _undefinedFn_name; 
      _symbolFn = _undefinedFn_symbol; 
    }

    #endregion
    #region Initializer

    public void _initialize() {
      base._initialize();
    }

    #endregion
    #region UndefinedFunctions

    /// <summary>
    /// A plain Exception passes through the getters unchanged, because they only catch
    /// CircularEvaluationException.
    /// </summary>
    public static string _undefinedFn_name() {
      throw new Exception("Physics.Unit.name is undefined");
    }
    public static string _undefinedFn_symbol() {
      throw new Exception("Physics.Unit.symbol is undefined");
    }

    #endregion
    #region On-init trigger

    /// <summary>
    /// Unit has no entity-typed attributes, so only dynamic children are triggered before OnInit.
    /// The flag stops a second run.
    /// </summary>
    public override void _TriggerOnInit() {
      if (_initialized) return;
      _initialized = true;
      _TriggerDynamicChildrenOnInit();
      OnInit();
    }

    #endregion
    #region ModelInitializers

    /// <summary>
    /// Sets Loading, binds the compiled construction hooks by reflection and routes default-value
    /// construction to _constructor. It then adds the name and symbol string attributes and marks
    /// the type Loaded.
    /// </summary>
    private static void _initModel(EntityType t) {
      t.lDebug($"Register compiled model");
      t.LoadState = LoadState.Loading;
      t.Doc = "Physical unit definition";
      t.CompiledConstructor = typeof(Unit).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
      t.CompiledPreConstructor = typeof(Unit).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
      t.CompiledPreInitializer = typeof(Unit).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
      t.CompiledInitializer = typeof(Unit).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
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
      t.LoadState = LoadState.Loaded;
    }
    #endregion
    #region ModelRegistration

    static bool _isRegistered = false;
    /// <summary>
    /// _isRegistered is set before registering, so nested calls return at once.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Unit", "Unit", typeof(Unit), ModelPath, _initModel); }
    /// <summary>The type object for Physics.Unit</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static Type ModelType {
      // Runs _initModel here only when the registered type is still Uninitialized.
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
