namespace Brick.Physics
 {
public partial class ExperimentFactorialDimension : ExperimentDimension, IExperimentFactorialDimension
{
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private static Brick.Type _modelType;
	
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public double _start;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<double> _startFn;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public double _stop;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<double> _stopFn;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public double _numStep;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<double> _numStepFn;
	
	public override void OnInit() {
		// Reads Start, so a value bound through _startFn is evaluated here.
		_current = Start;
		AssignValues();
	}
	public override bool Update(System.Random rand = null) {
		var condition = false;
		// The step is recomputed on every call from Start, Stop and NumStep, so any bound
		// functions are evaluated here. Example: start 0, stop 1,
		// numStep 4 gives inc 0.25, and the values run 0, 0.25, 0.5, 0.75, then wrap on reaching
		// 1.
		var inc = (Stop - Start) / NumStep;
		_current += inc;
		// The wrap test fires on reaching or passing stop in the direction of inc, with a 1e-9
		// tolerance rather than equality because repeated addition of
		// inc drifts; for example 0.1 added ten times is not exactly 1.0. On a hit, the value
		// returns to _start and true reports the wrap, so the stop value itself is never left as
		// the current value.
		if ((inc > 0 ? _current - _stop : _stop - _current) > -1e-9) {condition = true; _current = _start;}
		return condition;
	}
	#region _OnlyAllocate
		/// <B>For the CDM; use constructors instead</B>
		/// <summary>Normally not to be used by the user, because the initialization is incomplete:
		/// it leaves all fields uninitialized.
		/// <para>Strictly speaking it should be protected, but is public to facilitate
		/// calling it from derived classes in other packages and plugins:
		/// it cannot call a protected constructor being in a different DLL.</para></summary>
		/// <param name="_"></param>
		public ExperimentFactorialDimension(_OnlyAllocate _) : base(_) {/* Nothing to do */}
		#endregion

		public ExperimentFactorialDimension() {}

	#region Static and dynamic model handling
	/// <summary>
	/// Name-based access is passed to the base indexer.
	/// </summary>
	public object this[string name] {
		get {return base[name]; }
		set {base[name] = value;}
	}
	#endregion
	#region Meta-model
		#region Model
		/// <summary>This is the runtime version of this type in the meta-model, independent from this Entity type name with versioning and without possible downsampling. To be used by OnX</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public override Brick.Type _ModelType => ModelType;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public override Brick.TypePath _ModelPath => ModelPath;

		/// <summary>Creates a properly initialized instance if the _modelType has no constructor (i.e. it is ISerializable).
		/// Else, calls this no-arg constructor.
		/// </summary>
		public static new ExperimentFactorialDimension Create() => ModelType.CreateInstance() as ExperimentFactorialDimension;
		public static Brick.TypePath ModelPath = new TypePath(Brick.Path.Unsafe("Physics.ExperimentFactorialDimension"));
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static ModelAttributes _ModelAttributes = new ModelAttributes();
		public class ModelAttributes : ExperimentDimension.ModelAttributes
		{
			public Brick.Attribute start;
			public Brick.Attribute stop;
			public Brick.Attribute numStep;
		}
		#endregion

		#region ModelType
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static Brick.Type ModelType { get {
			registerModel();
			// _initModel runs only once, while the state is Initialized. It switches the state to
			// _Initializing first, so a re-entrant ModelType read during setup (for example
			// through ExperimentDimension.ModelType) does not start it again.
			if(_modelType.LoadState==Brick.LoadState.Uninitialized)	_initModel((Brick.EntityType)_modelType);
			return _modelType;
		}}
		static bool _isRegistered = false;
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("ExperimentFactorialDimension", "ExperimentFactorialDimension", typeof(ExperimentFactorialDimension), ModelPath, _initModel); }
		static void _initModel(Brick.EntityType t) {
			t.lDebug("Register compiled model");
			t.LoadState = Brick.LoadState.Loading;
			t.Doc = "Dimension where the value is updated depending such that every possible value in this dimension is tried with every possible value of any other ExperimentFactorialDimension in the current ExperimentParameterSpace.\n  The value starts a the start value and stops at the stop value. In between there are numStep steps.";
			t.Origin = (Brick.EntityType)ExperimentDimension.ModelType;
			t.CompiledConstructor = typeof(ExperimentFactorialDimension).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
			t.CompiledPreConstructor = typeof(ExperimentFactorialDimension).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
			t.CompiledPreInitializer = typeof(ExperimentFactorialDimension).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
			t.CompiledInitializer = typeof(ExperimentFactorialDimension).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
			t.DefaultValue.ValFn = ExperimentFactorialDimension._constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.Origin = t.Origin.DefaultValue;
			t.DefaultValue.LinqDataInitializer =  System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
			// The attribute names must match the strings passed to LocateElement in the slot model
			// properties.
			var att0 = new Brick.Attribute() { Name = Brick.Name.Unsafe("start"), Type=Brick._Real.ModelType};
			ExperimentFactorialDimension._ModelAttributes.start = att0;
			t.AddAttribute(att0);
			var att1 = new Brick.Attribute() { Name = Brick.Name.Unsafe("stop"), Type=Brick._Real.ModelType};
			ExperimentFactorialDimension._ModelAttributes.stop = att1;
			t.AddAttribute(att1);
			var att2 = new Brick.Attribute() { Name = Brick.Name.Unsafe("numStep"), Type=Brick._Real.ModelType};
			ExperimentFactorialDimension._ModelAttributes.numStep = att2;
			t.AddAttribute(att2);
			// The state is marked _Initialized only after all three attributes are added and the
			// slot getters have their attribute handles.
			t.LoadState = Brick.LoadState.Loaded;
		}
		#endregion
	#endregion
	#region slots
		#region start
		public double Start { get {
			if (_startFn == null)	return _start;
			var fn = _startFn;
			// While fn runs, the sentinel is placed in _startFn, so a re-entrant read of Start
			// fails as a circular evaluation. The finally block then puts fn back, even when fn
			// throws.
			_startFn = _circularEvaluationSentinel<double>;
			try	{_start = fn();}
			catch(Brick.CircularEvaluationException ex) { if (ex.Value!=null) throw; throw new Brick.CircularEvaluationException(_startModel, ex);}
			finally	{_startFn = fn;}					
			return _start;		
		} 
		// Clearing _startFn makes the assigned value take precedence over any bound function,
		// before listeners are notified.
		set {_startFn=null; _start=value; _triggerUpdateEvent(_ModelAttributes?.start);}}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public Brick.Value _startModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("start"));			
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _startIsDefault => _startModel==null || _startModel.IsDefault;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _startIsUndefined => _startFn==_undefinedFn_start;
		#endregion start
		#region stop
		public double Stop { get {
			if (_stopFn == null)	return _stop;
			var fn = _stopFn;
			_stopFn = _circularEvaluationSentinel<double>;
			try	{_stop = fn();}
			catch(Brick.CircularEvaluationException ex) { if (ex.Value!=null) throw; throw new Brick.CircularEvaluationException(_stopModel, ex);}
			finally	{_stopFn = fn;}					
			return _stop;		
		} 
		set {_stopFn=null; _stop=value; _triggerUpdateEvent(_ModelAttributes?.stop);}}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public Brick.Value _stopModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("stop"));			
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _stopIsDefault => _stopModel==null || _stopModel.IsDefault;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _stopIsUndefined => _stopFn==_undefinedFn_stop;
		#endregion stop
		#region numStep
		public double NumStep { get {
			if (_numStepFn == null)	return _numStep;
			var fn = _numStepFn;
			_numStepFn = _circularEvaluationSentinel<double>;
			try	{_numStep = fn();}
			catch(Brick.CircularEvaluationException ex) { if (ex.Value!=null) throw; throw new Brick.CircularEvaluationException(_numStepModel, ex);}
			finally	{_numStepFn = fn;}					
			return _numStep;		
		} 
		set {_numStepFn=null; _numStep=value; _triggerUpdateEvent(_ModelAttributes?.numStep);}}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public Brick.Value _numStepModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("numStep"));			
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _numStepIsDefault => _numStepModel==null || _numStepModel.IsDefault;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _numStepIsUndefined => _numStepFn==_undefinedFn_numStep;
		#endregion numStep
	#endregion
	#region Constructor
	public static ExperimentFactorialDimension _preConstructor() {
		var o = new ExperimentFactorialDimension(OnlyAllocate);
		o._ModelValue = (Brick.EntityValue)ModelType.DefaultValue;
		o._preInitialize();
		return o;
	}
	/// <summary>
	/// The order is allocate, set the default model value, pre-initialize with undefined slot
	/// functions, initialize, then OnInit.
	/// </summary>
	public static ExperimentFactorialDimension _constructor() {
		var o = _preConstructor();
		o._initialize();
		o._TriggerOnInit();
		return o;
	}
	public void _defaultAllocator() { base._defaultAllocator(); }
	public void _preInitialize() {
		base._preInitialize();
		// Until a slot is set, its function throws an error naming the slot. The _xIsUndefined
		// checks compare against these exact delegates.
		_startFn = _undefinedFn_start;
		_stopFn = _undefinedFn_stop;
		_numStepFn = _undefinedFn_numStep;
	}
	public void _initialize() {
	base._initialize();
	}
	public static double _undefinedFn_start() { throw new System.Exception("Physics.ExperimentFactorialDimension.start is undefined"); }
	public static double _undefinedFn_stop() { throw new System.Exception("Physics.ExperimentFactorialDimension.stop is undefined"); }
	public static double _undefinedFn_numStep() { throw new System.Exception("Physics.ExperimentFactorialDimension.numStep is undefined"); }
	#endregion

	#region Events
	public override void _TriggerOnInit() {
		if(_initialized) return;
		// The flag is set before any callbacks run, so a recursive trigger returns at once. The
		// model is initialized first, then dynamic children, then this OnInit.
		_initialized = true;
		if (_model	!=null) _model._TriggerOnInit();	
		_TriggerDynamicChildrenOnInit();
		OnInit();
	}
	#endregion
}
}
