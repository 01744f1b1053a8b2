/*
 * Lets a velocity signal drive a motor's speed directly. SetData writes the value to Motor.Speed
 * and GetData reads it back. Motor is resolved through _motorFn, which _preInitialize sets to a
 * throwing placeholder, so both calls throw until a motor is supplied.
 */
using System;
using Path = Brick.Path;
using _Real = Brick._Real;
using Object = Brick.Object;
using Type = Brick.Type;
using FieldNames = Brick.Name;

namespace Brick.Signal
{
	public partial class MotorVelocityInput : VelocityInput, IMotorVelocityInput
	{
		#region Fields

		#region motor

		public  Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D Motor
		{
			get {
				// A re-entrant read during fn finds the sentinel in _motorFn instead of fn;
				// finally restores fn, and a non-null delegate is called again on every read.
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
						// Only circular errors with a Value are rewrapped, using the motor's model
						// element and the inner exception.
						throw new CircularEvaluationException(_motorModel, ex);
					}
					finally
					{
						_motorFn = fn;
					}
				}
				return _motor;
			}
			// Assigning a motor clears the delegate so later reads skip evaluation, then raises an
			// update event for the motor attribute.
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
				// True only while _motorFn is still the placeholder delegate from _preInitialize.
				return _motorFn == new Func<Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D>(_undefinedFn_motor);
			}
		}
		#endregion // _motorIsUndefined
		#endregion // motor
		#endregion // Fields

		#region _Constructors


		/// <summary>
		/// Attaches the default model value before _preInitialize installs the placeholder;
		/// _constructor then runs _initialize and the init trigger.
		/// </summary>
		public static new MotorVelocityInput _preConstructor()
		{
			var __ = new MotorVelocityInput(OnlyAllocate);
			__._ModelValue = (EntityValue)ModelType.DefaultValue;
			__._preInitialize();
			return __;
		}
		public static new MotorVelocityInput _constructor()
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
			// Base pre-initialization runs first, then the motor delegate is reset to the throwing
			// placeholder.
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
			throw new Exception("Signal.MotorVelocityInput.motor is undefined");
		}
		#endregion // _undefinedFn_motor

		#endregion // _Initialization

		#region Methods


		public override void _TriggerOnInit()
		{
			// Runs once per instance; only a motor already stored in _motor is initialized, so no
			// delegate is called.
			if(_initialized) return;
			_initialized = true;
			if(_motor != null)
				_motor._TriggerOnInit();
			base._TriggerDynamicChildrenOnInit();
			OnInit();
		}

		#endregion // Methods

		#region Functions

		#region SetData (double data)
		public override void SetData(double data)
		{
			// Writes the signed value with no clamping; the unit depends on whether the motor is
			// linear or rotational.
			Motor.Speed = data;
		}
		#endregion // SetData (double data)

		#region GetData
		public override double GetData()
		{
			// Reads the same Speed property that SetData writes.
			return Motor.Speed;
		}
		#endregion // GetData

		#endregion // Functions

		#region _Registration
		static bool _isRegistered = false;
		/// <summary>
		/// The static flag makes registration happen only on the first call.
		/// </summary>
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("MotorVelocityInput", "MotorVelocityInput", typeof(MotorVelocityInput), ModelPath, _initModel); }
		#endregion // _Registration
	}
}
