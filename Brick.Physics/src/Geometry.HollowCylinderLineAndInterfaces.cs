/*
 * Declares the compiled model types HollowCylinder and Line, plus the property interfaces for a
 * family of geometry types. Each model property is kept as a cached field plus an optional
 * evaluator delegate. Reading the property runs the evaluator, if there is one, and caches the
 * result. Writing it drops the evaluator, stores the value and raises an update event. Instances
 * are built in a fixed order: _preConstructor allocates, _preInitialize installs throwing
 * evaluators, _initialize runs base setup, and _TriggerOnInit fires OnInit once. _initModel fills
 * the runtime type description with its documentation, reflected construction hooks and one
 * Attribute per property.
 */
using System;
using Brick;
namespace Brick.Physics
{
public partial class Geometry : Brick.Scene.Node, IGeometry
{
public partial class HollowCylinder : Geometry, IHollowCylinder
{
/// <summary>
/// Holds the Attribute descriptors that _initModel creates, one per model property, so the setters
/// can say which attribute changed when they raise update events.
/// </summary>
public class ModelAttributes : Geometry.ModelAttributes
{
public Attribute length;
public Attribute innerRadius;
public Attribute thickness;
}
/// <summary>
/// Shared by every HollowCylinder instance. Its fields are only assigned in _initModel, so they
/// stay null until then.
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
public static  ModelAttributes _ModelAttributes = new ModelAttributes();
/// <summary>
/// The dotted path under which registerModel registers this type with the module.
/// </summary>
public static  TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Geometry.HollowCylinder"));
static bool _isRegistered = false;
/// <summary>
/// The _isRegistered flag makes later calls return at once, so the type is registered with the
/// module at most once.
/// </summary>
internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Geometry", "HollowCylinder", typeof(HollowCylinder), ModelPath, _initModel, isDefault: false); }
public double Length
{
get
{
// With no evaluator, the cached field is the value, for example after the setter has run.
if (_lengthFn == null)
{
return _length;
}

// While the evaluator runs, the field holds the sentinel, so a read of Length that the evaluator
// reaches again gets the sentinel instead of recursing into fn. The finally block restores fn
// whether evaluation succeeds or throws, so every later read evaluates again.
Func<double> fn = _lengthFn;
_lengthFn = _circularEvaluationSentinel<double>;
try
{
_length = fn();
return _length;
}
catch (CircularEvaluationException e)
{
// Rethrows tagged with this attribute's model value, so a chain of dependent reads builds nested
// exceptions that name each attribute. The caught exception is kept as the inner one only when its
// Value is non-null.
throw new CircularEvaluationException(_lengthModel, (e.Value) != null ? e : null);
}
finally
{
_lengthFn = fn;
}
}

set
{
// Dropping the evaluator fixes the value: later reads return _length without evaluating, and
// _lengthIsUndefined turns false.
_lengthFn = null;
_length = value;
// The descriptor passed here is null until _initModel has filled _ModelAttributes.
_triggerUpdateEvent(_ModelAttributes?.length);
return;
}

}
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
public Value _lengthModel
{
get
{
// Null when the instance has no _ModelValue; otherwise the element named "length" in the model
// value.
return _ModelValue?.LocateElement("length");
;
}

}
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
public bool _lengthIsDefault
{
get
{
// A missing model element counts as default.
return _lengthModel == null || _lengthModel.IsDefault;
;
}

}
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
public bool _lengthIsUndefined
{
get
{
// Delegates built from the same static method compare equal. So this is true only while the
// evaluator installed by _preInitialize is still in place, and false after the setter or any other
// evaluator replaces it.
return _lengthFn == new Func<double>(_undefinedFn_length);
;
}

}
/// <summary>
/// Installed by _preInitialize, so reading Length before a value or another evaluator is assigned
/// throws this exception.
/// </summary>
public static  double _undefinedFn_length()
{
throw new Exception("Physics.Geometry.HollowCylinder.length is undefined");
}
/// <summary>
/// Same cached-value-plus-evaluator scheme as Length, for the radius of the centred hole.
/// </summary>
public double InnerRadius
{
get
{
if (_innerRadiusFn == null)
{
return _innerRadius;
}

Func<double> fn = _innerRadiusFn;
// As in Length, the sentinel guards against re-entrant evaluation, and finally puts the evaluator
// back.
_innerRadiusFn = _circularEvaluationSentinel<double>;
try
{
_innerRadius = fn();
return _innerRadius;
}
catch (CircularEvaluationException e)
{
throw new CircularEvaluationException(_innerRadiusModel, (e.Value) != null ? e : null);
}
finally
{
_innerRadiusFn = fn;
}
}

set
{
// Clearing the evaluator makes later reads return the stored radius.
_innerRadiusFn = null;
_innerRadius = value;
_triggerUpdateEvent(_ModelAttributes?.innerRadius);
return;
}

}
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
public Value _innerRadiusModel
{
get
{
return _ModelValue?.LocateElement("innerRadius");
;
}

}
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
public bool _innerRadiusIsDefault
{
get
{
return _innerRadiusModel == null || _innerRadiusModel.IsDefault;
;
}

}
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
public bool _innerRadiusIsUndefined
{
get
{
return _innerRadiusFn == new Func<double>(_undefinedFn_innerRadius);
;
}

}
public static  double _undefinedFn_innerRadius()
{
throw new Exception("Physics.Geometry.HollowCylinder.innerRadius is undefined");
}
/// <summary>
/// Same scheme as Length. Per the type's Doc, the full radius follows from this thickness and the
/// inner radius.
/// </summary>
public double Thickness
{
get
{
if (_thicknessFn == null)
{
return _thickness;
}

Func<double> fn = _thicknessFn;
// The sentinel stands in for the evaluator only while it runs.
_thicknessFn = _circularEvaluationSentinel<double>;
try
{
_thickness = fn();
return _thickness;
}
catch (CircularEvaluationException e)
{
throw new CircularEvaluationException(_thicknessModel, (e.Value) != null ? e : null);
}
finally
{
_thicknessFn = fn;
}
}

set
{
_thicknessFn = null;
_thickness = value;
_triggerUpdateEvent(_ModelAttributes?.thickness);
return;
}

}
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
public Value _thicknessModel
{
get
{
return _ModelValue?.LocateElement("thickness");
;
}

}
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
public bool _thicknessIsDefault
{
get
{
return _thicknessModel == null || _thicknessModel.IsDefault;
;
}

}
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
public bool _thicknessIsUndefined
{
get
{
return _thicknessFn == new Func<double>(_undefinedFn_thickness);
;
}

}
public static  double _undefinedFn_thickness()
{
throw new Exception("Physics.Geometry.HollowCylinder.thickness is undefined");
}
/// <summary>
/// LoadState stays Loading while descriptors are added and becomes Loaded only at the end.
/// GetMethod looks the four hooks up by name, including non-public ones, so renaming any of those
/// methods leaves its hook null.
/// </summary>
private static void _initModel(EntityType t)
{
t.lDebug("Register compiled model");
t.LoadState = LoadState.Loading;
t.Doc = "A hollow cylinder with a centrered circular hole  with radius innerRadius.  The full radius is calculated by the thickness and inner radius.";
t.Origin = (EntityType)Geometry.ModelType;
t.CompiledConstructor = typeof(Geometry.HollowCylinder).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
t.CompiledPreConstructor = typeof(Geometry.HollowCylinder).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
t.CompiledPreInitializer = typeof(Geometry.HollowCylinder).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
t.CompiledInitializer = typeof(Geometry.HollowCylinder).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
// ValFn and LinqDataInitializer both lead to _constructor: one as a delegate, the other as an
// expression tree calling the static method.
t.DefaultValue.ValFn = _constructor;
t.DefaultValue.Scope = t.Scope;
t.DefaultValue.Origin = t.Origin.DefaultValue;
t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
// Each attribute is typed as a real number and stored in _ModelAttributes before being added to
// the type, which is what the setters later pass to _triggerUpdateEvent.
Attribute attributelength = new Attribute();
attributelength.Name = Brick.Name.Unsafe("length");
attributelength.Type = _Real.ModelType;
_ModelAttributes.length = attributelength;
t.AddAttribute(attributelength);
Attribute attributeinnerRadius = new Attribute();
attributeinnerRadius.Name = Brick.Name.Unsafe("innerRadius");
attributeinnerRadius.Type = _Real.ModelType;
_ModelAttributes.innerRadius = attributeinnerRadius;
t.AddAttribute(attributeinnerRadius);
Attribute attributethickness = new Attribute();
attributethickness.Name = Brick.Name.Unsafe("thickness");
attributethickness.Type = _Real.ModelType;
_ModelAttributes.thickness = attributethickness;
t.AddAttribute(attributethickness);
t.LoadState = LoadState.Loaded;
}
/// <summary>
/// Allocates through the OnlyAllocate constructor, points _ModelValue at the type's default value
/// and installs the throwing evaluators. It does not run _initialize or OnInit.
/// </summary>
public static  Geometry.HollowCylinder _preConstructor()
{
Geometry.HollowCylinder instance = new Geometry.HollowCylinder(OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
instance._preInitialize();
return instance;
}
/// <summary>
/// Full construction order: pre-construction, then _initialize, then OnInit propagation.
/// </summary>
public static  Geometry.HollowCylinder _constructor()
{
Geometry.HollowCylinder instance = _preConstructor();
instance._initialize();
instance._TriggerOnInit();
return instance;
}
public void _defaultAllocator()
{
base._defaultAllocator();
}
/// <summary>
/// The base runs first. Then all three properties are marked undefined by installing evaluators
/// that throw until a value is set.
/// </summary>
public new void _preInitialize()
{
base._preInitialize();
_lengthFn = _undefinedFn_length;
_innerRadiusFn = _undefinedFn_innerRadius;
_thicknessFn = _undefinedFn_thickness;
}
public new void _initialize()
{
base._initialize();
}
/// <summary>
/// _initialized is set before the children are visited, so a path leading back to this node returns
/// at once. Transform, local transform, materials and dynamic children get their OnInit before this
/// node's own OnInit, which runs last.
/// </summary>
public override void _TriggerOnInit()
{
if (_initialized)
{
return;
}

_initialized = true;
if (_transform != null)
{
_transform._TriggerOnInit();
}

if (_localTransform != null)
{
_localTransform._TriggerOnInit();
}

if (_material != null)
{
_material._TriggerOnInit();
}

if (_renderMaterial != null)
{
_renderMaterial._TriggerOnInit();
}

_TriggerDynamicChildrenOnInit();
this.OnInit();
}
}
public partial class Line : Geometry, ILine
{
/// <summary>
/// Descriptors for the two endpoint attributes, filled by Line's _initModel.
/// </summary>
public class ModelAttributes : Geometry.ModelAttributes
{
public Attribute point1;
public Attribute point2;
}
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
public static  ModelAttributes _ModelAttributes = new ModelAttributes();
public static  TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Geometry.Line"));
static bool _isRegistered = false;
/// <summary>
/// Registers Line with the module once; later calls return immediately.
/// </summary>
internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Geometry", "Line", typeof(Line), ModelPath, _initModel, isDefault: false); }
/** <summary>Point1 variable local to instance</summary>*/
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
public Brick.Math.Vec3 _point1;
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
public Func<Brick.Math.Vec3> _point1Fn;
/// <summary>
/// Same cached-value-plus-evaluator scheme as HollowCylinder.Length, holding a Vec3. Per the type's
/// Doc, the points are local to the geometry's parent.
/// </summary>
public Brick.Math.Vec3 Point1
{
get
{
if (_point1Fn == null)
{
return _point1;
}

Func<Brick.Math.Vec3> fn = _point1Fn;
// A re-entrant read of Point1 during evaluation reaches the sentinel rather than recursing;
// finally restores the evaluator.
_point1Fn = _circularEvaluationSentinel<Brick.Math.Vec3>;
try
{
_point1 = fn();
return _point1;
}
catch (CircularEvaluationException e)
{
throw new CircularEvaluationException(_point1Model, (e.Value) != null ? e : null);
}
finally
{
_point1Fn = fn;
}
}

set
{
// After this, Point1 returns the stored vector and _point1IsUndefined is false.
_point1Fn = null;
_point1 = value;
_triggerUpdateEvent(_ModelAttributes?.point1);
return;
}

}
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
public Value _point1Model
{
get
{
return _ModelValue?.LocateElement("point1");
;
}

}
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
public bool _point1IsDefault
{
get
{
return _point1Model == null || _point1Model.IsDefault;
;
}

}
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
public bool _point1IsUndefined
{
get
{
// True only while the throwing evaluator from _preInitialize is still installed.
return _point1Fn == new Func<Brick.Math.Vec3>(_undefinedFn_point1);
;
}

}
public static  Brick.Math.Vec3 _undefinedFn_point1()
{
throw new Exception("Physics.Geometry.Line.point1 is undefined");
}
/** <summary>Point2 variable local to instance</summary>*/
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
public Brick.Math.Vec3 _point2;
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
public Func<Brick.Math.Vec3> _point2Fn;
/// <summary>
/// Same scheme as Point1, for the second endpoint.
/// </summary>
public Brick.Math.Vec3 Point2
{
get
{
if (_point2Fn == null)
{
return _point2;
}

Func<Brick.Math.Vec3> fn = _point2Fn;
// The sentinel guards this evaluation just as it does for Point1.
_point2Fn = _circularEvaluationSentinel<Brick.Math.Vec3>;
try
{
_point2 = fn();
return _point2;
}
catch (CircularEvaluationException e)
{
throw new CircularEvaluationException(_point2Model, (e.Value) != null ? e : null);
}
finally
{
_point2Fn = fn;
}
}

set
{
_point2Fn = null;
_point2 = value;
_triggerUpdateEvent(_ModelAttributes?.point2);
return;
}

}
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
public Value _point2Model
{
get
{
return _ModelValue?.LocateElement("point2");
;
}

}
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
public bool _point2IsDefault
{
get
{
return _point2Model == null || _point2Model.IsDefault;
;
}

}
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
public bool _point2IsUndefined
{
get
{
// True only until Point2 is set or given another evaluator.
return _point2Fn == new Func<Brick.Math.Vec3>(_undefinedFn_point2);
;
}

}
public static  Brick.Math.Vec3 _undefinedFn_point2()
{
throw new Exception("Physics.Geometry.Line.point2 is undefined");
}
/// <summary>
/// Allocation constructor, used by _preConstructor.
/// </summary>
public Line(_OnlyAllocate a) : base(a)
{}
public Line() : base()
{}
/// <summary>
/// Creates the instance through the runtime type. The as cast yields null if CreateInstance returns
/// something other than a Line.
/// </summary>
public static Geometry.Line Create()
{
return ModelType.CreateInstance() as Geometry.Line;
}
/// <summary>
/// Forwards by-name attribute access to the base indexer.
/// </summary>
public object this[string name]
{
get
{
return base[name];
}

set
{
base[name] = value;
return;
}

}
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
public static new Type ModelType
{
// Registers the type on first use, and runs _initModel here if the registered type is still
// Uninitialized, so the attributes are filled before the type is returned.
get
{
registerModel();
if (_modelType.LoadState == LoadState.Uninitialized)
{
_initModel(((EntityType)(_modelType)));
}

return _modelType;
;
}

}
/// <summary>
/// Same steps as HollowCylinder's _initModel, with two Vec3 attributes instead of three reals.
/// </summary>
private static void _initModel(EntityType t)
{
t.lDebug("Register compiled model");
t.LoadState = LoadState.Loading;
t.Doc = "A line between the two local points of the parent of the geometry";
t.Origin = (EntityType)Geometry.ModelType;
t.CompiledConstructor = typeof(Geometry.Line).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
t.CompiledPreConstructor = typeof(Geometry.Line).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
t.CompiledPreInitializer = typeof(Geometry.Line).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
t.CompiledInitializer = typeof(Geometry.Line).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
t.DefaultValue.ValFn = _constructor;
t.DefaultValue.Scope = t.Scope;
t.DefaultValue.Origin = t.Origin.DefaultValue;
t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
Attribute attributepoint1 = new Attribute();
attributepoint1.Name = Brick.Name.Unsafe("point1");
attributepoint1.Type = Brick.Math.Vec3.ModelType;
_ModelAttributes.point1 = attributepoint1;
t.AddAttribute(attributepoint1);
Attribute attributepoint2 = new Attribute();
attributepoint2.Name = Brick.Name.Unsafe("point2");
attributepoint2.Type = Brick.Math.Vec3.ModelType;
_ModelAttributes.point2 = attributepoint2;
t.AddAttribute(attributepoint2);
t.LoadState = LoadState.Loaded;
}
/// <summary>
/// Allocation plus throwing evaluators only; _constructor adds initialisation and OnInit.
/// </summary>
public static  Geometry.Line _preConstructor()
{
Geometry.Line instance = new Geometry.Line(OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
instance._preInitialize();
return instance;
}
public static  Geometry.Line _constructor()
{
Geometry.Line instance = _preConstructor();
instance._initialize();
instance._TriggerOnInit();
return instance;
}
public void _defaultAllocator()
{
base._defaultAllocator();
}
/// <summary>
/// Both endpoints start undefined, so reading either before it is assigned throws.
/// </summary>
public new void _preInitialize()
{
base._preInitialize();
_point1Fn = _undefinedFn_point1;
_point2Fn = _undefinedFn_point2;
}
public new void _initialize()
{
base._initialize();
}
/// <summary>
/// Same once-only OnInit propagation as HollowCylinder: children first, then this node.
/// </summary>
public override void _TriggerOnInit()
{
if (_initialized)
{
return;
}

_initialized = true;
if (_transform != null)
{
_transform._TriggerOnInit();
}

if (_localTransform != null)
{
_localTransform._TriggerOnInit();
}

if (_material != null)
{
_material._TriggerOnInit();
}

if (_renderMaterial != null)
{
_renderMaterial._TriggerOnInit();
}

_TriggerDynamicChildrenOnInit();
this.OnInit();
}
/// <summary>
/// Assigned by registerModel from the module's registration result.
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
private static Type _modelType;
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
public override Type _ModelType
{
get
{
return ModelType;
;
}

}
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
public override TypePath _ModelPath
{
get
{
return ModelPath;
;
}

}
}
/// <summary>
/// Cog profile kinds that IRotated2DPolygonMesh uses for its inner and outer cogs.
/// </summary>
public enum CogType
{
Sinus,
Square,
Quadratic,
}
/// <summary>
/// Each interface below lists one geometry's model properties as get/set pairs on top of IGeometry.
/// HollowCylinder implements IHollowCylinder with the three properties defined above.
/// </summary>
public interface ICapsule : IGeometry
{
double Length
{
get;
set;
}

double Radius
{
get;
set;
}

}
public interface ICone : IGeometry
{
double TopRadius
{
get;
set;
}

double BottomRadius
{
get;
set;
}

double Height
{
get;
set;
}

}
public interface IConvex : IGeometry
{
ObjList<Brick.Math.Vec3> Vertices
{
get;
set;
}

double Scale
{
get;
set;
}

bool AsTrimesh
{
get;
set;
}

}
public interface ICylinder : IGeometry
{
double Length
{
get;
set;
}

double Radius
{
get;
set;
}

}
public interface IHollowCone : IGeometry
{
double TopInnerRadius
{
get;
set;
}

double BottomInnerRadius
{
get;
set;
}

double InnerHeight
{
get;
set;
}

double OuterHeight
{
get;
set;
}

double Thickness
{
get;
set;
}

}
public interface IHollowCylinder : IGeometry
{
double Length
{
get;
set;
}

double InnerRadius
{
get;
set;
}

double Thickness
{
get;
set;
}

}
public interface IPlane : IGeometry
{
double A
{
get;
set;
}

double B
{
get;
set;
}

double C
{
get;
set;
}

double D
{
get;
set;
}

}
public interface IRenderData : IObject
{
double Opacity
{
get;
set;
}

string Texture
{
get;
set;
}

string Name
{
get;
set;
}

}
public interface IRotated2DPolygonMesh : IGeometry
{
long Resolution
{
get;
set;
}

double InnerRadius
{
get;
set;
}

double NumInnerCogs
{
get;
set;
}

double NumOuterCogs
{
get;
set;
}

Geometry.CogType OuterCogType
{
get;
set;
}

Geometry.CogType InnerCogType
{
get;
set;
}

double OuterCogHeight
{
get;
set;
}

double InnerCogHeight
{
get;
set;
}

ObjList<Brick.Math.Vec3> Points
{
get;
set;
}

double Scale
{
get;
set;
}

}
public interface ISphere : IGeometry
{
double Radius
{
get;
set;
}

}
public interface ITrimesh : IGeometry
{
string Filepath
{
get;
set;
}

double Scale
{
get;
set;
}

}
/// <summary>
/// IBox and ILine add no members to IGeometry; Line implements ILine.
/// </summary>
public interface IBox : IGeometry {}
public interface ILine : IGeometry {}
}
}
