/*
 * Declares test models for the runtime's object layer: AB holds three FoFo children, FoFo holds a
 * list of reals and a string-to-real map, and a family of generic types checks that a value
 * attribute follows its type argument. Each model class registers its `Type` lazily through
 * `ModelType`, then fills in attributes and reflected lifecycle methods in `_initModel`. Instances
 * come from `_constructor`, which always runs `_preConstructor` (allocate, bind `_ModelValue`,
 * install "undefined" evaluators), then `_initialize` (replace undefined evaluators with
 * defaults), then `_TriggerOnInit`. Every property keeps a backing field plus an evaluator
 * function. Reads call the evaluator while it is non-null, and a setter clears it.
 */
using System;

using Rock;
using Rock.Collections;

namespace Brick.Scene {

/// <summary>
/// Outer class that only nests the test models, so each model path starts with
/// Scene.TestRuntimeCollections.
/// </summary>
public class TestRuntimeCollections {

/// <summary>
/// Contract implemented by AB: three FoFo-typed properties backed by the model attributes a, b and
/// c.
/// </summary>
public interface IAB:IObject {
public FoFo A {
get;
set;}
public FoFo B {
get;
set;}
public FoFo C {
get;
set;}
}

/// <summary>
/// Contract implemented by FoFo. Both collections get a fresh empty instance in `FoFo._initialize`
/// unless they were assigned earlier.
/// </summary>
public interface IFoFo:IObject {
public ObjList<double> List {
get;
set;}
public OrderedDictionary<string, double> Map {
get;
set;}
}

public partial class AB:Object,IAB {
/// <summary>
/// Registered model type for AB. `ModelType` reads `_modelType.LoadState` right after
/// `registerModel()`, so this must be non-null by then or the getter throws
/// `NullReferenceException`.
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
private static Type _modelType;
/// <summary>
/// Stored value of A. It is returned as-is only once `_aFn` is null, that is, after a set.
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public FoFo _a;
/// <summary>
/// Evaluator for A. It starts as `_undefinedFn_a`, is swapped for the sentinel while it runs, and
/// becomes null when A is assigned.
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public System.Func<FoFo> _aFn;
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public FoFo _b;
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public System.Func<FoFo> _bFn;
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public FoFo _c;
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public System.Func<FoFo> _cFn;

/// <summary>
/// Allocation-only constructor used by `_preConstructor`, which then sets `_ModelValue` and calls
/// `_preInitialize` itself.
/// </summary>
public AB(_OnlyAllocate a):base(a) {}
public AB() {}
/// <summary>
/// Name-based access forwards to the base indexer, so both the instance and its model see the same
/// lookup.
/// </summary>
public new object this[string name] {get{return base[name];}set{base[name]=value;}}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public override Type _ModelType {get{return ModelType;}}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public override TypePath _ModelPath {get{return ModelPath;}}
/// <summary>
/// Builds through the model type rather than `new`, so the registered constructor pipeline runs.
/// The `as` cast yields null if the created instance is not an AB.
/// </summary>
new public static AB Create() {return (ModelType.CreateInstance() as AB);}
public new partial class ModelAttributes {
/// <summary>
/// Filled by `_initModel`. These are null until `ModelType` has been read at least once.
/// </summary>
public Attribute a;
public Attribute b;
public Attribute c;
}
/// <summary>
/// Shared across all AB instances. The setters pass its entries to `_triggerUpdateEvent`, so
/// updates made before model initialization report a null attribute.
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public static new ModelAttributes _ModelAttributes = new ModelAttributes {};
private static bool _isRegistered = false;
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
public new static Type ModelType {get
{
// Registration comes first, and then a one-time initialization that is guarded by the load state.
registerModel();
// Only Pending starts initialization. A nested request while `_initModel` runs sees Loading and
// gets the partially filled type back instead of recursing.
if(_modelType.LoadState==LoadState.Pending)
_initModel(_modelType);
return _modelType;}}
/// <summary>
/// Marks the type Loading, binds the reflected lifecycle methods, wires the default value to
/// `_constructor`, then adds the attributes a, b and c before marking it Loaded. If any step
/// throws, the state stays Loading.
/// </summary>
new static void _initModel(EntityType t) {t.lDebug("Register compiled model");t.LoadState=LoadState.Loading;
t.Doc="";
// These lookups go by method name string. Renaming `_constructor`, `_preConstructor`,
// `_preInitialize` or `_initialize` makes `GetMethod` return null here.
t.CompiledConstructor = typeof(AB).GetMethod("_constructor", System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Public);
t.CompiledPreConstructor = typeof(AB).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Public);
t.CompiledPreInitializer = typeof(AB).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Public);
t.CompiledInitializer = typeof(AB).GetMethod("_initialize", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Public);
// The type's default value is produced by running the full `_constructor` pipeline.
t.DefaultValue.ValFn = _constructor;
t.DefaultValue.Scope = t.Scope;
// `Expression.Call` with a single `MethodInfo` needs a static method with no parameters, which
// `_constructor` is. A null `CompiledConstructor` makes this throw.
t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
// Reading `FoFo.ModelType` here registers and loads FoFo first, if it is still Pending.
Attribute a=new Attribute { Name = Name.Unsafe("a"), Type = FoFo.ModelType};
_ModelAttributes.a = a;
t.AddAttribute(a);
Attribute b=new Attribute { Name = Name.Unsafe("b"), Type = FoFo.ModelType};
_ModelAttributes.b = b;
t.AddAttribute(b);
Attribute c=new Attribute { Name = Name.Unsafe("c"), Type = FoFo.ModelType};
_ModelAttributes.c = c;
t.AddAttribute(c);
// Set only after all three attributes are added, so Loaded means the attribute list is complete.
t.LoadState=LoadState.Loaded;}

/// <summary>
/// Binds the new instance to the type's default `EntityValue`, which the `_xModel` lookups use, and
/// installs the undefined evaluators. The cast throws if `DefaultValue` is not an `EntityValue`.
/// </summary>
new public static AB _preConstructor()
{var ret=new AB(OnlyAllocate) {_ModelValue=(EntityValue)ModelType.DefaultValue};ret._preInitialize();return ret;}
/// <summary>
/// The order matters: `_preInitialize` installs the stubs that `_initialize` may replace, and
/// `_TriggerOnInit` runs last, on fully defaulted fields.
/// </summary>
new public static AB _constructor()
{var ret=_preConstructor();ret._initialize();ret._TriggerOnInit();
return ret;}

new public void _defaultAllocator()
{base._defaultAllocator();}

/// <summary>
/// Every property starts "undefined". Reading it before it is set or given a default throws.
/// </summary>
new public void _preInitialize()
{base._preInitialize();
_aFn = _undefinedFn_a; 
_bFn = _undefinedFn_b; 
_cFn = _undefinedFn_c;}

/// <summary>
/// AB's `_initialize` installs no defaults, so reading A on a fresh instance ends here and throws
/// unless A was set first.
/// </summary>
static public FoFo _undefinedFn_a(){throw new System.Exception("Scene.TestRuntimeCollections.AB.a is undefined");}
/// <summary>
/// Lazy property. While an evaluator exists it runs on every read, and its result overwrites `_a`.
/// </summary>
public FoFo A
{
// Trace: on a fresh AB, `_aFn` is the undefined stub, so the read throws. After `A = x`, `_aFn` is
// null and the read returns x directly.
get
{if (_aFn != null) 
{
var f=_aFn;
// While f runs, a re-entrant read of A calls the sentinel instead of f, which turns self-reference
// into an error rather than unbounded recursion.
_aFn = Object._circularEvaluationSentinel<FoFo>;
// Circular errors are rethrown tagged with a's model element. The inner exception is kept only
// when it carries a Value. The finally block restores f even on failure.
try { _a = f(); } 
catch (CircularEvaluationException e) { var ex=e.Value!=null ? e : null; throw new CircularEvaluationException(_aModel,ex); }
finally { _aFn = f; }}
// When the evaluator is null this is the last assigned value. Otherwise it is the result just
// computed.
return _a;}
// Clearing the evaluator first makes later reads return this value, and it also makes
// `_aIsUndefined` false.
set
{_aFn=null;_a=value;_triggerUpdateEvent(_ModelAttributes?.a);}}
/// <summary>
/// Model element for a under the bound `_ModelValue`. It is null when the instance has no model
/// value.
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public Value _aModel{get{return _ModelValue?.LocateElement("a");}}
/// <summary>
/// A missing model element counts as default.
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public bool _aIsDefault{get{return _aModel==null||_aModel.IsDefault;}}
/// <summary>
/// Reference comparison with the stub: true only until A is set or the stub is replaced.
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public bool _aIsUndefined{get{return _aFn==_undefinedFn_a;}}
/// <summary>
/// Same stub-and-lazy-read pattern as A, applied to b.
/// </summary>
static public FoFo _undefinedFn_b(){throw new System.Exception("Scene.TestRuntimeCollections.AB.b is undefined");}
public FoFo B
{
get
{if (_bFn != null) 
{
var f=_bFn;
_bFn = Object._circularEvaluationSentinel<FoFo>;
try { _b = f(); } 
catch (CircularEvaluationException e) { var ex=e.Value!=null ? e : null; throw new CircularEvaluationException(_bModel,ex); }
finally { _bFn = f; }}
return _b;}
set
{_bFn=null;_b=value;_triggerUpdateEvent(_ModelAttributes?.b);}}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public Value _bModel{get{return _ModelValue?.LocateElement("b");}}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public bool _bIsDefault{get{return _bModel==null||_bModel.IsDefault;}}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public bool _bIsUndefined{get{return _bFn==_undefinedFn_b;}}
/// <summary>
/// Same stub-and-lazy-read pattern as A, applied to c.
/// </summary>
static public FoFo _undefinedFn_c(){throw new System.Exception("Scene.TestRuntimeCollections.AB.c is undefined");}
public FoFo C
{
get
{if (_cFn != null) 
{
var f=_cFn;
_cFn = Object._circularEvaluationSentinel<FoFo>;
try { _c = f(); } 
catch (CircularEvaluationException e) { var ex=e.Value!=null ? e : null; throw new CircularEvaluationException(_cModel,ex); }
finally { _cFn = f; }}
return _c;}
set
{_cFn=null;_c=value;_triggerUpdateEvent(_ModelAttributes?.c);}}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public Value _cModel{get{return _ModelValue?.LocateElement("c");}}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public bool _cIsDefault{get{return _cModel==null||_cModel.IsDefault;}}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public bool _cIsUndefined{get{return _cFn==_undefinedFn_c;}}

/// <summary>
/// Adds no defaults, so a, b and c stay undefined after construction.
/// </summary>
new public void _initialize()
{base._initialize();}

/// <summary>
/// Model path under which AB is registered.
/// </summary>
public static TypePath ModelPath = new TypePath(Path.Unsafe("Scene.TestRuntimeCollections.AB"));
/// <summary>
/// Runs at most once per instance because of the `_initialized` flag.
/// </summary>
public override void _TriggerOnInit()
{if (_initialized) return;
// Children are reached through the backing fields, not the properties. This avoids running
// evaluators, and it skips a child that has only an evaluator and no stored value yet.
_initialized=true;if (_a!=null) _a._TriggerOnInit();
if (_b!=null) _b._TriggerOnInit();
if (_c!=null) _c._TriggerOnInit();
// Children and dynamic children are initialized before this object's own `OnInit`.
_TriggerDynamicChildrenOnInit();OnInit();}

} // AB
public partial class FoFo:Object,IFoFo {
/// <summary>
/// FoFo model type. Unlike AB, each collection attribute gets a default model Value, and
/// `_initialize` turns the undefined stubs into empty collections.
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
private static Type _modelType;
/// <summary>
/// Backing list. `_initialize` sets it to a new empty `ObjList` when no value was provided.
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public ObjList<double> _list;
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public System.Func<ObjList<double>> _listFn;
/// <summary>
/// Backing map. Its default is a new empty `OrderedDictionary`.
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public OrderedDictionary<string, double> _map;
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public System.Func<OrderedDictionary<string, double>> _mapFn;

public FoFo(_OnlyAllocate a):base(a) {}
public FoFo() {}
public new object this[string name] {get{return base[name];}set{base[name]=value;}}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public override Type _ModelType {get{return ModelType;}}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public override TypePath _ModelPath {get{return ModelPath;}}
new public static FoFo Create() {return (ModelType.CreateInstance() as FoFo);}
public new partial class ModelAttributes {
public Attribute list;
public Attribute map;
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public static new ModelAttributes _ModelAttributes = new ModelAttributes {};
private static bool _isRegistered = false;
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
public new static Type ModelType {get
{
registerModel();
if(_modelType.LoadState==LoadState.Pending)
_initModel(_modelType);
return _modelType;}}
/// <summary>
/// Follows the same sequence as AB's `_initModel`, but the attribute types are generic instances:
/// List of Real and Map from String to Real.
/// </summary>
new static void _initModel(EntityType t) {t.lDebug("Register compiled model");t.LoadState=LoadState.Loading;
t.Doc="";
t.CompiledConstructor = typeof(FoFo).GetMethod("_constructor", System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Public);
t.CompiledPreConstructor = typeof(FoFo).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Public);
t.CompiledPreInitializer = typeof(FoFo).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Public);
t.CompiledInitializer = typeof(FoFo).GetMethod("_initialize", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Public);
t.DefaultValue.ValFn = _constructor;
t.DefaultValue.Scope = t.Scope;
t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
Attribute a;
// The attribute type is the model's List generic closed over Real, which matches `ObjList<double>`
// on the runtime side.
a=new Attribute { Name = Name.Unsafe("list"), Type = _List.ModelType.GetGenericInstance(new[]{_Real.ModelType})};
_ModelAttributes.list = a;
// Each attribute also gets a default model Value named after it. A second `GetGenericInstance`
// call produces it.
a.Value = _List.ModelType.GetGenericInstance(new[]{_Real.ModelType}).CreateValue(); a.Value.Name = Name.Unsafe("list");t.AddAttribute(a);
a=new Attribute { Name = Name.Unsafe("map"), Type = _Map.ModelType.GetGenericInstance(new[]{_String.ModelType,_Real.ModelType})};
_ModelAttributes.map = a;
// Map is closed over two arguments in key-then-value order: String, then Real.
a.Value = _Map.ModelType.GetGenericInstance(new[]{_String.ModelType,_Real.ModelType}).CreateValue(); a.Value.Name = Name.Unsafe("map");t.AddAttribute(a);
t.LoadState=LoadState.Loaded;}

