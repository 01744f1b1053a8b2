/*
 * Registers Unittest as a model type and supplies its generated attribute accessors and
 * construction steps. registerModel binds or creates the EntityType in the module namespace, and
 * the ModelType getter runs _initModel when that type is still Uninitialized. _initModel declares
 * the seven attributes, with defaults for skip (false) and state (NotEvaluated), plus an Evaluate
 * method. Each attribute property is backed by a stored value and an optional function. The getter
 * evaluates the function behind a circular-evaluation sentinel, and the setter drops the function.
 * Construction runs _preConstructor, which allocates, binds the default model value and
 * pre-initializes, then _initialize, then _TriggerOnInit, which calls OnInit.
 */
#nullable enable

using System;
using System.IO;
using System.Linq.Expressions;
using System.Collections.Immutable;
using System.Reflection;
using System.Diagnostics;

namespace Brick {
	public partial class Unittest : Object, IUnittest {

		#region ModelPath 
		public static TypePath ModelPath = new TypePath(Path.Unsafe("Unittest"));
		#endregion ModelPath

		#region ModelAttributes
		/// <summary>
		/// Holds the Attribute objects created in _initModel so setters can name the changed
		/// attribute in update events; its fields stay null until _initModel has run.
		/// </summary>
		public class ModelAttributes {
			public Attribute skip;
			public Attribute startTime;
			public Attribute endTime;
			public Attribute duration;
			public Attribute state;
			public Attribute numPassed;
			public Attribute numFailed;
		};

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static ModelAttributes _ModelAttributes = new ModelAttributes();
		#endregion ModelAttributes

		#region ModelType
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static Type _modelType;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override Type _ModelType => Unittest.ModelType;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath => Unittest.ModelPath;

		/// <summary>
		/// Builds through the registered model type; the as-cast yields null if the instance is not
		/// a Unittest.
		/// </summary>
		public static Unittest Create()
			=> ModelType.CreateInstance() as Unittest;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static Type ModelType {
			get {
				registerModel();
				// Only an Uninitialized type is loaded here, so a type already Loading or Loaded
				// is returned as is.
				if (_modelType.LoadState == LoadState.Uninitialized) {
					_initModel((EntityType)_modelType);
				}
				return _modelType;
			}
		}
		#endregion

		/// <summary>
		/// Allocation-only constructor used by _preConstructor; field defaults are applied
		/// afterwards by _preInitialize.
		/// </summary>
		public Unittest(Object._OnlyAllocate a) : base(a) {
		}

