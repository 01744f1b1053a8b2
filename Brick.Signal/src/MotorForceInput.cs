/*
 * Drives a motor interaction's force or torque from a double input signal and reports the motor's
 * current force back. SetData chooses among three ways of applying the value, depending on the
 * setRange flag and on whether the motor has constant force enabled. GetData reads
 * Motor.CurrentForce, so it returns the motor's present force rather than the last value written.
 * The motor and setRange are lazy attributes: each is a stored value or a function called on every
 * read. The motor starts undefined, while setRange starts as a plain false. ModelType registers
 * the class once and builds its model, with ForceInput as origin, on first use.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;
using MotorInteraction1D = Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D;

namespace Brick.Signal
{
    public partial class MotorForceInput : ForceInput, IMotorForceInput, IForceInput, IInput<double>, ISignal<double>, ISignalBase, IObject
    {
        /// <summary>
        /// Registered model type; set by registerModel and completed by _initModel when ModelType
        /// first sees it uninitialized.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType;

        /// <summary>
        /// Directly assigned motor, or the last result of _motorFn.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public MotorInteraction1D _motor;

        /// <summary>
        /// When non-null, called on each read of Motor; starts as the throwing placeholder.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<MotorInteraction1D> _motorFn;

        /// <summary>
        /// Stored flag read while _setRangeFn is null; _preInitialize sets it to false, matching
        /// the attribute's default value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _setRange;

        /// <summary>
        /// When non-null, supplies SetRange on each read; _preInitialize leaves it null, so the
        /// stored flag is used.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<bool> _setRangeFn;

        public override void SetData(double data)
        {
            // SetRange is checked first, so it takes precedence over constant-force mode. For
            // example, data 5 gives MinForce -5 and MaxForce 5, which lets the motor use any force
            // within that band.
            if (SetRange)
            {
                Motor.MinForce = -data;
                Motor.MaxForce = +data;
            }
            else if (Motor.EnableConstantForce)
            {
                Motor.ConstantForce = data;
            }
            else
            {
                // Otherwise both limits are set to the same value, so data 5 gives MinForce 5 and
                // MaxForce 5 and the motor force is held at exactly 5.
                Motor.MinForce = data;
                Motor.MaxForce = data;
            }
        }

        public override double GetData()
        {
            // Reports the force the motor currently has, which can differ from the value last
            // passed to SetData.
            return Motor.CurrentForce;
        }

        public MotorForceInput(Object._OnlyAllocate onlyAllocate) : base(onlyAllocate) { }

        public MotorForceInput() { }

        /// <summary>
        /// Named attribute access is forwarded to the base indexer as is.
        /// </summary>
        public object this[string name]
        {
            get { return base[name]; }
            set { base[name] = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType
        {
            get { return ModelType; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath
        {
            get { return ModelPath; }
        }

        public static MotorForceInput Create()
        {
            return ModelType.CreateInstance() as MotorForceInput;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get
            {
                registerModel();
                // Only an Uninitialized type is initialized here; during _initModel the state is
                // Loading, so a nested read does not start again.
                if (_modelType.LoadState == LoadState.Uninitialized)
                {
                    _initModel((EntityType)_modelType);
                }
                return _modelType;
            }
        }

        private static void _initModel(EntityType type)
        {
            type.lDebug("Register compiled model");
            type.LoadState = LoadState.Loading;
            type.Doc = "Sets the (signed) input force of a motor (torque if rotational motor) Units are N for linear actuators, and Nm for rotational motors.";
            type.Origin = (EntityType)ForceInput.ModelType;
            // Hooks are found by name through reflection; renaming one of these methods leaves its
            // slot null.
            type.CompiledConstructor = typeof(MotorForceInput).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            type.CompiledPreConstructor = typeof(MotorForceInput).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            type.CompiledPreInitializer = typeof(MotorForceInput).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            type.CompiledInitializer = typeof(MotorForceInput).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            // New instances for the default value come from _constructor, both directly and
            // through a LINQ call expression.
            type.DefaultValue.ValFn = _constructor;
            type.DefaultValue.Scope = type.Scope;
            type.DefaultValue.Origin = type.Origin.DefaultValue;
            type.DefaultValue.LinqDataInitializer = Expression.Call(type.CompiledConstructor);

            // The motor attribute has no default value, so a MotorForceInput needs a motor
            // assigned before SetData or GetData can succeed.
            var motorAttribute = new Attribute();
            motorAttribute.Name = Brick.Name.Unsafe("motor");
            motorAttribute.Type = MotorInteraction1D.ModelType;
            _ModelAttributes.motor = motorAttribute;
            type.AddAttribute(motorAttribute);

            // Unlike the motor attribute, setRange gets a default Bool value of false, named after
            // the attribute.
            var setRangeAttribute = new Attribute();
            setRangeAttribute.Name = Brick.Name.Unsafe("setRange");
            setRangeAttribute.Type = _Bool.ModelType;
            _ModelAttributes.setRange = setRangeAttribute;
            setRangeAttribute.Value = _Bool.ModelType.CreateValue();
            setRangeAttribute.Value.Val = false;
            setRangeAttribute.Value.Name = Brick.Name.Unsafe("setRange");
            type.AddAttribute(setRangeAttribute);

            type.LoadState = LoadState.Loaded;
        }

        public MotorInteraction1D Motor
        {
            get
            {
                // A null function means the motor was assigned directly.
                if (_motorFn == null)
                {
                    return _motor;
                }
                var fn = _motorFn;
                // The sentinel stands in for fn during the call, so reading Motor inside fn does
                // not re-enter fn; the finally restores fn whether or not fn throws.
                _motorFn = Object._circularEvaluationSentinel<MotorInteraction1D>;
                try
                {
                    _motor = fn();
                }
                catch (CircularEvaluationException e)
                {
                    // Re-raises with the motor's model element as the subject; the caught
                    // exception is kept as inner only when its Value is non-null.
                    var inner = e.Value is null ? null : e;
                    throw new CircularEvaluationException(_motorModel, inner);
                }
                finally
                {
                    _motorFn = fn;
                }
                return _motor;
            }
            set
            {
                // Assigning drops any function, and the change is reported with the motor
                // attribute.
                _motorFn = null;
                _motor = value;
                base._triggerUpdateEvent(_ModelAttributes?.motor);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _motorModel
        {
            get { return base._ModelValue?.LocateElement(Brick.Name.Unsafe("motor")); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _motorIsDefault
        {
            get { return _motorModel is null || _motorModel.IsDefault; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _motorIsUndefined
        {
            get { return _motorFn == new Func<MotorInteraction1D>(_undefinedFn_motor); }
        }

        public bool SetRange
        {
            get
            {
                // With the initial state from _preInitialize, this branch returns false without
                // calling any function.
                if (_setRangeFn == null)
                {
                    return _setRange;
                }
                var fn = _setRangeFn;
                // Same re-entry guard as Motor: a read of SetRange from inside fn reaches the
                // sentinel, and fn is restored afterwards.
                _setRangeFn = Object._circularEvaluationSentinel<bool>;
                try
                {
                    _setRange = fn();
                }
                catch (CircularEvaluationException e)
                {
                    var inner = e.Value is null ? null : e;
                    throw new CircularEvaluationException(_setRangeModel, inner);
                }
                finally
                {
                    _setRangeFn = fn;
                }
                return _setRange;
            }
            set
            {
                // Writing a flag replaces any bound function; the next SetData uses this value to
                // pick its branch.
                _setRangeFn = null;
                _setRange = value;
                base._triggerUpdateEvent(_ModelAttributes?.setRange);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _setRangeModel
        {
            // Finds the setRange element of the attached model value, or null when none is
            // attached.
            get { return base._ModelValue?.LocateElement(Brick.Name.Unsafe("setRange")); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _setRangeIsDefault
        {
            get { return _setRangeModel is null || _setRangeModel.IsDefault; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _setRangeIsUndefined
        {
            // Delegate equality with the placeholder; _preInitialize does not install it for
            // setRange, so after that call alone this stays false.
            get { return _setRangeFn == new Func<bool>(_undefinedFn_setRange); }
        }

        public static MotorForceInput _preConstructor()
        {
            // Binds the newly allocated instance to the default model value before _preInitialize
            // sets up the fields.
            var instance = new MotorForceInput(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
            instance._preInitialize();
            return instance;
        }

        public static MotorForceInput _constructor()
        {
            // Runs pre-initialization, _initialize and the init hooks in that fixed order.
            var instance = _preConstructor();
            instance._initialize();
            instance._TriggerOnInit();
            return instance;
        }

        public void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        public void _preInitialize()
        {
            base._preInitialize();
            // The motor starts undefined and must be assigned, while setRange starts as a concrete
            // false with no function bound.
            _motorFn = _undefinedFn_motor;
            _setRange = false;
            _setRangeFn = null;
        }

        public void _initialize()
        {
            base._initialize();
        }

        public static MotorInteraction1D _undefinedFn_motor()
        {
            throw new Exception("Signal.MotorForceInput.motor is undefined");
        }

        /// <summary>
        /// Throws with the attribute's name if it is ever installed as the setRange function and
        /// read.
        /// </summary>
        public static bool _undefinedFn_setRange()
        {
            throw new Exception("Signal.MotorForceInput.setRange is undefined");
        }

        public override void _TriggerOnInit()
        {
            // The _initialized flag makes this body run once per instance.
            if (_initialized)
            {
                return;
            }
            _initialized = true;
            // Only a motor stored in the field is initialized; setRange, being a bool, has no init
            // hook of its own.
            if (!(_motor is null))
            {
                _motor._TriggerOnInit();
            }
            base._TriggerDynamicChildrenOnInit();
            OnInit();
        }

        public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.MotorForceInput"), null);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();

        private static bool _isRegistered = false;
        /// <summary>
        /// Registers under ModelPath once per process and hands over _initModel as the initializer;
        /// new hides the base class's registration method.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("MotorForceInput", "MotorForceInput", typeof(MotorForceInput), ModelPath, _initModel); }

        /// <summary>
        /// Adds the motor and setRange handles to the attribute handles inherited from ForceInput.
        /// </summary>
        public class ModelAttributes : ForceInput.ModelAttributes
        {
            public Attribute motor;
            public Attribute setRange;

            public ModelAttributes() { }
        }
    }
}
