/*
 * Defines a model entity that connects a one-dimensional actuator to a rotating shaft. It
 * registers its type with the module once, then builds the type's default value, its two
 * attributes and a body1D reference. Each attribute, shaft and internalInertia, is held as a
 * cached field plus an optional value function. The getter re-runs that function on every read and
 * uses a sentinel to catch circular evaluation. An instance is built in a fixed order:
 * _preConstructor allocates it, attaches the default model value and resets fields, then
 * _initialize binds body1D to Shaft, then _TriggerOnInit runs children before OnInit.
 */
using Brick.Math;
using Brick.Physics.DriveTrain;
using System;

namespace Brick.Physics.DriveTrain
{
	// Auto generated model class for Physics.DriveTrain.ShaftActuatorConnector
	public partial class ShaftActuatorConnector : Body1DActuatorConnector
	{
		#region Static Constructor
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private static Type _modelType;
		private static bool _isRegistered = false;
		/// <summary>
		/// The flag is set before RegisterCompiledType runs, so repeated calls from ModelType
		/// return at once and a failed registration is not retried; _initModel is handed over as
		/// the initialization callback.
		/// </summary>
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("DriveTrain.ShaftActuatorConnector", "ShaftActuatorConnector", typeof(ShaftActuatorConnector), ModelPath, _initModel); }
		public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.DriveTrain.ShaftActuatorConnector"));
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public static new ModelAttributes _ModelAttributes = new ModelAttributes();
		public new class ModelAttributes : Body1DActuatorConnector.ModelAttributes
		{
			public Brick.Attribute shaft;
			public Brick.Attribute internalInertia;
		}
		#endregion // Static Constructor

		#region Object Handling
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override Type _ModelType => ModelType;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override TypePath _ModelPath => ModelPath;
		public static ShaftActuatorConnector Create() => ModelType.CreateInstance() as ShaftActuatorConnector;
		public ShaftActuatorConnector(_OnlyAllocate a) : base(a) { }
		public ShaftActuatorConnector() : base() { }
		#endregion // Objectn Handling

		#region Compiled Model
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public static Type ModelType { get {
			registerModel();
			// Only an Uninitialized type is initialized here; a type already marked Loading is
			// returned as is, so a nested read during _initModel does not run it again.
			if(_modelType.LoadState == LoadState.Uninitialized)_initModel((EntityType)_modelType); 
			return _modelType;
		}}
		static void _initModel(EntityType t)
		{
			t.lDebug("Register compiled model");
			// Loading is set first so that reading Body1DActuatorConnector.ModelType or
			// RotatingShaft.ModelType below cannot re-enter this method for the same type.
			t.LoadState = LoadState.Loading;
			t.Doc = "";

			// Set type parent
			t.Origin = (EntityType)Body1DActuatorConnector.ModelType;

			// Set virtual machine functions
			t.CompiledConstructor = typeof(Physics.DriveTrain.ShaftActuatorConnector).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
			// The two constructors are looked up as static methods and the two initializers as
			// instance methods, matching how they are declared further down.
			t.CompiledPreConstructor = typeof(Physics.DriveTrain.ShaftActuatorConnector).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
			t.CompiledPreInitializer = typeof(Physics.DriveTrain.ShaftActuatorConnector).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
			t.CompiledInitializer = typeof(Physics.DriveTrain.ShaftActuatorConnector).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);

