/*
 * Reports a motor's current force or torque as a scalar output signal. Motor is resolved through
 * the delegate _motorFn. _preInitialize points that delegate at a placeholder that throws, so
 * Motor and GetData fail until a motor is assigned. The static constructors build an instance in
 * two stages against the type's default model value.
 */
using System;
using Path = Brick.Path;
using _Real = Brick._Real;
using Object = Brick.Object;
using Type = Brick.Type;
using FieldNames = Brick.Name;

namespace Brick.Signal
{
	public partial class MotorForceOutput : ForceScalarOutput, IMotorForceOutput
	{
		#region Fields

		#region motor

		public  Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D Motor
		{
			// While fn runs, _motorFn holds the circular-evaluation sentinel, so a read that
			// re-enters this getter calls the sentinel instead of fn. The finally block puts fn
			// back whether it returned or threw. Because _motorFn stays non-null, every read calls
			// fn again and overwrites _motor.
			get {
				if(_motorFn != null)
				{
					var fn = _motorFn;
					_motorFn = _circularEvaluationSentinel<Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D>;
					try
					{
						_motor = fn();
					}
					catch(CircularEvaluationException ex) when (ex.Value != null)
					{
						// Only circular errors that carry a Value are rewrapped, with this
						// attribute's model element as the new exception's first argument.
						throw new CircularEvaluationException(_motorModel, ex);
					}
					finally
					{
						_motorFn = fn;
					}
				}
				return _motor;
			}
			// Clearing _motorFn makes later reads return the stored _motor directly, with no
			// delegate call.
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
				// Delegates to the same static method compare equal, so this is true only while
				// _motorFn is still the placeholder from _preInitialize.
				return _motorFn == new Func<Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D>(_undefinedFn_motor);
			}
		}
		#endregion // _motorIsUndefined
		#endregion // motor
		#endregion // Fields

		#region _Constructors


		/// <summary>
		/// Allocates through the marker constructor, attaches the type's default model value, then
		/// installs the undefined placeholders; _constructor adds _initialize and the init trigger
		/// after this.
		/// </summary>
		public static new MotorForceOutput _preConstructor()
		{
			var __ = new MotorForceOutput(OnlyAllocate);
			__._ModelValue = (EntityValue)ModelType.DefaultValue;
			__._preInitialize();
			return __;
		}
		public static new MotorForceOutput _constructor()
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

		public new void _preInitialize()
		{
			base._preInitialize();
			_motorFn = _undefinedFn_motor;
		}

		public new void _initialize()
		{
			base._initialize();
		}
		#region _undefinedFn_motor

		public static Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D _undefinedFn_motor()
		{
			throw new Exception("Signal.MotorForceOutput.motor is undefined");
		}
		#endregion // _undefinedFn_motor

		#endregion // _Initialization

		#region Methods


		public override void _TriggerOnInit()
		{
			// The _initialized flag turns repeated calls into no-ops. Only a motor already stored
			// in _motor is initialized; the field is read directly, so no delegate is evaluated
			// here.
			if(_initialized) return;
			_initialized = true;
			if(_motor != null)
				_motor._TriggerOnInit();
			base._TriggerDynamicChildrenOnInit();
			OnInit();
		}

		#endregion // Methods

		#region Functions

		#region GetData
		public override double GetData()
		{
			// Throws the undefined-motor exception if no motor was ever assigned.
			return Motor.CurrentForce;
		}
		#endregion // GetData

		#endregion // Functions

		#region _Registration
		static bool _isRegistered = false;
		/// <summary>
		/// The static flag limits registration to the first call, and _initModel is handed over as
		/// the callback that fills in the type.
		/// </summary>
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("MotorForceOutput", "MotorForceOutput", typeof(MotorForceOutput), ModelPath, _initModel); }
		#endregion // _Registration
	}
}