new public static FoFo _preConstructor()
{var ret=new FoFo(OnlyAllocate) {_ModelValue=(EntityValue)ModelType.DefaultValue};ret._preInitialize();return ret;}
new public static FoFo _constructor()
{var ret=_preConstructor();ret._initialize();ret._TriggerOnInit();
return ret;}

new public void _defaultAllocator()
{base._defaultAllocator();}

/// <summary>
/// Installs the undefined stubs. `_initialize` replaces them right away during `_constructor`.
/// </summary>
new public void _preInitialize()
{base._preInitialize();
_listFn = _undefinedFn_list; 
_mapFn = _undefinedFn_map;}

/// <summary>
/// Reached only if List is read between `_preInitialize` and `_initialize`, because `_initialize`
/// replaces this stub.
/// </summary>
static public ObjList<double> _undefinedFn_list(){throw new System.Exception("Scene.TestRuntimeCollections.FoFo.list is undefined");}
public ObjList<double> List
{
// Same lazy read as `AB.A`. After `_initialize` the evaluator is null, so reads return `_list`
// directly.
get
{if (_listFn != null) 
{
var f=_listFn;
_listFn = Object._circularEvaluationSentinel<ObjList<double>>;
try { _list = f(); } 
catch (CircularEvaluationException e) { var ex=e.Value!=null ? e : null; throw new CircularEvaluationException(_listModel,ex); }
finally { _listFn = f; }}
return _list;}
set
{_listFn=null;_list=value;_triggerUpdateEvent(_ModelAttributes?.list);}}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public Value _listModel{get{return _ModelValue?.LocateElement("list");}}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public bool _listIsDefault{get{return _listModel==null||_listModel.IsDefault;}}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public bool _listIsUndefined{get{return _listFn==_undefinedFn_list;}}
static public OrderedDictionary<string, double> _undefinedFn_map(){throw new System.Exception("Scene.TestRuntimeCollections.FoFo.map is undefined");}
public OrderedDictionary<string, double> Map
{
get
{if (_mapFn != null) 
{
var f=_mapFn;
_mapFn = Object._circularEvaluationSentinel<OrderedDictionary<string, double>>;
try { _map = f(); } 
catch (CircularEvaluationException e) { var ex=e.Value!=null ? e : null; throw new CircularEvaluationException(_mapModel,ex); }
finally { _mapFn = f; }}
return _map;}
set
{_mapFn=null;_map=value;_triggerUpdateEvent(_ModelAttributes?.map);}}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public Value _mapModel{get{return _ModelValue?.LocateElement("map");}}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public bool _mapIsDefault{get{return _mapModel==null||_mapModel.IsDefault;}}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public bool _mapIsUndefined{get{return _mapFn==_undefinedFn_map;}}