			// Set default value
			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.Origin = t.Origin.DefaultValue;
			// The data initializer is an expression that calls the compiled constructor with no
			// arguments.
			t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);

			// Create attributes
			var attr_shaft = new Brick.Attribute{Name = Brick.Name.Unsafe("shaft"), Type=RotatingShaft.ModelType};
			_ModelAttributes.shaft = attr_shaft;
			// The shaft defaults to a Null value typed as RotatingShaft, so a new connector has no
			// shaft until one is assigned.
			attr_shaft.Value = new Null(RotatingShaft.ModelType) { Name = Brick.Name.Unsafe("shaft") };
			t.AddAttribute(attr_shaft);
			var attr_internalInertia = new Brick.Attribute{Name = Brick.Name.Unsafe("internalInertia"), Type=_Real.ModelType};
			_ModelAttributes.internalInertia = attr_internalInertia;
			// internalInertia defaults to a real value of 0.
			attr_internalInertia.Value = _Real.ModelType.CreateValue();
			attr_internalInertia.Value.Val = 0;
			attr_internalInertia.Value.Name = Brick.Name.Unsafe("internalInertia");
			t.AddAttribute(attr_internalInertia);


			// The inherited body1D slot of the default value is a reference to this.shaft, so the
			// model's body1D follows whatever shaft holds.
			Value body1D = new ValueRef() {Target=(TypePath)"this.shaft", Type = RotatingShaft.ModelType, Declaration="this.shaft"};
			body1D.Name = Brick.Name.Unsafe("body1D");
			t.DefaultValue.Set(Brick.Name.Unsafe("body1D"), body1D);
			t.LoadState = LoadState.Loaded;
		}
		#endregion

		#region Attribute Handling

		// dynamic attribute shaft
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public RotatingShaft _shaft;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<RotatingShaft> _shaftFn;
		/// <summary>
		/// With no function set, the cached field is returned. Otherwise the sentinel is swapped in
		/// during evaluation, so a read of Shaft from inside fn throws CircularEvaluationException,
		/// which is rethrown tagged with this attribute's model value. The finally block restores
		/// fn, so every later read evaluates it again.
		/// </summary>
		public RotatingShaft Shaft { get {
			if(_shaftFn == null) return _shaft;
			var fn = _shaftFn;
			_shaftFn = _circularEvaluationSentinel<RotatingShaft>;
			try { _shaft = fn(); }
			catch(CircularEvaluationException e) { throw new CircularEvaluationException(_shaftModel, e.Value != null ? e : null); }
			finally { _shaftFn = fn; }
			return _shaft;
		} set {_shaftFn = null;_shaft = value;_triggerUpdateEvent(_ModelAttributes?.shaft);}}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public Value _shaftModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("shaft"));
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _shaftIsDefault => _shaftModel == null || _shaftModel.IsDefault;
		/// <summary>
		/// True only while the function is exactly _undefinedFn_shaft; a read of Shaft in that
		/// state throws.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _shaftIsUndefined => _shaftFn == _undefinedFn_shaft;

		// dynamic attribute internalInertia
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public double _internalInertia;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<double> _internalInertiaFn;
		/// <summary>
		/// Works like Shaft: the function is re-evaluated on each read, and the last result is
		/// cached in _internalInertia.
		/// </summary>
		public double InternalInertia { get {
			if(_internalInertiaFn == null) return _internalInertia;
			var fn = _internalInertiaFn;
			_internalInertiaFn = _circularEvaluationSentinel<double>;
			try { _internalInertia = fn(); }
			catch(CircularEvaluationException e) { throw new CircularEvaluationException(_internalInertiaModel, e.Value != null ? e : null); }
			finally { _internalInertiaFn = fn; }
			return _internalInertia;
		} set {_internalInertiaFn = null;_internalInertia = value;_triggerUpdateEvent(_ModelAttributes?.internalInertia);}}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public Value _internalInertiaModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("internalInertia"));
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _internalInertiaIsDefault => _internalInertiaModel == null || _internalInertiaModel.IsDefault;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _internalInertiaIsUndefined => _internalInertiaFn == _undefinedFn_internalInertia;
		#endregion

		#region Constructor
		/// <summary>
		/// The allocate-only constructor skips normal setup; the type's shared DefaultValue becomes
		/// this instance's model value before the fields are reset.
		/// </summary>
		public static ShaftActuatorConnector _preConstructor() { var newobj = new ShaftActuatorConnector(OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue}; newobj._preInitialize(); return newobj; }
		/// <summary>
		/// OnInit handlers fire only after both initialization stages have finished.
		/// </summary>
		public static ShaftActuatorConnector _constructor() { var newobj = _preConstructor(); newobj._initialize(); newobj._TriggerOnInit(); return newobj; }
		#endregion

		#region Initialization
		public void _defaultAllocator()
		{
			base._defaultAllocator();
		}
		
		public void _preInitialize()
		{
			base._preInitialize();
			  _shaft = default;
			  _shaftFn = null;
			  _internalInertia = default;
			  _internalInertiaFn = null;
			  // body1D is marked undefined here so that _initialize can tell whether anything
			  // assigned it in between.
			  _body1DFn = _undefinedFn_body1D;
		}
		
		public void _initialize()
		{
			  // body1D is bound to Shaft only if still unassigned, and before base._initialize
			  // runs, so the base class sees the binding.
			  if(_body1DFn == _undefinedFn_body1D) _body1DFn = () => this.Shaft;
			  base._initialize();
		}

		#endregion

		#region Undefined methods
		static public RotatingShaft _undefinedFn_shaft() => throw new System.Exception("Physics.DriveTrain.ShaftActuatorConnector.shaft is undefined");
		static public double _undefinedFn_internalInertia() => throw new System.Exception("Physics.DriveTrain.ShaftActuatorConnector.internalInertia is undefined");
		#endregion
		#region OnInit

		public override void _TriggerOnInit()
		{
			// The _initialized flag makes repeated calls do nothing. body1D and shaft are
			// initialized before dynamic children, and this object's own OnInit runs last.
			if(_initialized) return;
			_initialized = true;
			if(_body1D != null) _body1D._TriggerOnInit();
			if(_shaft != null) _shaft._TriggerOnInit();
			base._TriggerDynamicChildrenOnInit();
			OnInit();
		}
		#endregion
		/// <summary>
		/// Access by attribute name goes straight to the base indexer.
		/// </summary>
		public object this[string name] {get => base[name];set =>base[name] = value;}
	} // Auto generated model class for Physics.DriveTrain.ShaftActuatorConnector
} // namespace Brick.Physics.DriveTrain
