/*
 * Defines a box geometry model type with a `points` list and a `speed` value, and registers it
 * with the Brick module. The static ModelType getter registers the type once and builds its
 * attributes the first time it finds the type uninitialized. _constructor allocates an instance
 * bound to the type's default value, resets the fields in _preInitialize, runs _initialize and
 * then fires OnInit. Each attribute is kept as a stored field plus an optional function. Reading
 * the property evaluates that function when present, and setting the property drops the function
 * and raises an update event.
 */
using System;
using System.Reflection;
using System.Linq.Expressions;

using Brick;
using Brick.Math;
using static Brick.Physics.Geometry;
using Brick.Scene;


namespace Brick.AGXBrick {
public partial class SurfaceVelocityConveyorBox : Box, ISurfaceVelocityConveyorBox {
	public static TypePath ModelPath = new TypePath(Brick.Path.Unsafe("AGXBrick.SurfaceVelocityConveyorBox"));
	/// <summary>
	/// Its `points` and `speed` fields stay null until _initModel assigns them, so an update event
	/// raised before then is given a null attribute.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public static new SurfaceVelocityConveyorBox.ModelAttributes _ModelAttributes = new SurfaceVelocityConveyorBox.ModelAttributes();
	
	public new class ModelAttributes : Box.ModelAttributes {
		public Brick.Attribute    points;
		public Brick.Attribute      speed;
	}
	
	public SurfaceVelocityConveyorBox(Object._OnlyAllocate a) : base(a) {
	}
	public SurfaceVelocityConveyorBox() {
	}
	
	public object this[string name] {
		get { return base[name]; }
		set { base[name] = value; }
	}
	
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private static Type _modelType;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public override Type _ModelType {
		get { return ModelType; }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public override TypePath _ModelPath {
		get { return ModelPath; }
	}
	
	/// <summary>
	/// Goes through ModelType so the type is registered and loaded first; the `as` cast yields null
	/// if CreateInstance returns some other type.
	/// </summary>
	public static SurfaceVelocityConveyorBox Create() { return ModelType.CreateInstance() as SurfaceVelocityConveyorBox; }
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public static Type ModelType {
		get {
			registerModel();
			// Registration alone leaves the type unloaded; attributes are only filled in on the
			// first access that finds it Uninitialized.
			if (_modelType.LoadState == LoadState.Uninitialized) {
				_initModel((EntityType)_modelType);
			}
			return _modelType;
		}
		
	}
	
	static bool _isRegistered = false;
	/// <summary>
	/// The flag is set before RegisterCompiledType is called, so a re-entrant call during
	/// registration returns at once instead of registering twice.
	/// </summary>
	internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("SurfaceVelocityConveyorBox", "SurfaceVelocityConveyorBox", typeof(SurfaceVelocityConveyorBox), ModelPath, _initModel); }
	