/// <summary>
/// Only stubs still in place are replaced. A value set earlier, which makes the evaluator null, is
/// kept. Example: on a fresh FoFo both stubs are present, so List and Map each become a new empty
/// collection and their evaluators are cleared.
/// </summary>
new public void _initialize()
{if (_listFn == _undefinedFn_list) { _listFn = null; _list = _default_list(this, null);  }
if (_mapFn == _undefinedFn_map) { _mapFn = null; _map = _default_map(this, null);  }
base._initialize();}

/// <summary>
/// Returns `_val` unchanged when it is non-null and a new empty list otherwise. `_initialize`
/// passes null, so each FoFo gets its own list.
/// </summary>
public static ObjList<double> _default_list(FoFo _this, ObjList<double> _val){if (_val==null) { _val = new ObjList<double>(); }
return _val;}

/// <summary>
/// Uses the same null rule as `_default_list`, so no two FoFo instances share a map.
/// </summary>
public static OrderedDictionary<string, double> _default_map(FoFo _this, OrderedDictionary<string, double> _val){if (_val==null) { _val = new OrderedDictionary<string, double>(); }
return _val;}

public static TypePath ModelPath = new TypePath(Path.Unsafe("Scene.TestRuntimeCollections.FoFo"));
/// <summary>
/// FoFo has no entity children to cascade to, only dynamic children.
/// </summary>
public override void _TriggerOnInit()
{if (_initialized) return;
_initialized=true;_TriggerDynamicChildrenOnInit();OnInit();}

} // FoFo
public static partial class _GenericTypeTest {
/// <summary>
/// Non-generic companion that owns the single open model type for `GenericTypeTest`, shared by
/// every T.
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
private static Type _modelType;

public static TypePath ModelPath = new TypePath(Path.Unsafe("Scene.TestRuntimeCollections.GenericTypeTest"));
public partial class ModelAttributes {
public Attribute val;
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public static ModelAttributes _ModelAttributes = new ModelAttributes {};
private static bool _isRegistered = false;
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
public static Type ModelType {get
{
// Uses the same register-then-initialize-once sequence as `AB.ModelType`.
registerModel();
if(_modelType.LoadState==LoadState.Pending)
_initModel(_modelType);
return _modelType;}}
/// <summary>
/// Declares generic parameter T, binds the lifecycle methods of the open CLR generic, and adds the
/// attribute val typed by T. No default value is wired here.
/// </summary>
static void _initModel(EntityType t) {t.lDebug("Register compiled model");t.LoadState=LoadState.Loading;
t.Doc="";
// The parameter has to exist before the `GetGenericParameter("T")` lookup below.
t.AddGenericParameter(new GenericParameter(Name.Unsafe("T")));
// Looked up on the open generic type, so these `MethodInfo` objects belong to `GenericTypeTest<>`
// and not to any closed instance.
t.CompiledConstructor = typeof(GenericTypeTest<>).GetMethod("_constructor", System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Public);
t.CompiledPreConstructor = typeof(GenericTypeTest<>).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Public);
t.CompiledPreInitializer = typeof(GenericTypeTest<>).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Public);
t.CompiledInitializer = typeof(GenericTypeTest<>).GetMethod("_initialize", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Public);
Attribute a;
// The attribute's type is the parameter itself, so each closed instance gives val its own concrete
// type.
a=new Attribute { Name = Name.Unsafe("val"), Type = t.GetGenericParameter("T")};
_ModelAttributes.val = a;
t.AddAttribute(a);
t.LoadState=LoadState.Loaded;}
} // _GenericTypeTest
/// <summary>
/// Closed-type companion. C# keeps separate statics for each T, so each T caches its own model
/// instance.
/// </summary>
public static class _GenericTypeTest<T> {
private static Type _modelType;
public static Type ModelType {get
{
// Built on the first read for this T from the open model and T's mapped runtime type, then reused.
if(_modelType==null)
_modelType=_GenericTypeTest.ModelType.GetGenericInstance(new[]{Type.FromRuntimeType<T>()});
return _modelType;}}
/// <summary>
/// Path of the open type followed by the type path of each type argument, here exactly one for T.
/// </summary>
public static TypePath ModelPath = new TypePath(_GenericTypeTest.ModelPath.Path, System.Linq.Enumerable.Select(new[]{Type.FromRuntimeType<T>()}, t=>t.TypePath));
} // _GenericTypeTest<T>

