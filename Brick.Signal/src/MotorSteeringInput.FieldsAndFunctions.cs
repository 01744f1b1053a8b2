/*
 * Turns a normalized steering value in [-1, 1] into a desired angle for a rotational motor.
 * SetData clamps the input, and GetAngle maps it linearly onto the span from MinAngle to MaxAngle.
 * The result is written to Motor.DesiredAngle. Motor, MaxAngle and MinAngle are each resolved
 * through a delegate that _preInitialize sets to a throwing placeholder, so all three must be
 * supplied before SetData can succeed. GetData reports the motor's Speed rather than an angle.
 */
using System;
using Path = Brick.Path;
using _Real = Brick._Real;
using Object = Brick.Object;
using Type = Brick.Type;
using FieldNames = Brick.Name;

namespace Brick.Signal
{
	public partial class MotorSteeringInput : Input<double>, IMotorSteeringInput
	{
		#region Fields

		#region motor

		public  Brick.Physics.Mechanics.AttachmentPairInteraction.AngleRotationalMotorInteraction1D Motor
		{
			// The sentinel stands in for _motorFn while fn runs, so a re-entrant read does not
			// call fn recursively; finally restores fn even if it throws. A non-null _motorFn is
			// called on every read.
			get {
				if(_motorFn != null)
				{
					var fn = _motorFn;
					_motorFn = _circularEvaluationSentinel<Brick.Physics.Mechanics.AttachmentPairInteraction.AngleRotationalMotorInteraction1D>;
					try
					{
						_motor = fn();
					}
					catch(CircularEvaluationException ex) when (ex.Value != null)
					{
						// Rewraps only circular errors that carry a Value, passing the motor's
						// model element and the inner exception.
						throw new CircularEvaluationException(_motorModel, ex);
					}
					finally
					{
						_motorFn = fn;
					}
				}
				return _motor;
			}
			// Assigning a motor drops the delegate, so reads return this object until _motorFn is
			// set again.
			set {
				_motorFn = null;
				_motor = value;
				_triggerUpdateEvent(_ModelAttributes?.motor);
			}
		}
		#region _motorModel
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Value _motorModel
		{
			get {
				var m = _ModelValue;
				return m?.LocateElement((string)FieldNames.Unsafe("motor"));
			}
		}
		#endregion // _motorModel
		#region _motorIsDefault
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool _motorIsDefault
		{
			get {
				return _motorModel == null || _motorModel.IsDefault;
			}
		}
		#endregion // _motorIsDefault
		#region _motorIsUndefined
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool _motorIsUndefined
		{
			get {
				// True only while _motorFn still equals the placeholder delegate installed by
				// _preInitialize.
				return _motorFn == new Func<Brick.Physics.Mechanics.AttachmentPairInteraction.AngleRotationalMotorInteraction1D>(_undefinedFn_motor);
			}
		}
		#endregion // _motorIsUndefined
		#endregion // motor

		#region maxAngle

		public  double MaxAngle
		{
			get {
				// Same scheme as Motor: a delegate, if present, is re-run on each read and its
				// result is cached in _maxAngle.
				if(_maxAngleFn != null)
				{
					var fn = _maxAngleFn;
					_maxAngleFn = _circularEvaluationSentinel<double>;
					try
					{
						_maxAngle = fn();
					}
					catch(CircularEvaluationException ex) when (ex.Value != null)
					{
						throw new CircularEvaluationException(_maxAngleModel, ex);
					}
					finally
					{
						_maxAngleFn = fn;
					}
				}
				return _maxAngle;
			}
			// Assigning a number discards the delegate and raises an update event naming the
			// maxAngle attribute.
			set {
				_maxAngleFn = null;
				_maxAngle = value;
				_triggerUpdateEvent(_ModelAttributes?.maxAngle);
			}
		}
		#region _maxAngleModel
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Value _maxAngleModel
		{
			get {
				var m = _ModelValue;
				return m?.LocateElement((string)FieldNames.Unsafe("maxAngle"));
			}
		}
		#endregion // _maxAngleModel
		#region _maxAngleIsDefault
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool _maxAngleIsDefault
		{
			get {
				return _maxAngleModel == null || _maxAngleModel.IsDefault;
			}
		}
		#endregion // _maxAngleIsDefault
		#region _maxAngleIsUndefined
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool _maxAngleIsUndefined
		{
			get {
				// Stays true until MaxAngle is assigned or _maxAngleFn is replaced.
				return _maxAngleFn == new Func<double>(_undefinedFn_maxAngle);
			}
		}
		#endregion // _maxAngleIsUndefined
		#endregion // maxAngle

		#region minAngle

