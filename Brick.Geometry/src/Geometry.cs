/*
 * Defines the base Geometry model, which owns a single frame attribute, along with the
 * construction steps that Axis builds on. ModelType registers the type once and builds its
 * descriptor, whose frame attribute defaults to a Frame made by Frame's full constructor.
 * _constructor runs three steps. _preConstructor marks frame undefined. _initialize replaces it
 * with a new Frame that has been pre-constructed and initialized. _TriggerOnInit triggers that
 * frame and then calls OnInit.
 */
namespace Brick.Geometry {
	using System;
	using System.Diagnostics;
	using System.Linq.Expressions;
	using System.Reflection;
	using Math;
	using Type = Brick.Type;
	
	public partial class Geometry : Brick.Object, IGeometry {
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		static Type _modelType;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Brick.Geometry.Frame _frame;
		/// <summary>
		/// When non-null, Frame is computed by this function on each read. When null, _frame is the
		/// fixed value.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<Brick.Geometry.Frame> _frameFn;
		public Geometry(Brick.Object._OnlyAllocate i) : base(i) {}
		public Geometry() : base() {}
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
		public static Geometry Create() {
			return ModelType.CreateInstance() as Geometry;
		}
		public static TypePath ModelPath = new TypePath(Path.Unsafe("Geometry"), null);
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static Type ModelType { get {
			registerModel();
			// Only an Uninitialized descriptor is filled in. Once _initModel sets Loading, later
			// reads return it without running _initModel again.
			if (_modelType.LoadState is LoadState.Uninitialized) {
				_initModel((EntityType)_modelType);
			}
			return _modelType;
		} }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static ModelAttributes _ModelAttributes = new ModelAttributes();
		static bool _isRegistered = false;
		/// <summary>
		/// Registration runs at most once per process, because the flag is set before
		/// RegisterCompiledType is called.
		/// </summary>
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Geometry", "Geometry", typeof(Geometry), ModelPath, _initModel); }
		public class ModelAttributes {
			public Brick.Attribute frame;
		}
		
		static void _initModel(EntityType t) {
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;
			t.Doc = "";
			t.CompiledConstructor = typeof(Geometry).GetMethod("_constructor");
			t.CompiledPreConstructor = typeof(Geometry).GetMethod("_preConstructor");
			t.CompiledPreInitializer = typeof(Geometry).GetMethod("_preInitialize");
			t.CompiledInitializer = typeof(Geometry).GetMethod("_initialize");
			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
			// attribute initialization
			var a_frame_Attribute = new Brick.Attribute() {
				Name=Name.Unsafe("frame"),
				Type=Brick.Geometry.Frame.ModelType
			};
			_ModelAttributes.frame = a_frame_Attribute;
			// The frame attribute's model value starts from Frame's default and uses Frame's full
			// constructor as its initializer.
			a_frame_Attribute.Value = Brick.Geometry.Frame.ModelType.CreateValue();
			a_frame_Attribute.Value.Name=Name.Unsafe("frame");
			a_frame_Attribute.Value.Origin = Brick.Geometry.Frame.ModelType.DefaultValue;
			a_frame_Attribute.Value.LinqCompiledInitializer = Brick.Geometry.Frame._constructor;
			t.AddAttribute(a_frame_Attribute);
			
			t.LoadState = LoadState.Loaded;
		}
		
		
		
		public Brick.Geometry.Frame Frame {
			get {
				if (_frameFn is null) return _frame;
				var t = _frameFn;
				// During evaluation, a nested read of Frame calls the sentinel instead of the
				// original function.
				_frameFn=_circularEvaluationSentinel<Brick.Geometry.Frame>;
				try {
					_frame=t();
				} catch (CircularEvaluationException e) {
					// The rethrown exception names the frame model value. The caught exception is
					// kept as the cause only when its Value is set.
					CircularEvaluationException ce = e.Value!=null ? e : null;
					throw new CircularEvaluationException(_frameModel, ce);
				}
				finally {
					// The function is put back even on failure, so each later read evaluates it
					// again.
					_frameFn=t;
				}
				return _frame;
			}
			set {
				// Assigning drops any function, so the frame becomes fixed and stops being
				// undefined. Subscribers are then told the frame attribute changed.
				_frameFn = null;
				_frame=value;
				_triggerUpdateEvent(_ModelAttributes?.frame);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Brick.Value _frameModel => _ModelValue?.LocateElement(Name.Unsafe("frame"));
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _frameIsDefault => _frameModel is null || _frameModel.IsDefault;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _frameIsUndefined => _frameFn==_undefinedFn_frame;

		
		/// <summary>
		/// Allocates the object, attaches the default model value and marks frame undefined.
		/// Nothing else is initialized here.
		/// </summary>
		public static Brick.Geometry.Geometry _preConstructor() {
			var o = new Geometry(Brick.Object.OnlyAllocate){
				_ModelValue = (EntityValue)ModelType.DefaultValue
			};
			o._preInitialize();
			return o;
		}
		
		public static Brick.Geometry.Geometry _constructor() {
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
			_frameFn=_undefinedFn_frame;
		}
		
		public new void _initialize() {
			// For example, after _constructor, _frameFn is null and _frame holds a Frame whose
			// world, local and children have defaults and whose parent is null. A frame assigned
			// before this step is kept.
			if (_frameFn==_undefinedFn_frame) {
				_frameFn=null;
				_frame=_default_frame(this, null);
			}
			base._initialize();
		}
		
		public static Brick.Geometry.Frame _undefinedFn_frame() {
			throw new Exception("Geometry.frame is undefined");
		}
		
		/// <summary>
		/// A non-null _val is returned as is. Otherwise a Frame is built without OnInit, which
		/// arrives later through _TriggerOnInit.
		/// </summary>
		public static Brick.Geometry.Frame _default_frame(Brick.Geometry.Geometry _this, Brick.Geometry.Frame _val) {
			if (_val is null) {
				_val = Brick.Geometry.Frame._preConstructor();
				_val._initialize();
			}
			return _val;
		}
		
		public override void _TriggerOnInit() {
			// The flag is set first so that re-entry returns at once. The _frame field, not the
			// property, is triggered, so no frame function is evaluated.
			if (_initialized) return;
			_initialized = true;
			// initialize frame-owned attribute frame
			if (_frame is not null) _frame._TriggerOnInit();
			_TriggerDynamicChildrenOnInit();
			OnInit();
		}
		
	}
}