/// <summary>
/// Generic entity with a single value attribute of type T. It has no default, so Val is undefined
/// until set or until a subclass supplies one.
/// </summary>
public class GenericTypeTest<T>:Object,IGenericTypeTest<T> {
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public T _val;
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public System.Func<T> _valFn;

public GenericTypeTest(_OnlyAllocate a):base(a) {}
public GenericTypeTest() {}
public new object this[string name] {get{return base[name];}set{base[name]=value;}}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public override Type _ModelType {get{return ModelType;}}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public override TypePath _ModelPath {get{return ModelPath;}}
new public static GenericTypeTest<T> Create() {return (ModelType.CreateInstance() as GenericTypeTest<T>);}
/// <summary>
/// Every closed `GenericTypeTest&lt;T&gt;` shares the companion's attribute holder. Because Val's
/// setter is compiled here, subclasses report updates through this holder too.
/// </summary>
public static new _GenericTypeTest.ModelAttributes _ModelAttributes {get{return _GenericTypeTest._ModelAttributes;}}
/// <summary>
/// Hides the inherited `registerModel`. Calling it through `GenericTypeTest&lt;T&gt;` throws.
/// </summary>
new internal static void registerModel() {throw new System.Exception();}

new public static GenericTypeTest<T> _preConstructor()
{var ret=new GenericTypeTest<T>(OnlyAllocate) {_ModelValue=(EntityValue)ModelType.DefaultValue};ret._preInitialize();return ret;}
new public static GenericTypeTest<T> _constructor()
{var ret=_preConstructor();ret._initialize();ret._TriggerOnInit();
return ret;}

new public void _defaultAllocator()
{base._defaultAllocator();}

new public void _preInitialize()
{base._preInitialize();
_valFn = _undefinedFn_val;}

/// <summary>
/// Shared stub. Subclasses reinstall it and compare against it to detect an undefined val.
/// </summary>
static public T _undefinedFn_val(){throw new System.Exception("Scene.TestRuntimeCollections.GenericTypeTest.val is undefined");}
/// <summary>
/// Same lazy evaluation as `AB.A`, with T as the value type. Subclasses inherit this property, so
/// their default lambdas run on every read until Val is set.
/// </summary>
public T Val
{
get
{if (_valFn != null) 
{
var f=_valFn;
// Sentinel for T, which blocks re-entrant evaluation while f runs.
_valFn = Object._circularEvaluationSentinel<T>;
try { _val = f(); } 
catch (CircularEvaluationException e) { var ex=e.Value!=null ? e : null; throw new CircularEvaluationException(_valModel,ex); }
finally { _valFn = f; }}
return _val;}
set
{_valFn=null;_val=value;_triggerUpdateEvent(_ModelAttributes?.val);}}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public Value _valModel{get{return _ModelValue?.LocateElement("val");}}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public bool _valIsDefault{get{return _valModel==null||_valModel.IsDefault;}}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public bool _valIsUndefined{get{return _valFn==_undefinedFn_val;}}

/// <summary>
/// Adds no default, so val stays undefined.
/// </summary>
new public void _initialize()
{base._initialize();}

/// <summary>
/// The plain path, without type arguments, unlike `_GenericTypeTest&lt;T&gt;.ModelPath`.
/// </summary>
public static TypePath ModelPath = new TypePath(Path.Unsafe("Scene.TestRuntimeCollections.GenericTypeTest"));
/// <summary>
/// Guarded by the `_initialized` flag so it runs once. There are no entity children to cascade.
/// </summary>
public override void _TriggerOnInit()
{if (_initialized) return;
_initialized=true;
_TriggerDynamicChildrenOnInit();OnInit();}

} // GenericTypeTest
public interface IGenericTypeTest<T>:IObject {
public T Val {
get;
set;}
}
public partial class GenericTypeChild:GenericTypeTest<Brick.Math.Vec3>,IGenericTypeChild,IGenericTypeTest<Brick.Math.Vec3> {
/// <summary>
/// Closes `GenericTypeTest` over `Vec3` and gives val a default of (2, 5, 7).
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
private static Type _modelType;

public GenericTypeChild(_OnlyAllocate a):base(a) {}
public GenericTypeChild() {}
public new object this[string name] {get{return base[name];}set{base[name]=value;}}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public override Type _ModelType {get{return ModelType;}}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public override TypePath _ModelPath {get{return ModelPath;}}
new public static GenericTypeChild Create() {return (ModelType.CreateInstance() as GenericTypeChild);}
public new partial class ModelAttributes: _GenericTypeTest.ModelAttributes {}
/// <summary>
/// A holder separate from the one Val's setter uses, because that setter binds to
/// `GenericTypeTest&lt;T&gt;._ModelAttributes`.
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public static new ModelAttributes _ModelAttributes = new ModelAttributes {};
private static bool _isRegistered = false;
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
public new static Type ModelType {get
{
registerModel();
if(_modelType.LoadState==LoadState.Pending)
_initModel(_modelType);
return _modelType;}}

new public static GenericTypeChild _preConstructor()
{var ret=new GenericTypeChild(OnlyAllocate) {_ModelValue=(EntityValue)ModelType.DefaultValue};ret._preInitialize();return ret;}
new public static GenericTypeChild _constructor()
{var ret=_preConstructor();ret._initialize();ret._TriggerOnInit();
return ret;}

new public void _defaultAllocator()
{base._defaultAllocator();}

/// <summary>
/// Reinstalls the stub after the base has already done so, which keeps the undefined check in
/// `_initialize` valid.
/// </summary>
new public void _preInitialize()
{base._preInitialize();
_valFn = _undefinedFn_val;}

/// <summary>
/// Installs a function and not a value, so each read of Val builds a new Vec3(2, 5, 7) until Val is
/// set. The base initializer runs afterwards. Because these methods are hidden with `new` and not
/// overridden, only calls through a `GenericTypeChild`-typed reference reach this version.
/// </summary>
new public void _initialize()
{if (_valFn == _undefinedFn_val) { _valFn = () => new Brick.Math.Vec3(2d, 5d, 7d); }
base._initialize();}

public static TypePath ModelPath = new TypePath(Path.Unsafe("Scene.TestRuntimeCollections.GenericTypeChild"));
/// <summary>
/// Runs once per instance, and only dynamic children are cascaded.
/// </summary>
public override void _TriggerOnInit()
{if (_initialized) return;
_initialized=true;
_TriggerDynamicChildrenOnInit();OnInit();}

} // GenericTypeChild
public interface IGenericTypeChild:IGenericTypeTest<Brick.Math.Vec3> {}
public static partial class _GenericTypeGenericChild {
/// <summary>
/// Companion for the generic subclass. It declares its own parameter T and points Origin at the
/// open `GenericTypeTest` model.
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
private static Type _modelType;

public static TypePath ModelPath = new TypePath(Path.Unsafe("Scene.TestRuntimeCollections.GenericTypeGenericChild"));
public new partial class ModelAttributes: _GenericTypeTest.ModelAttributes {}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public static new ModelAttributes _ModelAttributes = new ModelAttributes {};
private static bool _isRegistered = false;
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
public static new Type ModelType {get
{
registerModel();
if(_modelType.LoadState==LoadState.Pending)
_initModel(_modelType);
return _modelType;}}
/// <summary>
/// Binds the lifecycle methods of the open `GenericTypeGenericChild&lt;&gt;`. It declares no
/// attributes itself.
/// </summary>
static new void _initModel(EntityType t) {t.lDebug("Register compiled model");t.LoadState=LoadState.Loading;
t.Doc="";
t.AddGenericParameter(new GenericParameter(Name.Unsafe("T")));
// Reading `_GenericTypeTest.ModelType` here loads the parent's model first, if it is still
// Pending.
t.Origin = (EntityType)_GenericTypeTest.ModelType;
t.CompiledConstructor = typeof(GenericTypeGenericChild<>).GetMethod("_constructor", System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Public);
t.CompiledPreConstructor = typeof(GenericTypeGenericChild<>).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Public);
t.CompiledPreInitializer = typeof(GenericTypeGenericChild<>).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Public);
t.CompiledInitializer = typeof(GenericTypeGenericChild<>).GetMethod("_initialize", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Public);
t.LoadState=LoadState.Loaded;}
} // _GenericTypeGenericChild
/// <summary>
/// Per-T cache of the closed model, built the same way as `_GenericTypeTest&lt;T&gt;`.
/// </summary>
public static class _GenericTypeGenericChild<T> {
private static Type _modelType;
public static Type ModelType {get
{
if(_modelType==null)
_modelType=_GenericTypeGenericChild.ModelType.GetGenericInstance(new[]{Type.FromRuntimeType<T>()});
return _modelType;}}
public static TypePath ModelPath = new TypePath(_GenericTypeGenericChild.ModelPath.Path, System.Linq.Enumerable.Select(new[]{Type.FromRuntimeType<T>()}, t=>t.TypePath));
} // _GenericTypeGenericChild<T>

