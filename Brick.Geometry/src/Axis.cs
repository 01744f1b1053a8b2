/*
 * Defines the Axis model, which extends Geometry with a direction vector and declares a positionAt
 * method that takes a real offset and returns a Vec3. The static ModelType registers the type once
 * with the module and fills in its descriptor on first use, linking it to Geometry's descriptor as
 * its origin. An instance is built in three steps: _preConstructor marks direction undefined,
 * _initialize runs Geometry's frame default, and _TriggerOnInit cascades initialization before
 * OnInit. Direction holds either a fixed value or a function that is run again on every read.
 */
namespace Brick.Geometry {
	using System;
	using System.Diagnostics;
	using System.Linq.Expressions;
	using System.Reflection;
	using Math;
	using Type = Brick.Type;
	
	public partial class Axis : Geometry, IAxis {
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		static Type _modelType;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Brick.Math.Vec3 _direction;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<Brick.Math.Vec3> _directionFn;
		public Brick.Math.Vec3 PositionAt(double offset) {
			throw new Exception("TODO: Implement Geometry.Geometry.Axis.Axis.positionAt");
		}
		public Axis(Brick.Object._OnlyAllocate i) : base(i) {}
		public Axis() {}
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
		public static Axis Create() {
			return ModelType.CreateInstance() as Axis;
		}
		public static TypePath ModelPath = new TypePath(Path.Unsafe("Geometry.Axis"), null);
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static Type ModelType { get {
			registerModel();
			// The check is for Uninitialized rather than Loaded. Once _initModel has set Loading,
			// a read of ModelType made while it is still running returns the partly built
			// descriptor instead of entering _initModel again.
			if (_modelType.LoadState is LoadState.Uninitialized) {
				_initModel((EntityType)_modelType);
			}
			return _modelType;
		} }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static ModelAttributes _ModelAttributes = new ModelAttributes();
		static bool _isRegistered = false;
		/// <summary>
		/// The flag is set before RegisterCompiledType runs, so a nested registerModel call during
		/// registration returns at once, with _modelType possibly still unset.
		/// </summary>
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Axis", "Axis", typeof(Axis), ModelPath, _initModel); }
		public class ModelAttributes : Geometry.ModelAttributes {
			public Brick.Attribute direction;
		}
		
		static void _initModel(EntityType t) {
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;
			t.Doc = "";
			// Origin points at Geometry's descriptor, so reading Geometry.ModelType here loads
			// Geometry first. The default value's origin is then taken from that descriptor.
			t.Origin = (EntityType)Geometry.ModelType;
			// The four hooks are looked up by name through reflection. GetMethod returns null when
			// no public method has that name, so renaming one of them silently drops the link.
			t.CompiledConstructor = typeof(Axis).GetMethod("_constructor");
			t.CompiledPreConstructor = typeof(Axis).GetMethod("_preConstructor");
			t.CompiledPreInitializer = typeof(Axis).GetMethod("_preInitialize");
			t.CompiledInitializer = typeof(Axis).GetMethod("_initialize");
			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.Origin = t.Origin.DefaultValue;
			t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
			// attribute initialization
			var a_direction_Attribute = new Brick.Attribute() {
				Name=Name.Unsafe("direction"),
				Type=Brick.Math.Vec3.ModelType
			};
			// Unlike Frame's attributes, direction is given no default Value. This matches
			// _initialize, which leaves it undefined.
			_ModelAttributes.direction = a_direction_Attribute;
			t.AddAttribute(a_direction_Attribute);
			
			// method initialization
			var m_positionAt_Method = new Method(Name.Unsafe("positionAt"));
			m_positionAt_Method.Doc="Get position at specified offset";
			// Only the signature is recorded in the model: one offset parameter of the real type
			// and a Vec3 return type.
			m_positionAt_Method.AddParameter(new Parameter(Name.Unsafe("offset"), _Real.ModelType));
			m_positionAt_Method.ReturnType=Brick.Math.Vec3.ModelType;
			t.AddMethod(m_positionAt_Method);
			
			t.LoadState = LoadState.Loaded;
		}
		
		
		
		public Brick.Math.Vec3 Direction {
			get {
				if (_directionFn is null) return _direction;
				var t = _directionFn;
				// The sentinel replaces t while t runs. If t reads Direction again, the nested
				// read calls the sentinel instead of recursing into t.
				_directionFn=_circularEvaluationSentinel<Brick.Math.Vec3>;
				try {
					_direction=t();
				} catch (CircularEvaluationException e) {
					// Either way, a new exception is thrown that carries this attribute's model
					// value. The caught exception is passed as its cause only when that exception
					// carries a Value.
					CircularEvaluationException ce = e.Value!=null ? e : null;
					throw new CircularEvaluationException(_directionModel, ce);
				}
				finally {
					// This restores t even after a throw, so the next read runs the function
					// again.
					_directionFn=t;
				}
				return _direction;
			}
			set {
				// Clearing the function makes the assigned value fixed, which also ends the
				// undefined state.
				_directionFn = null;
				_direction=value;
				_triggerUpdateEvent(_ModelAttributes?.direction);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Brick.Value _directionModel => _ModelValue?.LocateElement(Name.Unsafe("direction"));
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _directionIsDefault => _directionModel is null || _directionModel.IsDefault;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _directionIsUndefined => _directionFn==_undefinedFn_direction;

		
		/// <summary>
		/// Allocates the object without its normal constructor, starts it from the type's default
		/// value and marks its attributes undefined. It does not run _initialize or OnInit.
		/// </summary>
		public static Axis _preConstructor() {
			var o = new Axis(Brick.Object.OnlyAllocate){
				_ModelValue = (EntityValue)ModelType.DefaultValue
			};
			o._preInitialize();
			return o;
		}
		
		public static Axis _constructor() {
			var o = _preConstructor();
			o._initialize();
			o._TriggerOnInit();
			return o;
		}
		
		public new void _defaultAllocator() {
			base._defaultAllocator();
			
		}
		
		/// <summary>
		/// Because _initialize supplies no default for direction, an Axis built by _constructor
		/// throws the undefined error from Direction until a value is assigned.
		/// </summary>
		public new void _preInitialize() {
			base._preInitialize();
			// this code gets executed before we begin to initialize
			_directionFn=_undefinedFn_direction;
		}
		
		public new void _initialize() {
			base._initialize();
		}
		
		public static Brick.Math.Vec3 _undefinedFn_direction() {
			throw new Exception("Geometry.Axis.direction is undefined");
		}
		
		public override void _TriggerOnInit() {
			// The flag is set before cascading, so anything that leads back here returns at once.
			// The step below reads the inherited _frame field rather than the Frame property, so
			// no frame function runs, and it repeats Geometry's step because the base method is
			// not called.
			if (_initialized) return;
			_initialized = true;
			// trigger initialization of other inline objects and anything that may reference this
			if (_frame is not null) _frame._TriggerOnInit();
			_TriggerDynamicChildrenOnInit();
			OnInit();
		}
		
	}
}
