/*
 * Reports a rigid body's linear velocity as a Vec3 signal output and registers its model type with
 * one attribute, body, typed as a RigidBody. GetData reads the body through the Body property,
 * which returns the stored _body once a value is assigned, or evaluates a bound function on each
 * read. A sentinel makes a read from inside that function not call it again. Construction binds a
 * throwing function to body in _preInitialize, so Body must be assigned or bound before GetData is
 * used, and the Body setter fires an update event with the attribute kept in
 * _ModelAttributes.body.
 */
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using Brick.Math;
using Brick.Physics.Mechanics;


namespace Brick.Signal
{
    /**
        Outputs the velocity of a body as a Vec3
    **/
    public partial class VelocityOutput : Output<Vec3>, IVelocityOutput
    {
        /// <summary>
        /// Only the linear part of the body's kinematics is returned; Body is read once per call,
        /// so a bound function runs once each time.
        /// </summary>
        override public Vec3 GetData()
        {
            return Body.Kinematics.LinearVelocity;
        }

        /// <summary>
        /// body is set by _initModel and passed to the update event when Body is assigned.
        /// </summary>
        new public class ModelAttributes : _Output.ModelAttributes
        {
            public Attribute body;
        }

        #region ModelInfo

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static private Type _modelType;

        public VelocityOutput(Object._OnlyAllocate t)
            : base(t)
        {

        }

        public VelocityOutput()
            : base()
        {
        }

        public object this[string name]
        {
            get
            {
                return base[name];
            }
            set
            {
                base[name] = value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        override public Type _ModelType => ModelType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        override public TypePath _ModelPath => ModelPath;

        public static VelocityOutput Create()
        {
            return ModelType.CreateInstance() as VelocityOutput;
        }

        public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.VelocityOutput"));

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static public VelocityOutput.ModelAttributes _ModelAttributes = new VelocityOutput.ModelAttributes();

        static bool _isRegistered = false;
        /// <summary>
        /// The flag is set before registering, so nested or repeated calls return without
        /// registering again.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("VelocityOutput", "VelocityOutput", typeof(VelocityOutput), ModelPath, _initModel); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get
            {
                registerModel();
                // Only an Uninitialized type is initialized; a type that is Loading or Loaded is
                // returned as it stands.
                if (_modelType.LoadState == LoadState.Uninitialized)
                    _initModel((EntityType)_modelType);

                return _modelType;
            }

        }

        static private void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;

            t.Doc = "Outputs the velocity of a body as a Vec3";
            // Origin is the generic Output over Vec3's model type, matching the Output<Vec3> base.
            t.Origin = (EntityType)_Output.ModelType.GetGenericInstance(Brick.Math.Vec3.ModelType);
            t.CompiledConstructor = typeof(VelocityOutput).GetMethod("_constructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            t.CompiledPreConstructor = typeof(VelocityOutput).GetMethod("_preConstructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            t.CompiledPreInitializer = typeof(VelocityOutput).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            t.CompiledInitializer = typeof(VelocityOutput).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
            // The body attribute is created here, kept for the setter's update event, and added to
            // the type before LoadState becomes Loaded.
            var bodyAttribute = new Attribute()
            {
                Name = Brick.Name.Unsafe("body"),
                Type = Brick.Physics.Mechanics.RigidBody.ModelType,
            };
            _ModelAttributes.body = bodyAttribute;
            t.AddAttribute(bodyAttribute);
            t.LoadState = LoadState.Loaded;
        }

        #endregion //ModelInfo

        #region Members

        /// <summary>
        /// Returns _body directly when no function is bound; otherwise the bound function is called
        /// on every read, not only the first, and its result is written to _body.
        /// </summary>
        public Brick.Physics.Mechanics.RigidBody Body
        {
            get
            {
                if (_bodyFn == null)
                    return _body;
                Func<Brick.Physics.Mechanics.RigidBody> fn = _bodyFn;
                _bodyFn = _circularEvaluationSentinel<Brick.Physics.Mechanics.RigidBody>;  // In case of circular evaluation on first evaluation, circular evaluation sentinel reports where called from after first call has ended
                // A CircularEvaluationException with a Value is rethrown, wrapped with the body
                // model element; one with a null Value is swallowed and the last stored _body is
                // returned. Other exceptions propagate, and finally restores fn in every case.
                try
                {
                    _body = fn();
                }
                catch(CircularEvaluationException ex) { if(ex.Value!=null) throw new CircularEvaluationException(_bodyModel, ex);}
                finally { _bodyFn = fn; } // In case of circular evaluation, the TerminatorException may be thrown. Removing the function, instead of setting it to null, makes the value undefined but not default
                return _body;
            }
            set
            {
                // Clearing the function first means later reads return this value without
                // evaluation; listeners for the body attribute are then notified, with null passed
                // if _ModelAttributes is null.
                _bodyFn = null;
                _body = value;
                _triggerUpdateEvent(_ModelAttributes?.body);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _bodyModel
        {
            // Looks up the model element named body; the result is null when this instance has no
            // model value.
            get => _ModelValue?.LocateElement(Brick.Name.Unsafe("body"));
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _bodyIsDefault
        {
            get
            {
                // A missing model element counts as default.
                var mdefault = _bodyModel;
                return mdefault == null || mdefault.IsDefault;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _bodyIsUndefined
        {
            // True only while the throwing marker bound by _preInitialize is in place; assigning
            // Body or binding another function makes it false.
            get => _bodyFn == _undefinedFn_body;
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public RigidBody _body;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<RigidBody> _bodyFn;

        #endregion //Members

        #region Instantiation

        public static VelocityOutput _preConstructor()
        {
            //Initialize the instance with no fields set
            var instance = new VelocityOutput(Object.OnlyAllocate)
            {
                _ModelValue = (EntityValue)ModelType.DefaultValue
            };

            instance._preInitialize(); //Set all fields to their default value or null unless already set

            //Instance returned without defaults initialized.
            return instance;
        }

        public static VelocityOutput _constructor()
        {
            var instance = _preConstructor();

            instance._initialize();   //Now set all non-modifiable default fields
            instance._TriggerOnInit();

            return instance;
        }

        #endregion //Instantiation

        #region Initialization

        new public void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        new public void _preInitialize()
        {
            base._preInitialize();
            // Marks body as undefined, so reading Body before it is assigned throws from
            // _undefinedFn_body instead of returning null.
            _bodyFn = _undefinedFn_body;
        }      

        new public void _initialize()
        {
            base._initialize();
        }

        /// <summary>
        /// Bound by _preInitialize; its exception surfaces from Body and therefore from GetData.
        /// </summary>
        public static Brick.Physics.Mechanics.RigidBody _undefinedFn_body()
        {
            throw new Exception("Signal.VelocityOutput.body is undefined");
        }

        #endregion //Initialization

        public override void _TriggerOnInit()
        {
            if (_initialized)
                return;

            _initialized = true;

            // Cascades through the stored field, so a body known only through a bound function
            // that has not yet been read is skipped.
            _body?._TriggerOnInit();

            base._TriggerDynamicChildrenOnInit();

            OnInit();
        }
    }
}
