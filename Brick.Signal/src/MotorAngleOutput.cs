/*
 * Publishes a motor interaction's current angle or position as a read-only double output. GetData
 * returns Motor.Angle, and no setter is defined here. The motor is a lazily evaluated attribute:
 * either an object stored directly or a function that is called on every read. ModelType registers
 * the class once and fills in its model description on first access, with PositionScalarOutput's
 * model as origin. The static constructors allocate against the default model value, mark the
 * motor undefined, initialize and fire the init hooks, in that order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;
using MotorInteraction1D = Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D;

namespace Brick.Signal
{
    public partial class MotorAngleOutput : PositionScalarOutput, IMotorAngleOutput, IPositionScalarOutput, IOutput<double>, ISignal<double>, ISignalBase, IObject
    {
        /// <summary>
        /// Registered model type; filled by registerModel and completed lazily by ModelType through
        /// _initModel.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType;

        /// <summary>
        /// Holds a directly assigned motor, or the last value produced by _motorFn.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public MotorInteraction1D _motor;

        /// <summary>
        /// When set, this function is called on every read of Motor, and its result overwrites
        /// _motor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<MotorInteraction1D> _motorFn;

        public override double GetData()
        {
            // Fails with the placeholder's exception until a motor or motor function is assigned,
            // since _preInitialize starts _motorFn on _undefinedFn_motor.
            return Motor.Angle;
        }

        public MotorAngleOutput(Object._OnlyAllocate onlyAllocate) : base(onlyAllocate) { }

        public MotorAngleOutput() { }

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

        public static MotorAngleOutput Create()
        {
            return ModelType.CreateInstance() as MotorAngleOutput;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get
            {
                registerModel();
                // Checking for Uninitialized, rather than for Loaded, means a ModelType read made
                // during _initModel, while the state is Loading, returns the partly built type
                // without re-entering.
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
            type.Doc = "Outputs the current angle or position of a motor. The unit is meters for linear motors and degrees for rotational motors";
            type.Origin = (EntityType)PositionScalarOutput.ModelType;
            // These four lookups are by method name through reflection and yield null if a hook is
            // renamed.
            type.CompiledConstructor = typeof(MotorAngleOutput).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            type.CompiledPreConstructor = typeof(MotorAngleOutput).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            type.CompiledPreInitializer = typeof(MotorAngleOutput).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            type.CompiledInitializer = typeof(MotorAngleOutput).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            // The default value creates instances through _constructor, both as a delegate and as
            // a LINQ call expression.
            type.DefaultValue.ValFn = _constructor;
            type.DefaultValue.Scope = type.Scope;
            type.DefaultValue.Origin = type.Origin.DefaultValue;
            type.DefaultValue.LinqDataInitializer = Expression.Call(type.CompiledConstructor);

            // The motor attribute has the motor interaction's model type and no default value;
            // keeping it in _ModelAttributes lets the Motor setter raise updates tagged with it.
            var motorAttribute = new Attribute();
            motorAttribute.Name = Brick.Name.Unsafe("motor");
            motorAttribute.Type = MotorInteraction1D.ModelType;
            _ModelAttributes.motor = motorAttribute;
            type.AddAttribute(motorAttribute);

            type.LoadState = LoadState.Loaded;
        }

        public MotorInteraction1D Motor
        {
            get
            {
                // With no function bound, the stored motor is the answer.
                if (_motorFn == null)
                {
                    return _motor;
                }
                var fn = _motorFn;
                // The sentinel replaces fn for the duration of the call, so a re-entrant read of
                // Motor from within fn cannot call fn again. The finally always restores fn,
                // including after an exception.
                _motorFn = Object._circularEvaluationSentinel<MotorInteraction1D>;
                try
                {
                    _motor = fn();
                }
                catch (CircularEvaluationException e)
                {
                    // Wraps the cycle error with this instance's motor model element; the caught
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
                // Assigning an object drops any function, so later reads return this exact object
                // until a function is bound again.
                _motorFn = null;
                _motor = value;
                base._triggerUpdateEvent(_ModelAttributes?.motor);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _motorModel
        {
            // Null when the instance has no model value attached, which also makes _motorIsDefault
            // true.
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
            // True only while the placeholder from _preInitialize is still installed.
            get { return _motorFn == new Func<MotorInteraction1D>(_undefinedFn_motor); }
        }

        public static MotorAngleOutput _preConstructor()
        {
            // OnlyAllocate skips ordinary construction; the default model value is attached before
            // any initializer runs.
            var instance = new MotorAngleOutput(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
            instance._preInitialize();
            return instance;
        }

        public static MotorAngleOutput _constructor()
        {
            // Allocation and pre-initialization come first, then _initialize, and only then the
            // init hooks, so OnInit sees the fields already in place.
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
            _motorFn = _undefinedFn_motor;
        }

        public void _initialize()
        {
            base._initialize();
        }

        public static MotorInteraction1D _undefinedFn_motor()
        {
            throw new Exception("Signal.MotorAngleOutput.motor is undefined");
        }

        public override void _TriggerOnInit()
        {
            if (_initialized)
            {
                return;
            }
            // Set before any child is visited, so a path that leads back to this instance returns
            // at the guard.
            _initialized = true;
            // Uses the field, not the Motor property, so a motor supplied only by a function is
            // not initialized from here.
            if (!(_motor is null))
            {
                _motor._TriggerOnInit();
            }
            base._TriggerDynamicChildrenOnInit();
            OnInit();
        }

        public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.MotorAngleOutput"), null);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();

        private static bool _isRegistered = false;
        /// <summary>
        /// One-time registration under the "Signal.MotorAngleOutput" path, with _initModel passed
        /// as the type's initializer.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("MotorAngleOutput", "MotorAngleOutput", typeof(MotorAngleOutput), ModelPath, _initModel); }

        public class ModelAttributes : PositionScalarOutput.ModelAttributes
        {
            public Attribute motor;

            public ModelAttributes() { }
        }
    }
}