	private static void _initModel(EntityType t) {
		
		t.lDebug("Register compiled model");
		// Marked Loading while attributes are added, and only set to Loaded at the end, so a
		// partly built type is never reported as Loaded.
		t.LoadState          = LoadState.Loading;
		
        t.Doc = "A geometry using the SurfaceVelocityConveyorBelt API in AGX";
		
		t.Origin                 = (EntityType)Brick.Physics.Geometry.Box.ModelType;
		
		// These four lookups are by name, so they must match the static
		// `_constructor`/`_preConstructor` and instance `_preInitialize`/`_initialize` methods
		// below; a mismatch leaves the slot null.
		t.CompiledConstructor    = typeof(SurfaceVelocityConveyorBox).GetMethod("_constructor",     BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
		t.CompiledPreConstructor = typeof(SurfaceVelocityConveyorBox).GetMethod("_preConstructor",  BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
		t.CompiledPreInitializer = typeof(SurfaceVelocityConveyorBox).GetMethod("_preInitialize",   BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
		t.CompiledInitializer    = typeof(SurfaceVelocityConveyorBox).GetMethod("_initialize",      BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
		
		// The default value is produced by the same `_constructor`, both as a delegate and as a
		// LINQ call expression.
		t.DefaultValue.ValFn        = _constructor;
	    t.DefaultValue.Scope        = t.Scope;
		t.DefaultValue.Origin       = t.Origin.DefaultValue;
		t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
        
		{
			#pragma warning disable 219, 162
			Brick.Attribute attribute = new Brick.Attribute {
				Name = Brick.Name.Unsafe("points"),
				Type = Brick._List.ModelType.GetGenericInstance(Brick.Math.Vec3.ModelType)
			};
			
			_ModelAttributes.points = attribute;
	                              
			t.AddAttribute(attribute);
		}
		
		{
			#pragma warning disable 219, 162
			// Unlike `points`, `speed` gets a default value; the 0 here matches the `_speed = 0.0`
			// set in _preInitialize.
			Brick.Attribute attribute = new Brick.Attribute {
				Name = Brick.Name.Unsafe("speed"),
				Type = Brick._Real.ModelType
			};
			
			_ModelAttributes.speed = attribute;
			attribute.Value = Brick._Real.ModelType.CreateValue();
			attribute.Value.Val = 0;
			attribute.Value.Name = Brick.Name.Unsafe("speed");
                              
			t.AddAttribute(attribute);
		}
		
		t.LoadState          = LoadState.Loaded;
    }
    
    public ObjList<Vec3> Points {
		get {
			if (_pointsFn != null) {
				Func<ObjList<Brick.Math.Vec3>> fn = _pointsFn;
				// While fn runs, the field holds a sentinel, so a read of Points that re-enters
				// through fn hits the sentinel rather than calling fn again. A
				// CircularEvaluationException is rewrapped with this attribute's model value, and
				// finally restores fn, so every later read evaluates fn again.
				_pointsFn = _circularEvaluationSentinel<ObjList<Brick.Math.Vec3>>; 
				try { _points = fn(); }
				catch (CircularEvaluationException ex) { throw new CircularEvaluationException(_pointsModel, ex); }
				finally { _pointsFn = fn; }
			}
			return _points;
		}
		set {
			// Clearing the function makes later reads return the stored value instead of
			// re-evaluating.
			_pointsFn = null;
			_points = value;
			_triggerUpdateEvent(_ModelAttributes?.points);
		}
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public ObjList<Vec3> _points;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public Func<ObjList<Brick.Math.Vec3>> _pointsFn;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public Value _pointsModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("points")); } }
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public bool _pointsIsDefault { get { return _pointsModel == null || _pointsModel.IsDefault; } }
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public bool _pointsIsUndefined { get { return _pointsFn == _undefinedFn_points; } }
	
	public double Speed {
		get {
			if (_speedFn != null) {
				Func<System.Double> fn = _speedFn;
				_speedFn = _circularEvaluationSentinel<System.Double>; 
				try { _speed = fn(); }
				catch (CircularEvaluationException ex) { throw new CircularEvaluationException(_speedModel, ex); }
				finally { _speedFn = fn; }
			}
			return _speed;
		}
		set {
			_speedFn = null;
			_speed = value;
			_triggerUpdateEvent(_ModelAttributes?.speed);
		}
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public double _speed;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public Func<double> _speedFn;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public Value _speedModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("speed")); } }
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public bool _speedIsDefault { get { return _speedModel == null || _speedModel.IsDefault; } }
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public bool _speedIsUndefined { get { return _speedFn == _undefinedFn_speed; } }


	/// <summary>
	/// Allocates without running constructors, attaches the type's default value as the model
	/// value, then runs _preInitialize; ModelType is touched here, so this also registers the type.
	/// </summary>
	public static new SurfaceVelocityConveyorBox _preConstructor() {
	                                        var _this = new SurfaceVelocityConveyorBox(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue }; _this._preInitialize(); return _this; }
	/// <summary>
	/// Order matters: field defaults from _preInitialize come before _initialize, and OnInit fires
	/// only after both.
	/// </summary>
	public static new SurfaceVelocityConveyorBox _constructor()     { var _this = _preConstructor(); _this._initialize(); _this._TriggerOnInit(); return _this; }
	
	public new void _defaultAllocator() {
	                         base._defaultAllocator();
	                         }
	public new void _preInitialize() {
		                  base._preInitialize();
	     // A fresh instance throws on reading Points until it is set, while Speed reads 0.0,
	     // because `_speedFn` is null.
	     _pointsFn = _undefinedFn_points; 
		 _speed = 0.0;
		 _speedFn = null;
		}
	public new void _initialize() { base._initialize(); }
	
	public static ObjList<Vec3> _undefinedFn_points() { throw new Exception("AGXBrick.SurfaceVelocityConveyorBox.points is undefined"); }
	public static System.Double _undefinedFn_speed() { throw new Exception("AGXBrick.SurfaceVelocityConveyorBox.speed is undefined"); }
	
	/// <summary>
	/// Sub-objects and dynamic children are initialized before this object's own OnInit. The
	/// `_initialized` guard means repeated calls, for example from a parent, run this only once.
	/// </summary>
	public override void _TriggerOnInit() {
	    if (_initialized) return;
	    _initialized = true;
	    if (_transform != null) _transform._TriggerOnInit();
	    if (_localTransform != null) _localTransform._TriggerOnInit();
	    if (_material != null) _material._TriggerOnInit();
	    if (_renderMaterial != null) _renderMaterial._TriggerOnInit();
	    base._TriggerDynamicChildrenOnInit();
	    OnInit();
	}
}
} // Brick.AGXBrick
