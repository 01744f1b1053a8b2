#pragma warning disable
using static Brick.Physics.Mechanics.AttachmentPairInteraction;

namespace Brick.Signal {
	///<summary> Gets the (signed) speed of a motor (angular speed if rotational motor). The unit is m/s for linear motors and rad/s for rotational motors.
	///</summary>
	public partial class MotorVelocityOutput : VelocityScalarOutput , IMotorVelocityOutput {
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		static Type _modelType = null;

		public override double GetData() {
			// Reads the motor's current speed on every call, so the sign and unit follow the motor
			// itself. If motor was never assigned, the Motor getter throws the undefined
			// exception.
			return Motor.CurrentSpeed;
		}

		public MotorVelocityOutput(Object._OnlyAllocate t) : base(t) {}
		public MotorVelocityOutput() {}
		new public object this[string name] {
			get { return base[name]; }
			set { base[name] = value; }
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public override Type _ModelType {get {return ModelType;}}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath {get {return ModelPath;}}
		///<summary> Return a new instance of this model.</summary>
		new public static MotorVelocityOutput Create() {return ModelType.CreateInstance() as MotorVelocityOutput;}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		new public static Type ModelType {get {
			registerModel();
			// Models are registered lazily: the first access that finds the type unloaded runs
			// _initModel, and later accesses return the cached type.
			if (_modelType.LoadState == LoadState.Uninitialized) {_initModel ((EntityType)_modelType);}
			return _modelType;
		}}
		new private static void _initModel(EntityType t) {
			t.lDebug("Register compiled model");
			// Loading is set before the parent's ModelType is touched, so a reentrant access
			// during registration does not run _initModel a second time.
			t.LoadState = LoadState.Loading;
			t.Doc = "Gets the (signed) speed of a motor (angular speed if rotational motor). The unit is m/s for linear motors and rad/s for rotational motors.";
			// Reading VelocityScalarOutput.ModelType here forces the parent model to load before
			// this one copies its DefaultValue as Origin.
			t.Origin = (EntityType)VelocityScalarOutput.ModelType;
			t.CompiledConstructor = typeof(Signal.MotorVelocityOutput).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			t.CompiledPreConstructor = typeof(Signal.MotorVelocityOutput).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			t.CompiledPreInitializer = typeof(Signal.MotorVelocityOutput).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			t.CompiledInitializer = typeof(Signal.MotorVelocityOutput).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			// Default instances are built through _constructor, so they always run preinitialize,
			// initialize and OnInit in that order.
			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope ;
			t.DefaultValue.Origin = t.Origin.DefaultValue;
			t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor) ;
			Attribute attribute;
			attribute = new Attribute();
			attribute.Name = Brick.Name.Unsafe("motor");
			// The motor attribute is declared with no default value, which matches _preInitialize
			// leaving it undefined until a model assigns it.
			attribute.Type = Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D.ModelType;
			_ModelAttributes.motor = attribute;
			t.AddAttribute(attribute);
			// Loaded marks the compiled part as registered; attributes added after this point
			// would be missed by Loading checks.
			t.LoadState = LoadState.Loaded;

		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		new public static ModelAttributes _ModelAttributes = new ModelAttributes();
		new public class ModelAttributes : VelocityScalarOutput.ModelAttributes {
			public Attribute motor;
			public ModelAttributes() : base() {}
		}
		public Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D Motor {
			get {
				// A null function means the value was set directly and is read from the cached
				// field without evaluation.
				if (_motorFn == null) {return _motor;}
				var fn = _motorFn;
				// While fn runs, the sentinel sits in the slot, so a reentrant read of Motor
				// raises CircularEvaluationException instead of recursing forever.
				_motorFn = Object._circularEvaluationSentinel<Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D>;
				try {
					_motor = fn();
				}
				catch (CircularEvaluationException e) {
					// The inner exception is kept only when it carries a value, so the chain names
					// each attribute in the cycle.
					var selfE = e.Value != null ? e : null;
					throw new CircularEvaluationException(_motorModel, selfE);
				}
				finally {
					// The original function is restored even on failure, so the binding is
					// evaluated again on every later read rather than frozen.
					_motorFn = fn;
				}
				return _motor;
			}
			set {
				// Clearing the function before storing turns a bound expression into a fixed
				// value; reversing the order would let a later read overwrite it.
				_motorFn = null;
				_motor = value;
	            _triggerUpdateEvent(_ModelAttributes?.motor);
			}
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		#pragma warning disable 109
		new public Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D _motor;
		#pragma warning restore 109
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		new public Brick.Value _motorModel {get {return this._ModelValue?.LocateElement("motor"); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		new public bool _motorIsDefault {get {return _motorModel == null || _motorModel.IsDefault; }}
		#pragma warning disable 109
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public System.Func<Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D> _motorFn;
		#pragma warning restore 109
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		new public bool _motorIsUndefined {get {return _motorFn == _undefinedFn_motor; }}
		///<summary> Preconstructs a new instance (with independent value), but does not cross-link reference fields.
		///Constructed this way, objects behaves in most respects like the constructor, except _Init is not called.
		///This is typically used when this instance is part of a larger hierarchy of objects, all needing preconstruction before cross-linking.
		///When creating an entire object tree from scratch, see ObjectReader.
		///</summary>
		new public static MotorVelocityOutput _preConstructor() {
			// OnlyAllocate skips the normal constructor body so that fields are set only by the
			// staged calls below.
			var t = new MotorVelocityOutput(Object.OnlyAllocate);
			t._ModelValue = (EntityValue)ModelType.DefaultValue;
			t._preInitialize();
			return t;
		}

		///<summary> Constructs a new instance (with independent value) calling the construction constructors recursively along the inheritance chain, but does not cross-link reference fields (assigning these with names). Thus it must be followed by a call to _Init on the root object.
		///</summary>
		new public static MotorVelocityOutput _constructor() {
			// Order matters: preinitialize installs the undefined sentinels, initialize may
			// replace them with bindings, and only then does OnInit run.
			var t = _preConstructor();
			t._initialize();
			t._TriggerOnInit();
			return t;
		}

		///<summary> The post-allocation stage, ready to be initialized this just predefines members as well as variables for the default constructor. This function is generally not called explicitly except through the default constructor down the construction chain</summary>
		new public void _defaultAllocator() {
			base._defaultAllocator();
		}

		///<summary> The main constructor, that sets all variables to there initial values as given by the declarations. This function is generally not called explicitly except through a constructor call down the construction chain
		///Inherited fields are a responsibility of the Origin to preInitialize, that is all except constant fields, that may be overridden and are preInitialized by the inheritor.
		///The _preInitialize is always called when an instance is constructed, whether by constructor, by readConstructor or another constructor.
		///</summary>
		new public void _preInitialize() {
			base._preInitialize();
			// Starts undefined so that reading Motor throws a clear error naming the attribute
			// rather than returning null.
			this._motorFn = _undefinedFn_motor;

		}

		///<summary> Should not be called explicitly except through a constructor call down the construction chain
		///</summary>
		new public void _initialize() {
			base._initialize();
			#pragma warning disable 162
			#pragma warning restore 162
	
		}
		new public static Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D _undefinedFn_motor() {
			throw new System.Exception("Signal.MotorVelocityOutput.motor is undefined");
		}
		///<summary> It recursively calls _TriggerOnInit on all dynamic instance descendants and then OnInit.</summary>
		public override void _TriggerOnInit() {
			// The guard makes init idempotent and stops cycles between linked objects from
			// triggering OnInit twice.
			if (_initialized == true) {return;}
			_initialized = true;
			// Only an already evaluated motor is initialized; a still pending binding is not
			// forced here.
			if (this._motor != null) {this._motor._TriggerOnInit();}
			base._TriggerDynamicChildrenOnInit();
			OnInit();
		}
		new public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.MotorVelocityOutput"), null);
		private static bool _isRegistered = false;
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("MotorVelocityOutput", "MotorVelocityOutput", typeof(MotorVelocityOutput), ModelPath, _initModel); }

	}

}