/// <summary>
/// A generic subclass that passes T through to `GenericTypeTest&lt;T&gt;`. It adds no members, and
/// its lifecycle methods only call the base versions.
/// </summary>
public class GenericTypeGenericChild<T>:GenericTypeTest<T>,IGenericTypeGenericChild<T>,IGenericTypeTest<T> {

public GenericTypeGenericChild(_OnlyAllocate a):base(a) {}
public GenericTypeGenericChild() {}
public new object this[string name] {get{return base[name];}set{base[name]=value;}}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public override Type _ModelType {get{return ModelType;}}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public override TypePath _ModelPath {get{return ModelPath;}}
new public static GenericTypeGenericChild<T> Create() {return (ModelType.CreateInstance() as GenericTypeGenericChild<T>);}
/// <summary>
/// Every closed instance shares the companion's holder. Its val field is not filled by this class's
/// `_initModel`.
/// </summary>
public static new _GenericTypeGenericChild.ModelAttributes _ModelAttributes {get{return _GenericTypeGenericChild._ModelAttributes;}}
/// <summary>
/// Hides the inherited `registerModel`. Calling it through this class throws.
/// </summary>
new internal static void registerModel() {throw new System.Exception();}

new public static GenericTypeGenericChild<T> _preConstructor()
{var ret=new GenericTypeGenericChild<T>(OnlyAllocate) {_ModelValue=(EntityValue)ModelType.DefaultValue};ret._preInitialize();return ret;}
new public static GenericTypeGenericChild<T> _constructor()
{var ret=_preConstructor();ret._initialize();ret._TriggerOnInit();
return ret;}

new public void _defaultAllocator()
{base._defaultAllocator();}

/// <summary>
/// Delegates to the base, which installs the val stub.
/// </summary>
new public void _preInitialize()
{base._preInitialize();}

new public void _initialize()
{base._initialize();}

public static new TypePath ModelPath = new TypePath(Path.Unsafe("Scene.TestRuntimeCollections.GenericTypeGenericChild"));
public override void _TriggerOnInit()
{if (_initialized) return;
_initialized=true;
_TriggerDynamicChildrenOnInit();OnInit();}

} // GenericTypeGenericChild<T>
public interface IGenericTypeGenericChild<T>:IGenericTypeTest<T> {}
public partial class GenericTypeChild2:GenericTypeGenericChild<Brick.Math.Vec3>,IGenericTypeChild2,IGenericTypeGenericChild<Brick.Math.Vec3>,IGenericTypeTest<Brick.Math.Vec3> {
/// <summary>
/// Closes `GenericTypeGenericChild` over `Vec3` and gives val a default of (4, 2, 4).
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
private static Type _modelType;

public GenericTypeChild2(_OnlyAllocate a):base(a) {}
public GenericTypeChild2() {}
public new object this[string name] {get{return base[name];}set{base[name]=value;}}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public override Type _ModelType {get{return ModelType;}}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public override TypePath _ModelPath {get{return ModelPath;}}
new public static GenericTypeChild2 Create() {return (ModelType.CreateInstance() as GenericTypeChild2);}
public new partial class ModelAttributes: _GenericTypeGenericChild.ModelAttributes {}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public static new ModelAttributes _ModelAttributes = new ModelAttributes {};
private static bool _isRegistered = false;
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
public new static Type ModelType {get
{
registerModel();
if(_modelType.LoadState==LoadState.Pending)
_initModel(_modelType);
return _modelType;}}

new public static GenericTypeChild2 _preConstructor()
{var ret=new GenericTypeChild2(OnlyAllocate) {_ModelValue=(EntityValue)ModelType.DefaultValue};ret._preInitialize();return ret;}
new public static GenericTypeChild2 _constructor()
{var ret=_preConstructor();ret._initialize();ret._TriggerOnInit();
return ret;}

new public void _defaultAllocator()
{base._defaultAllocator();}

/// <summary>
/// The base chain has already installed the stub. Setting it again keeps the check in `_initialize`
/// reliable.
/// </summary>
new public void _preInitialize()
{base._preInitialize();
_valFn = _undefinedFn_val;}

/// <summary>
/// Uses the same rule as `GenericTypeChild`: a still-undefined val gets a lambda that builds
/// Vec3(4, 2, 4) on each read. The base initializers then add nothing further.
/// </summary>
new public void _initialize()
{if (_valFn == _undefinedFn_val) { _valFn = () => new Brick.Math.Vec3(4d, 2d, 4d); }
base._initialize();}

public static new TypePath ModelPath = new TypePath(Path.Unsafe("Scene.TestRuntimeCollections.GenericTypeChild2"));
public override void _TriggerOnInit()
{if (_initialized) return;
_initialized=true;
_TriggerDynamicChildrenOnInit();OnInit();}

} // GenericTypeChild2
/// <summary>
/// Marker interface that fixes the generic child interface to `Vec3`.
/// </summary>
public interface IGenericTypeChild2:IGenericTypeGenericChild<Brick.Math.Vec3> {}
} // TestRuntimeCollections
} // Brick.Scene