		#region Model Setup
		/// <summary>
		/// LoadState is Loading while attributes are added and becomes Loaded only at the end. The
		/// compiled hooks are found by name through reflection: the two constructors are static
		/// methods and the two initializers are instance methods, hence the different binding
		/// flags.
		/// </summary>
		private static void _initModel (EntityType t) {
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;
			t.Doc = @"The unittest type only contains the result attributes. Arbitrary local values may be instantiated, as well as a set of assertions. The test loader will gather all assertions and check their status and build the result lists.";
			t.CompiledConstructor = typeof(Unittest).GetMethod("_constructor", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			t.CompiledPreConstructor = typeof(Unittest).GetMethod("_preConstructor", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			t.CompiledPreInitializer = typeof(Unittest).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			t.CompiledInitializer = typeof(Unittest).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			// The type's default value is produced by _constructor, both directly and as a LINQ
			// expression.
			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
			{ var a = new Attribute() { Name = Name.Unsafe("skip"), Type = _Bool.ModelType };
				a.Value = _Bool.ModelType.CreateValue();
				a.Value.Val = false;
				a.Value.Name = Name.Unsafe("skip");
				_ModelAttributes.skip = a;
				t.AddAttribute(a);
			}
			{ var a = new Attribute() { Name = Name.Unsafe("startTime"), Type = _Timestamp.ModelType };
				_ModelAttributes.startTime = a;
				t.AddAttribute(a);
			}
			{ var a = new Attribute() { Name = Name.Unsafe("endTime"), Type = _Timestamp.ModelType };
				_ModelAttributes.endTime = a;
				t.AddAttribute(a);
			}
			{ var a = new Attribute() { Name = Name.Unsafe("duration"), Type = _Real.ModelType };
				_ModelAttributes.duration = a;
				t.AddAttribute(a);
			}
			{ var a = new Attribute() { Name = Name.Unsafe("state"), Type = _TestState.ModelType };
				a.Value = _TestState.ModelType.CreateValue();
				// The NotEvaluated member is looked up by name on the TestState enum model.
				a.Value.Val = ((EnumType)_TestState.ModelType).Get("NotEvaluated");
				a.Value.Name = Name.Unsafe("state");
				_ModelAttributes.state = a;
				t.AddAttribute(a);
			}
			{ var a = new Attribute() { Name = Name.Unsafe("numPassed"), Type = _Int.ModelType };
				_ModelAttributes.numPassed = a;
				t.AddAttribute(a);
			}
			{ var a = new Attribute() { Name = Name.Unsafe("numFailed"), Type = _Int.ModelType };
				_ModelAttributes.numFailed = a;
				t.AddAttribute(a);
			}
			{ var a = new Method(Name.Unsafe("Evaluate"));
				a.Doc = @"Evaluate the unittest values and assertions";
				t.AddMethod(a);
			}
			t.LoadState = LoadState.Loaded;
		}
		#endregion Model Setup

		private static bool _isRegistered = false;
		/// <summary>
		/// The flag is set before any work, so a nested call made during registration returns at
		/// once.
		/// </summary>
		internal static void registerModel () {
			if (_isRegistered) return;
			_isRegistered = true;
			var _mc = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("Unittest"));
			var _m = _mc.GetChildNode<EntityType>((string)Name.Unsafe("Unittest"));

			// If the namespace already holds a Unittest node, it is reused and only bound to this
			// class. Otherwise a new node is created whose Loader defers _initModel, and it
			// becomes the namespace's default model.
			if (_m != null) {
				_m.NativeType = typeof(Unittest);
			} else {
				_m = new EntityType() {
						Name = Name.Unsafe("Unittest"),
						NativeType = typeof(Unittest),
				};    
				_m.LoadState = LoadState.Uninitialized;
				_m.Loader = () => _initModel(_m);
				_mc.AddChildNode(_m);
				_mc.DefaultModel = _m;
			}

			_modelType = _m;
			// Records the path-to-class mapping in the global registry on every first
			// registration, whichever branch ran.
			ModelRegistry.RegisterModel(new TypeRegistration() {
					Path = ModelPath.Path, Class = _m.NativeType,
			});
		}

		#region skip_Property
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<bool> _skipFn;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _skip;

		/// <summary>
		/// While tmpFn runs, the field holds the circular-evaluation sentinel, so a re-entrant read
		/// of Skip calls the sentinel instead of recursing into tmpFn. A
		/// CircularEvaluationException is rethrown tagged with this attribute's model value,
		/// keeping the inner exception only if its Value is set. finally restores the function, so
		/// the result is cached in _skip yet recomputed on every read.
		/// </summary>
		public bool Skip {
			get {
				if (_skipFn == null) return _skip;
				var tmpFn = _skipFn;
				_skipFn =  _circularEvaluationSentinel<bool>;
				try {
					_skip = tmpFn();
				} catch (CircularEvaluationException ex) {
					var exp = (ex.Value != null) ? ex : null;
					throw new CircularEvaluationException(_skipModel, exp);
				} finally {
					_skipFn = tmpFn;
				}
				return _skip;
			}
			// Assigning a value discards any function, so the value stays fixed until the next
			// assignment; then listeners are notified.
			set {
				_skipFn = null;
				_skip = value;
				this._triggerUpdateEvent(_ModelAttributes?.skip);
			}
		}

		/// <summary>
		/// Null when the object has no model value or no element named skip.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _skipModel => _ModelValue?.LocateElement(Name.Unsafe("skip"));

		/// <summary>
		/// Counts as default when no model element exists.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _skipIsDefault => ( _skipModel == null || _skipModel.IsDefault);

		/// <summary>
		/// True only while the function is still the throwing placeholder.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _skipIsUndefined => _skipFn == _undefinedFn_skip;
		#endregion skip_Property

		#region startTime_Property
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<DateTime> _startTimeFn;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public DateTime _startTime;

		/// <summary>
		/// After _preInitialize the function is the throwing placeholder, so reading StartTime
		/// before Evaluate assigns it raises "Unittest.startTime is undefined".
		/// </summary>
		public DateTime StartTime {
			get {
				if (_startTimeFn == null) return _startTime;
				var tmpFn = _startTimeFn;
				_startTimeFn =  _circularEvaluationSentinel<DateTime>;
				try {
					_startTime = tmpFn();
				} catch (CircularEvaluationException ex) {
					var exp = (ex.Value != null) ? ex : null;
					throw new CircularEvaluationException(_startTimeModel, exp);
				} finally {
					_startTimeFn = tmpFn;
				}
				return _startTime;
			}
			set {
				_startTimeFn = null;
				_startTime = value;
				this._triggerUpdateEvent(_ModelAttributes?.startTime);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _startTimeModel => _ModelValue?.LocateElement(Name.Unsafe("startTime"));

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _startTimeIsDefault => ( _startTimeModel == null || _startTimeModel.IsDefault);

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _startTimeIsUndefined => _startTimeFn == _undefinedFn_startTime;
		#endregion startTime_Property

		#region endTime_Property
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<DateTime> _endTimeFn;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public DateTime _endTime;

		/// <summary>
		/// Same evaluate-behind-sentinel pattern as Skip; assigned by Evaluate after all assertions
		/// have run.
		/// </summary>
		public DateTime EndTime {
			get {
				if (_endTimeFn == null) return _endTime;
				var tmpFn = _endTimeFn;
				_endTimeFn =  _circularEvaluationSentinel<DateTime>;
				try {
					_endTime = tmpFn();
				} catch (CircularEvaluationException ex) {
					var exp = (ex.Value != null) ? ex : null;
					throw new CircularEvaluationException(_endTimeModel, exp);
				} finally {
					_endTimeFn = tmpFn;
				}
				return _endTime;
			}
			set {
				_endTimeFn = null;
				_endTime = value;
				this._triggerUpdateEvent(_ModelAttributes?.endTime);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _endTimeModel => _ModelValue?.LocateElement(Name.Unsafe("endTime"));

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _endTimeIsDefault => ( _endTimeModel == null || _endTimeModel.IsDefault);

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _endTimeIsUndefined => _endTimeFn == _undefinedFn_endTime;
		#endregion endTime_Property

		#region duration_Property
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<double> _durationFn;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double _duration;

		/// <summary>
		/// Seconds as a double; also undefined, and so throwing, until assigned.
		/// </summary>
		public double Duration {
			get {
				if (_durationFn == null) return _duration;
				var tmpFn = _durationFn;
				_durationFn =  _circularEvaluationSentinel<double>;
				try {
					_duration = tmpFn();
				} catch (CircularEvaluationException ex) {
					var exp = (ex.Value != null) ? ex : null;
					throw new CircularEvaluationException(_durationModel, exp);
				} finally {
					_durationFn = tmpFn;
				}
				return _duration;
			}
			set {
				_durationFn = null;
				_duration = value;
				this._triggerUpdateEvent(_ModelAttributes?.duration);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _durationModel => _ModelValue?.LocateElement(Name.Unsafe("duration"));

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _durationIsDefault => ( _durationModel == null || _durationModel.IsDefault);

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _durationIsUndefined => _durationFn == _undefinedFn_duration;
		#endregion duration_Property

		#region state_Property
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<TestState> _stateFn;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public TestState _state;

		/// <summary>
		/// Unlike the timing attributes, state starts with no function and the value NotEvaluated,
		/// so it can be read before Evaluate; PrintResults depends on this for skipped tests.
		/// </summary>
		public TestState State {
			get {
				if (_stateFn == null) return _state;
				var tmpFn = _stateFn;
				_stateFn =  _circularEvaluationSentinel<TestState>;
				try {
					_state = tmpFn();
				} catch (CircularEvaluationException ex) {
					var exp = (ex.Value != null) ? ex : null;
					throw new CircularEvaluationException(_stateModel, exp);
				} finally {
					_stateFn = tmpFn;
				}
				return _state;
			}
			set {
				_stateFn = null;
				_state = value;
				this._triggerUpdateEvent(_ModelAttributes?.state);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _stateModel => _ModelValue?.LocateElement(Name.Unsafe("state"));

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _stateIsDefault => ( _stateModel == null || _stateModel.IsDefault);

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _stateIsUndefined => _stateFn == _undefinedFn_state;
		#endregion state_Property

		#region numPassed_Property
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<long> _numPassedFn;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long _numPassed;

		/// <summary>
		/// Undefined until Evaluate resets it to 0; a skipped test never assigns it, so reading it
		/// afterwards still throws.
		/// </summary>
		public long NumPassed {
			get {
				if (_numPassedFn == null) return _numPassed;
				var tmpFn = _numPassedFn;
				_numPassedFn =  _circularEvaluationSentinel<long>;
				try {
					_numPassed = tmpFn();
				} catch (CircularEvaluationException ex) {
					var exp = (ex.Value != null) ? ex : null;
					throw new CircularEvaluationException(_numPassedModel, exp);
				} finally {
					_numPassedFn = tmpFn;
				}
				return _numPassed;
			}
			set {
				_numPassedFn = null;
				_numPassed = value;
				this._triggerUpdateEvent(_ModelAttributes?.numPassed);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _numPassedModel => _ModelValue?.LocateElement(Name.Unsafe("numPassed"));

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _numPassedIsDefault => ( _numPassedModel == null || _numPassedModel.IsDefault);

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _numPassedIsUndefined => _numPassedFn == _undefinedFn_numPassed;
		#endregion numPassed_Property

		#region numFailed_Property
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<long> _numFailedFn;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long _numFailed;

		/// <summary>
		/// Follows the same rules as NumPassed; together they decide State in Evaluate.
		/// </summary>
		public long NumFailed {
			get {
				if (_numFailedFn == null) return _numFailed;
				var tmpFn = _numFailedFn;
				_numFailedFn =  _circularEvaluationSentinel<long>;
				try {
					_numFailed = tmpFn();
				} catch (CircularEvaluationException ex) {
					var exp = (ex.Value != null) ? ex : null;
					throw new CircularEvaluationException(_numFailedModel, exp);
				} finally {
					_numFailedFn = tmpFn;
				}
				return _numFailed;
			}
			set {
				_numFailedFn = null;
				_numFailed = value;
				this._triggerUpdateEvent(_ModelAttributes?.numFailed);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _numFailedModel => _ModelValue?.LocateElement(Name.Unsafe("numFailed"));

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _numFailedIsDefault => ( _numFailedModel == null || _numFailedModel.IsDefault);

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _numFailedIsUndefined => _numFailedFn == _undefinedFn_numFailed;
		#endregion numFailed_Property

		/// <summary>
		/// Allocates without running field initializers, binds the instance to the type's
		/// DefaultValue (cast to EntityValue), then applies the generated field defaults.
		/// </summary>
		public static Unittest _preConstructor () {
			var _parent = new Unittest(OnlyAllocate);
			_parent._ModelValue = (EntityValue)ModelType.DefaultValue;
			_parent._preInitialize();
			return _parent;
		}

		/// <summary>
		/// Adds full initialization and the OnInit trigger on top of _preConstructor; this is the
		/// ValFn registered in _initModel.
		/// </summary>
		public static Unittest _constructor () {
			var _parent = _preConstructor();
			_parent._initialize();
			_parent._TriggerOnInit();
			return _parent;
		}
		public void _defaultAllocator () {
			base._defaultAllocator ();
		}

		#region Initialization
		/// <summary>
		/// Only skip and state get concrete values, matching their model defaults; the other five
		/// attributes get throwing placeholders until assigned.
		/// </summary>
		public void _preInitialize () {
			base._preInitialize();
			_skipFn = null;
			_skip = false;
			_startTimeFn = _undefinedFn_startTime;
			_endTimeFn = _undefinedFn_endTime;
			_durationFn = _undefinedFn_duration;
			_stateFn = null;
			_state = TestState.NotEvaluated;
			_numPassedFn = _undefinedFn_numPassed;
			_numFailedFn = _undefinedFn_numFailed;
		}
		public void _initialize () {
			base._initialize();
		}

		#region Undefined
		// Undefined function for Unittest.skip
		public static bool _undefinedFn_skip ()
		{
			throw new Exception("Unittest.skip is undefined");
		}
		// Undefined function for Unittest.startTime
		public static DateTime _undefinedFn_startTime ()
		{
			throw new Exception("Unittest.startTime is undefined");
		}
		// Undefined function for Unittest.endTime
		public static DateTime _undefinedFn_endTime ()
		{
			throw new Exception("Unittest.endTime is undefined");
		}
		// Undefined function for Unittest.duration
		public static double _undefinedFn_duration ()
		{
			throw new Exception("Unittest.duration is undefined");
		}
		// Undefined function for Unittest.state
		public static TestState _undefinedFn_state ()
		{
			throw new Exception("Unittest.state is undefined");
		}
		// Undefined function for Unittest.numPassed
		public static long _undefinedFn_numPassed ()
		{
			throw new Exception("Unittest.numPassed is undefined");
		}
		// Undefined function for Unittest.numFailed
		public static long _undefinedFn_numFailed ()
		{
			throw new Exception("Unittest.numFailed is undefined");
		}
		#endregion Undefined

		public override void _TriggerOnInit()
		{
			// Setting the flag before calling out makes OnInit run at most once through this
			// method, even if it is re-entered.
			if (_initialized) return;
			_initialized = true;
			// Dynamic children are triggered before this object's OnInit, which then gathers
			// assertions from the values.
			_TriggerDynamicChildrenOnInit();
			OnInit();
		}

		#endregion Initialization
	} // Unittest
} // Brick