		public  double MinAngle
		{
			get {
				// Evaluated like MaxAngle. GetAngle reads MinAngle twice, so a delegate here runs
				// twice per conversion.
				if(_minAngleFn != null)
				{
					var fn = _minAngleFn;
					_minAngleFn = _circularEvaluationSentinel<double>;
					try
					{
						_minAngle = fn();
					}
					catch(CircularEvaluationException ex) when (ex.Value != null)
					{
						throw new CircularEvaluationException(_minAngleModel, ex);
					}
					finally
					{
						_minAngleFn = fn;
					}
				}
				return _minAngle;
			}
			set {
				// Assigning a number discards the delegate and raises an update event naming the
				// minAngle attribute.
				_minAngleFn = null;
				_minAngle = value;
				_triggerUpdateEvent(_ModelAttributes?.minAngle);
			}
		}
		#region _minAngleModel
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Value _minAngleModel
		{
			get {
				var m = _ModelValue;
				return m?.LocateElement((string)FieldNames.Unsafe("minAngle"));
			}
		}
		#endregion // _minAngleModel
		#region _minAngleIsDefault
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool _minAngleIsDefault
		{
			get {
				return _minAngleModel == null || _minAngleModel.IsDefault;
			}
		}
		#endregion // _minAngleIsDefault
		#region _minAngleIsUndefined
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool _minAngleIsUndefined
		{
			get {
				return _minAngleFn == new Func<double>(_undefinedFn_minAngle);
			}
		}
		#endregion // _minAngleIsUndefined
		#endregion // minAngle
		#endregion // Fields

		#region _Constructors


		/// <summary>
		/// Order matters: the default model value is attached before _preInitialize installs the
		/// three undefined placeholders.
		/// </summary>
		public static new MotorSteeringInput _preConstructor()
		{
			var __ = new MotorSteeringInput(OnlyAllocate);
			__._ModelValue = (EntityValue)ModelType.DefaultValue;
			__._preInitialize();
			return __;
		}
		public static new MotorSteeringInput _constructor()
		{
			var __ = _preConstructor();
			__._initialize();
			__._TriggerOnInit();
			return __;
		}

		#endregion // _Constructors

		#region _Initialization


		public new void _defaultAllocator()
		{
			base._defaultAllocator();
		}

		/// <summary>
		/// Each placeholder throws a message naming its own attribute, which tells which of the
		/// three was left unset.
		/// </summary>
		public new void _preInitialize()
		{
			base._preInitialize();
			_motorFn = _undefinedFn_motor;
			_maxAngleFn = _undefinedFn_maxAngle;
			_minAngleFn = _undefinedFn_minAngle;
		}

		public new void _initialize()
		{
			base._initialize();
		}
		#region _undefinedFn_motor

		public static Brick.Physics.Mechanics.AttachmentPairInteraction.AngleRotationalMotorInteraction1D _undefinedFn_motor()
		{
			throw new Exception("Signal.MotorSteeringInput.motor is undefined");
		}
		#endregion // _undefinedFn_motor

		#region _undefinedFn_maxAngle

		public static double _undefinedFn_maxAngle()
		{
			throw new Exception("Signal.MotorSteeringInput.maxAngle is undefined");
		}
		#endregion // _undefinedFn_maxAngle

		#region _undefinedFn_minAngle

		public static double _undefinedFn_minAngle()
		{
			throw new Exception("Signal.MotorSteeringInput.minAngle is undefined");
		}
		#endregion // _undefinedFn_minAngle

		#endregion // _Initialization

		#region Methods


		public override void _TriggerOnInit()
		{
			// Guarded by _initialized so it runs once; only an already stored motor is
			// initialized, and neither angle is evaluated.
			if(_initialized) return;
			_initialized = true;
			if(_motor != null)
				_motor._TriggerOnInit();
			base._TriggerDynamicChildrenOnInit();
			OnInit();
		}

		#endregion // Methods

		#region Functions

		#region GetAngle (double normalizedAngle)
		double GetAngle(double normalizedAngle)
		{
			// Maps -1 to MinAngle and 1 to MaxAngle. With MinAngle -0.5 and MaxAngle 1.5 the range
			// is 2, so an input of 0 gives (0 + 1) * 2 / 2 - 0.5 = 0.5. If MaxAngle is below
			// MinAngle, the range is negative and the mapping runs the other way.
			var range = (MaxAngle - MinAngle);
			return ((normalizedAngle + 1d) * range) / 2d + MinAngle;
		}
		#endregion // GetAngle (double normalizedAngle)

		#region SetData (double data)
		public override void SetData(double data)
		{
			var normalizedAngle = data;
			// Values outside [-1, 1] are logged as warnings and clamped to the nearest bound. NaN
			// fails both comparisons, so it reaches GetAngle unchanged.
			if(data > 1d)
			{
				Serilog.Log.Warning($"{this} Steering input is {data} but should be lower than 1. Clamping to 1.");
				normalizedAngle = 1d;
			}
			else if(data < -1d)
			{
				Serilog.Log.Warning($"{this} Steering input is {data} but should be higher than -1. Clamping to -1.");
				normalizedAngle = -1d;
			}
			// Throws the undefined exception if the motor or either angle has not been supplied.
			Motor.DesiredAngle = GetAngle(normalizedAngle);
		}
		#endregion // SetData (double data)

		#region GetData
		public override double GetData()
		{
			// Returns the motor's Speed, not the angle that SetData requested.
			return Motor.Speed;
		}
		#endregion // GetData

		#endregion // Functions

		#region _Registration
		static bool _isRegistered = false;
		/// <summary>
		/// Registers once; the flag guards against repeated calls.
		/// </summary>
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("MotorSteeringInput", "MotorSteeringInput", typeof(MotorSteeringInput), ModelPath, _initModel); }
		#endregion // _Registration
	}
}
