/*
 * Defines the Frame model: world and local transforms, a parent frame and a list of child frames,
 * each held as a fixed field or as a function run on every read. ModelType registers the type once
 * and builds its descriptor. That descriptor gives world and local default Transform values,
 * parent a Null value and children an empty list value. _constructor chains three steps.
 * _preConstructor marks world, local and children undefined and sets parent to null. _initialize
 * replaces attributes that are still undefined with fresh defaults. _TriggerOnInit cascades to
 * world, local and parent before calling OnInit.
 */
namespace Brick.Geometry {
	using System;
	using System.Diagnostics;
	using System.Linq.Expressions;
	using System.Reflection;
	using Math;
	using Scene;
	using Type = Brick.Type;
	
	public partial class Frame : Brick.Object, IFrame {
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		static Type _modelType;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Brick.Scene.Transform _world;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<Brick.Scene.Transform> _worldFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Brick.Scene.Transform _local;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<Brick.Scene.Transform> _localFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Brick.Geometry.Frame _parent;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<Brick.Geometry.Frame> _parentFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ObjList<Brick.Geometry.Frame> _children;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<ObjList<Brick.Geometry.Frame>> _childrenFn;
		public Brick.Math.Vec3 PointToWorld(Brick.Math.Vec3 point) {
			throw new Exception("TODO: Implement Geometry.Geometry.Frame.Frame.Frame.pointToWorld");
		}
		public Brick.Math.Vec3 VectorToWorld(Brick.Math.Vec3 vec) {
			throw new Exception("TODO: Implement Geometry.Geometry.Frame.Frame.Frame.VectorToWorld");
		}
		public Brick.Math.Vec3 PointToLocal(Brick.Math.Vec3 point) {
			throw new Exception("TODO: Implement Geometry.Geometry.Frame.Frame.Frame.pointToLocal");
		}
		public Brick.Math.Vec3 VectorToLocal(Brick.Math.Vec3 vec) {
			throw new Exception("TODO: Implement Geometry.Geometry.Frame.Frame.Frame.vectorToLocal");
		}
		public Frame(Brick.Object._OnlyAllocate i) : base(i) {}
		public Frame() : base() {}
		public object this[string name] {
			get { return base[name]; }
			set { base[name] = value; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override Type _ModelType { get { 
			return ModelType;
		} }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath { get { 
			return ModelPath;
		} }
		public static Frame Create() {
			return ModelType.CreateInstance() as Frame;
		}
		public static TypePath ModelPath = new TypePath(Path.Unsafe("Geometry.Frame"), null);
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static Type ModelType { get {
			registerModel();
			// Runs _initModel only while the descriptor is Uninitialized. Reads made during
			// _initModel, such as the parent attribute's Type, see Loading and return the
			// descriptor as it stands.
			if (_modelType.LoadState is LoadState.Uninitialized) {
				_initModel((EntityType)_modelType);
			}
			return _modelType;
		} }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static ModelAttributes _ModelAttributes = new ModelAttributes();
		static bool _isRegistered = false;
		/// <summary>
		/// The flag is set before registration, so a repeated call returns at once even if
		/// RegisterCompiledType has not yet returned.
		/// </summary>
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Frame", "Frame", typeof(Frame), ModelPath, _initModel); }
		/// <summary>
		/// This holder derives from nothing, because Frame derives directly from Brick.Object
		/// rather than from Geometry.
		/// </summary>
		public class ModelAttributes {
			public Brick.Attribute world;
			public Brick.Attribute local;
			public Brick.Attribute parent;
			public Brick.Attribute children;
		}
		
		static void _initModel(EntityType t) {
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;
			t.Doc = "";
			t.CompiledConstructor = typeof(Frame).GetMethod("_constructor");
			t.CompiledPreConstructor = typeof(Frame).GetMethod("_preConstructor");
			t.CompiledPreInitializer = typeof(Frame).GetMethod("_preInitialize");
			t.CompiledInitializer = typeof(Frame).GetMethod("_initialize");
			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			// The default value is produced by calling the full _constructor, so it passes through
			// all three construction steps.
			t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
			// attribute initialization
			var a_world_Attribute = new Brick.Attribute() {
				Name=Name.Unsafe("world"),
				Type=Brick.Scene.Transform.ModelType
			};
			_ModelAttributes.world = a_world_Attribute;
			// Each Transform attribute gets its own value, named after the attribute, with
			// Transform's default as its origin and Transform's full constructor as its
			// initializer.
			a_world_Attribute.Value = Brick.Scene.Transform.ModelType.CreateValue();
			a_world_Attribute.Value.Name=Name.Unsafe("world");
			a_world_Attribute.Value.Origin = Brick.Scene.Transform.ModelType.DefaultValue;
			a_world_Attribute.Value.LinqCompiledInitializer = (System.Func<Brick.Scene.Transform>)Brick.Scene.Transform._constructor;
			t.AddAttribute(a_world_Attribute);
			var a_local_Attribute = new Brick.Attribute() {
				Name=Name.Unsafe("local"),
				Type=Brick.Scene.Transform.ModelType
			};
			_ModelAttributes.local = a_local_Attribute;
			a_local_Attribute.Value = Brick.Scene.Transform.ModelType.CreateValue();
			a_local_Attribute.Value.Name=Name.Unsafe("local");
			a_local_Attribute.Value.Origin = Brick.Scene.Transform.ModelType.DefaultValue;
			a_local_Attribute.Value.LinqCompiledInitializer = (System.Func<Brick.Scene.Transform>)Brick.Scene.Transform._constructor;
			t.AddAttribute(a_local_Attribute);
			// Type=ModelType reads this type's own descriptor while it is being built. Because
			// LoadState is already Loading, the getter returns it without re-entering _initModel.
			var a_parent_Attribute = new Brick.Attribute() {
				Name=Name.Unsafe("parent"),
				Type=ModelType,
				Value=new Null(ModelType)
			};
			_ModelAttributes.parent = a_parent_Attribute;
			// The parent value is a Null of this type, so in the model a frame has no parent by
			// default.
			a_parent_Attribute.Value.Name=Name.Unsafe("parent");
			t.AddAttribute(a_parent_Attribute);
			var a_children_Attribute = new Brick.Attribute() {
				Name=Name.Unsafe("children"),
				Type=_List.ModelType.GetGenericInstance(new[] { ModelType })
			};
			_ModelAttributes.children = a_children_Attribute;
			// The list type is obtained a second time, over Frame, to create the empty default
			// value for children.
			a_children_Attribute.Value = _List.ModelType.GetGenericInstance(new[] { ModelType }).CreateValue();
			a_children_Attribute.Value.Name=Name.Unsafe("children");
			t.AddAttribute(a_children_Attribute);
			
			t.LoadState = LoadState.Loaded;
		}
		
		
		
		public Brick.Scene.Transform World {
			get {
				if (_worldFn is null) return _world;
				var t = _worldFn;
				// While t runs, a re-entrant read of World calls the sentinel instead of t, which
				// breaks a cycle in which the world function reads world again.
				_worldFn=_circularEvaluationSentinel<Brick.Scene.Transform>;
				try {
					_world=t();
				} catch (CircularEvaluationException e) {
					// Rethrows with the world model value attached. The inner exception is kept as
					// the cause only when it has a Value.
					CircularEvaluationException ce = e.Value!=null ? e : null;
					throw new CircularEvaluationException(_worldModel, ce);
				}
				finally {
					// Putting t back means a later read evaluates it again; _world holds only the
					// latest result.
					_worldFn=t;
				}
				return _world;
			}
			set {
				// Assigning fixes the transform: the function is dropped and an update event names
				// the world attribute.
				_worldFn = null;
				_world=value;
				_triggerUpdateEvent(_ModelAttributes?.world);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Brick.Value _worldModel => _ModelValue?.LocateElement(Name.Unsafe("world"));
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _worldIsDefault => _worldModel is null || _worldModel.IsDefault;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _worldIsUndefined => _worldFn==_undefinedFn_world;
		public Brick.Scene.Transform Local {
			get {
				if (_localFn is null) return _local;
				var t = _localFn;
				// Same guard as World: a nested read of Local during evaluation reaches the
				// sentinel, not _localFn.
				_localFn=_circularEvaluationSentinel<Brick.Scene.Transform>;
				try {
					_local=t();
				} catch (CircularEvaluationException e) {
					CircularEvaluationException ce = e.Value!=null ? e : null;
					throw new CircularEvaluationException(_localModel, ce);
				}
				finally {
					_localFn=t;
				}
				return _local;
			}
			set {
				_localFn = null;
				_local=value;
				_triggerUpdateEvent(_ModelAttributes?.local);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Brick.Value _localModel => _ModelValue?.LocateElement(Name.Unsafe("local"));
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _localIsDefault => _localModel is null || _localModel.IsDefault;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _localIsUndefined => _localFn==_undefinedFn_local;
		public Brick.Geometry.Frame Parent {
			get {
				// For a fresh frame this returns _parent at once, because _preInitialize leaves
				// _parentFn null.
				if (_parentFn is null) return _parent;
				var t = _parentFn;
				// A parent function that reads this frame's Parent again hits the sentinel rather
				// than recursing.
				_parentFn=_circularEvaluationSentinel<Brick.Geometry.Frame>;
				try {
					_parent=t();
				} catch (CircularEvaluationException e) {
					CircularEvaluationException ce = e.Value!=null ? e : null;
					throw new CircularEvaluationException(_parentModel, ce);
				}
				finally {
					_parentFn=t;
				}
				return _parent;
			}
			set {
				_parentFn = null;
				_parent=value;
				_triggerUpdateEvent(_ModelAttributes?.parent);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Brick.Value _parentModel => _ModelValue?.LocateElement(Name.Unsafe("parent"));
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _parentIsDefault => _parentModel is null || _parentModel.IsDefault;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _parentIsUndefined => _parentFn==_undefinedFn_parent;
		public Brick.ObjList<Brick.Geometry.Frame> Children {
			get {
				if (_childrenFn is null) return _children;
				var t = _childrenFn;
				// The sentinel guards children functions that read Children again.
				_childrenFn=_circularEvaluationSentinel<Brick.ObjList<Brick.Geometry.Frame>>;
				try {
					_children=t();
				} catch (CircularEvaluationException e) {
					CircularEvaluationException ce = e.Value!=null ? e : null;
					throw new CircularEvaluationException(_childrenModel, ce);
				}
				finally {
					_childrenFn=t;
				}
				return _children;
			}
			set {
				_childrenFn = null;
				_children=value;
				_triggerUpdateEvent(_ModelAttributes?.children);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Brick.Value _childrenModel => _ModelValue?.LocateElement(Name.Unsafe("children"));
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _childrenIsDefault => _childrenModel is null || _childrenModel.IsDefault;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _childrenIsUndefined => _childrenFn==_undefinedFn_children;

		
		/// <summary>
		/// Allocates the object, attaches the type's default value and marks attributes undefined.
		/// _initialize and _TriggerOnInit are left to the caller.
		/// </summary>
		public static Brick.Geometry.Frame _preConstructor() {
			var o = new Frame(Brick.Object.OnlyAllocate){
				_ModelValue = (EntityValue)ModelType.DefaultValue
			};
			o._preInitialize();
			return o;
		}
		
		public static Brick.Geometry.Frame _constructor() {
			var o = _preConstructor();
			o._initialize();
			o._TriggerOnInit();
			return o;
		}
		
		public new void _defaultAllocator() {
			base._defaultAllocator();
			
		}
		
		public new void _preInitialize() {
			base._preInitialize();
			// this code gets executed before we begin to initialize
			_worldFn=_undefinedFn_world;
			_localFn=_undefinedFn_local;
			// Parent starts as a fixed null, not undefined, so _initialize has no default step for
			// it and reading Parent never throws the undefined error.
			_parent = null;
			_parentFn=null;
			_childrenFn=_undefinedFn_children;
		}
		
		public new void _initialize() {
			// Only attributes still holding their undefined marker get defaults. One given a value
			// or function between _preInitialize and _initialize keeps it.
			if (_worldFn==_undefinedFn_world) {
				_worldFn=null;
				_world=_default_world(this, null);
			}
			if (_localFn==_undefinedFn_local) {
				_localFn=null;
				_local=_default_local(this, null);
			}
			if (_childrenFn==_undefinedFn_children) {
				_childrenFn=null;
				_children=_default_children(this, null);
			}
			// Defaults are filled in before base._initialize runs, so the base initializer sees
			// world, local and children already set.
			base._initialize();
		}
		
		public static Brick.Scene.Transform _undefinedFn_world() {
			throw new Exception("Geometry.Frame.world is undefined");
		}
		
		public static Brick.Scene.Transform _undefinedFn_local() {
			throw new Exception("Geometry.Frame.local is undefined");
		}
		
		public static Brick.Geometry.Frame _undefinedFn_parent() {
			throw new Exception("Geometry.Frame.parent is undefined");
		}
		
		public static Brick.ObjList<Brick.Geometry.Frame> _undefinedFn_children() {
			throw new Exception("Geometry.Frame.children is undefined");
		}
		
		/// <summary>
		/// A non-null _val is returned unchanged. With null, a new Transform is pre-constructed and
		/// initialized, but its OnInit waits for this frame's _TriggerOnInit.
		/// </summary>
		public static Brick.Scene.Transform _default_world(Brick.Geometry.Frame _this, Brick.Scene.Transform _val) {
			if (_val is null) {
				_val = Brick.Scene.Transform._preConstructor();
				_val._initialize();
			}
			return _val;
		}
		
		public static Brick.Scene.Transform _default_local(Brick.Geometry.Frame _this, Brick.Scene.Transform _val) {
			if (_val is null) {
				_val = Brick.Scene.Transform._preConstructor();
				_val._initialize();
			}
			return _val;
		}
		
		/// <summary>
		/// With null, the frame starts with an empty child list.
		/// </summary>
		public static Brick.ObjList<Brick.Geometry.Frame> _default_children(Brick.Geometry.Frame _this, Brick.ObjList<Brick.Geometry.Frame> _val) {
			if (_val is null) _val = new Brick.ObjList<Brick.Geometry.Frame>();
			return _val;
		}
		
		public override void _TriggerOnInit() {
			// The flag is set before cascading, so a parent chain that loops back stops here.
			// Fields are read directly, so no attribute functions run, and the children list is
			// not cascaded.
			if (_initialized) return;
			_initialized = true;
			// initialize frame-owned attribute world
			if (_world is not null) _world._TriggerOnInit();
			// initialize frame-owned attribute local
			if (_local is not null) _local._TriggerOnInit();
			// initialize frame-owned attribute parent
			if (_parent is not null) _parent._TriggerOnInit();
			// trigger initialization of other inline objects and anything that may reference this
			_TriggerDynamicChildrenOnInit();
			OnInit();
		}
		
	}
}
