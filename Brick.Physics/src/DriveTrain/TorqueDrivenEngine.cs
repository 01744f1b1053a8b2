/*
 * Defines a rotating one-dimensional body driven by a torque value, with a configurable initial
 * torque and an output gear attachment, and registers it with the module as a model type. The
 * model defaults initialTorque to 0 and gives outputAttachment a default gear attachment with sign
 * 1 and name outputAttachment. During construction the attachment is first marked undefined, then
 * replaced in _initialize by a freshly built default. The init trigger then initializes children
 * before OnInit copies InitialTorque into Torque. Both attributes are held either as a stored
 * value or as a lazily evaluated function protected against re-entrant evaluation.
 */
using System.ComponentModel;
using Brick.Scene;

namespace Brick.Physics.DriveTrain
{
    public partial class TorqueDrivenEngine : RotatingBody1D, ITorqueDrivenEngine
    {
        #region Static

        /// <summary>
        /// Set by registerModel, and returned by ModelType once model setup has run.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Type _modelType;
        public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.DriveTrain.TorqueDrivenEngine"), null);

        /// <summary>
        /// Makes registerModel idempotent; the flag is set before registering, so re-entrant calls
        /// return early.
        /// </summary>
        private static bool _isRegistered = false;
        /// <summary>
        /// Passes _initModel along with the registration so the model can be built when ModelType
        /// first finds it uninitialized.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("DriveTrain.TorqueDrivenEngine", "TorqueDrivenEngine", typeof(TorqueDrivenEngine), ModelPath, _initModel); }

        /// <summary>
        /// Descriptors filled in by _initModel and passed by the property setters to
        /// _triggerUpdateEvent.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static new ModelAttributes _ModelAttributes = new ModelAttributes();

        public new class ModelAttributes : RotatingBody1D.ModelAttributes
        {
            public Attribute initialTorque;
            public Attribute outputAttachment;

            public ModelAttributes()
            {

            }


        }

        /// <summary>
        /// Creates an instance through the registered model type; the as cast yields null if the
        /// result is not this class.
        /// </summary>
        public static TorqueDrivenEngine Create()
        {
            return ModelType.CreateInstance() as TorqueDrivenEngine;
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        new public static Type ModelType
        {
            get
            {
                // Registration must come first so that _modelType is non-null before its load
                // state is read.
                registerModel();
	            // Setup runs only while the type is uninitialized; _initModel sets Loading at once
	            // and Loaded at the end, so this branch runs a single time.
	            if (_modelType.LoadState == LoadState.Uninitialized)
                {
                    _initModel(_modelType as EntityType);
                }
                return _modelType;
            }
        }

        /// <summary>
        /// Builds the entity type's model: its origin, the lifecycle methods found by name through
        /// reflection, a default value produced by _constructor, and the initialTorque and
        /// outputAttachment attributes.
        /// </summary>
        private static void _initModel(EntityType t)
        {
                    t.lDebug("Register compiled model");
                    // Switching away from Uninitialized first keeps a read of ModelType during
                    // setup from starting setup again.
                    t.LoadState = LoadState.Loading;
                    t.Doc = "An engine which takes a torque input";
                    // Links this model to the RotatingBody1D model; the default value's origin
                    // below is taken from it.
                    t.Origin = RotatingBody1D.ModelType as EntityType;
                    // Lookups by name: renaming any of the four lifecycle methods would leave the
                    // matching entry null.
                    t.CompiledConstructor = typeof(TorqueDrivenEngine).GetMethod("_constructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                    t.CompiledPreConstructor = typeof(TorqueDrivenEngine).GetMethod("_preConstructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                    t.CompiledPreInitializer = typeof(TorqueDrivenEngine).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    t.CompiledInitializer = typeof(TorqueDrivenEngine).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    // The default value is produced by _constructor, and the same parameterless
                    // call is also stored as an expression tree.
                    t.DefaultValue.ValFn = _constructor;
                    t.DefaultValue.Scope = t.Scope;
                    t.DefaultValue.Origin = t.Origin.DefaultValue;
                    t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);

                    // Declares initialTorque as a real attribute with a default of 0, which
                    // matches the default(double) that _preInitialize stores.
                    var a_initialTorque = new Attribute()
                    {
                        Name = Brick.Name.Unsafe(@"initialTorque"),
                        Type = _Real.ModelType
                    };
                    _ModelAttributes.initialTorque = a_initialTorque;
                    a_initialTorque.Value = _Real.ModelType.CreateValue();
                    a_initialTorque.Value.Val = 0;
                    a_initialTorque.Value.Name = Brick.Name.Unsafe(@"initialTorque");
                    t.AddAttribute(a_initialTorque);
                    // The outputAttachment default is a full GearAttachment value, not a null,
                    // built from GearAttachment's own default and constructor.
                    var a_outputAttachment = new Attribute()
                    {
                        Name = Brick.Name.Unsafe(@"outputAttachment"),
                        Type = GearAttachment.ModelType
                    };
                    _ModelAttributes.outputAttachment = a_outputAttachment;
                    a_outputAttachment.Value = GearAttachment.ModelType.CreateValue();
                    a_outputAttachment.Value.Name = Brick.Name.Unsafe(@"outputAttachment");
                    (a_outputAttachment.Value).Origin = GearAttachment.ModelType.DefaultValue;
                    (a_outputAttachment.Value).LinqCompiledInitializer = new System.Func<GearAttachment>(GearAttachment._constructor);
                    // The model default's sign of 1 and name outputAttachment match the values
                    // that _default_outputAttachment writes into the live object.
                    var v_a_outputAttachment_sign = _Real.ModelType.CreateValue();
                    v_a_outputAttachment_sign.Val = 1;
                    v_a_outputAttachment_sign.Name = Brick.Name.Unsafe(@"sign");
                    ((EntityValue)a_outputAttachment.Value).Set(Brick.Name.Unsafe(@"sign"), v_a_outputAttachment_sign);
                    var v_a_outputAttachment_name = _String.ModelType.CreateValue();
                    v_a_outputAttachment_name.Val = "outputAttachment";
                    v_a_outputAttachment_name.Name = Brick.Name.Unsafe(@"name");
                    ((EntityValue)a_outputAttachment.Value).Set(Brick.Name.Unsafe(@"name"), v_a_outputAttachment_name);
                    t.AddAttribute(a_outputAttachment);
                    // Marks setup as complete, so ModelType never calls _initModel for this type
                    // again.
                    t.LoadState = LoadState.Loaded;
        }
        #endregion

        #region Fields

        /// <summary>
        /// Plain auto-property with no model attribute; it receives InitialTorque once, in OnInit.
        /// </summary>
        public double Torque { get; set; }

        /// <summary>
        /// Stored initial torque, returned while _initialTorqueFn is null.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public double _initialTorque;
        /// <summary>
        /// When non-null, every read of InitialTorque calls this function and caches the result in
        /// _initialTorque.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<double> _initialTorqueFn;
        /// <summary>
        /// Stored output attachment, returned while _outputAttachmentFn is null.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public GearAttachment _outputAttachment;
        /// <summary>
        /// Holds the undefined thrower between _preInitialize and _initialize, null after
        /// _initialize, or a function that computes the attachment.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<GearAttachment> _outputAttachmentFn;

        #endregion

        #region Methods
        /// <summary>
        /// Runs once, from _TriggerOnInit, after the attachments and dynamic children have been
        /// initialized.
        /// </summary>
        public override void OnInit()
        {
            base.OnInit();

            // Copies the value a single time. For example, if InitialTorque reads 5 at init,
            // Torque becomes 5, and later changes to InitialTorque do not reach Torque through
            // this code.
            Torque = InitialTorque;
        }


        #endregion

        #region Allocators

        /// <summary>
        /// Allocation-only constructor used by _preConstructor, which then runs _preInitialize
        /// itself.
        /// </summary>
        public TorqueDrivenEngine(Object._OnlyAllocate a) : base(a)
        {
        }

        public TorqueDrivenEngine()
        {
        }

        /// <summary>
        /// Hides the base indexer with one that forwards reads and writes unchanged.
        /// </summary>
        new public object this[string name]
        {
            get { return base[name]; }
            set { base[name] = value; }
        }

        /// <summary>
        /// Delegates to the base allocator and adds nothing of its own.
        /// </summary>
        public void _defaultAllocator()
            {base._defaultAllocator();
}




        #endregion

        #region InstanceProperties

          public double InitialTorque
        {
            get
            {
                // With no function bound, the stored value is returned, which is 0 after
                // _preInitialize.
                if (this._initialTorqueFn == null) return this._initialTorque;
                else
                {
                    var f = _initialTorqueFn;
                    // The field points at the sentinel while f runs, so a nested read of
                    // InitialTorque from inside f calls the sentinel and never re-enters f.
                    _initialTorqueFn = _circularEvaluationSentinel<double>;
                    // A circular-evaluation exception that carries a value is rethrown wrapped
                    // with this attribute's model element; finally rebinds f on success and on
                    // failure.
                    try { _initialTorque = f(); }
                    catch (CircularEvaluationException e) when (e.Value != null) { throw new CircularEvaluationException(_initialTorqueModel, e); }
                    finally { _initialTorqueFn = f; }
                    // The result is cached, but f stays bound, so the next read evaluates f again.
                    return _initialTorque;
                }
            }

            set
            {
                // The function is dropped first so the assigned value sticks instead of being
                // recomputed on the next read.
                this._initialTorqueFn = null;
                this._initialTorque = value;
                this._triggerUpdateEvent(_ModelAttributes?.initialTorque);
            }

        }

        /// <summary>
        /// Finds the initialTorque element in this object's model value; returns null when there is
        /// no model value.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Value _initialTorqueModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe(@"initialTorque")); } }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _initialTorqueIsDefault
        {
            // Counts as default when no model element exists, or when the element reports itself
            // as default.
            get { return (_initialTorqueModel == null || _initialTorqueModel.IsDefault); }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _initialTorqueIsUndefined
        {
            // True only while the bound function is _undefinedFn_initialTorque; _preInitialize
            // binds null, so this is false after construction.
            get { return this._initialTorqueFn == _undefinedFn_initialTorque; }
        }

        public GearAttachment OutputAttachment
        {
            get
            {
                // Follows the same lazy evaluation, sentinel and setter rules as InitialTorque,
                // applied to the output attachment.
                if (this._outputAttachmentFn == null) return this._outputAttachment;
                else
                {
                    var f = _outputAttachmentFn;
                    _outputAttachmentFn = _circularEvaluationSentinel<GearAttachment>;
                    try { _outputAttachment = f(); }
                    catch (CircularEvaluationException e) when (e.Value != null) { throw new CircularEvaluationException(_outputAttachmentModel, e); }
                    finally { _outputAttachmentFn = f; }
                    return _outputAttachment;
                }
            }

            set
            {
                this._outputAttachmentFn = null;
                this._outputAttachment = value;
                this._triggerUpdateEvent(_ModelAttributes?.outputAttachment);
            }

        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Value _outputAttachmentModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe(@"outputAttachment")); } }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _outputAttachmentIsDefault
        {
            get { return (_outputAttachmentModel == null || _outputAttachmentModel.IsDefault); }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _outputAttachmentIsUndefined
        {
            // True between _preInitialize and _initialize, because _preInitialize binds exactly
            // this thrower.
            get { return this._outputAttachmentFn == _undefinedFn_outputAttachment; }
        }

        /// <summary>
        /// Gives instance access to the static ModelType, so reading it can trigger registration
        /// and model setup.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
          public override Type _ModelType
        {
            get
            {
                return ModelType;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
          public override TypePath _ModelPath
        {
            get
            {
                return ModelPath;
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Allocates the object, points its model value at the type's default value, and
        /// pre-initializes it; _initialize and the init trigger still have to follow.
        /// </summary>
        public static TorqueDrivenEngine _preConstructor()
        {
            var c = new TorqueDrivenEngine(Brick.Object.OnlyAllocate) { _ModelValue = ModelType.DefaultValue as EntityValue };
            c._preInitialize();
            return c;
        }
        /// <summary>
        /// Full construction order is pre-construct, initialize, then trigger OnInit; _initModel
        /// installs this method as the default value's function.
        /// </summary>
        public static TorqueDrivenEngine _constructor()
        {
            var c = TorqueDrivenEngine._preConstructor();
            c._initialize();
            c._TriggerOnInit();
            return c;
        }

        /// <summary>
        /// After the base resets its own fields, initial torque becomes 0 with no function, and the
        /// output attachment is marked undefined until _initialize runs.
        /// </summary>
        public void _preInitialize()
            {base._preInitialize();
_initialTorque = default(double);
            _initialTorqueFn = null;
            // Reading OutputAttachment at this point would throw, because the undefined thrower is
            // bound.
            _outputAttachmentFn = _undefinedFn_outputAttachment;
}

        /// <summary>
        /// Replaces the undefined marker with a real default attachment before base._initialize
        /// runs, so the attachment already exists when the base initializer executes.
        /// </summary>
        public void _initialize()
        {
            // Acts only if the attachment is still undefined; an attachment bound or set after
            // _preInitialize is left as it is.
            if (_outputAttachmentFn == _undefinedFn_outputAttachment)
            {
                _outputAttachmentFn = null;
                // Passing the default null makes _default_outputAttachment build a new attachment,
                // with sign 1 and name outputAttachment.
                _outputAttachment = _default_outputAttachment(this, default(GearAttachment));
            }base._initialize();
}

        /// <summary>
        /// Bound as initialTorque's function to mark it undefined; reading the property then throws
        /// this exception.
        /// </summary>
        public static double _undefinedFn_initialTorque()
        {
            throw new System.Exception("Physics.DriveTrain.TorqueDrivenEngine.initialTorque is undefined");
        }

        /// <summary>
        /// Bound by _preInitialize to mark the output attachment undefined; a read before
        /// _initialize throws this exception.
        /// </summary>
        public static GearAttachment _undefinedFn_outputAttachment()
        {
            throw new System.Exception("Physics.DriveTrain.TorqueDrivenEngine.outputAttachment is undefined");
        }

        /// <summary>
        /// Returns an attachment with sign 1.0 and name outputAttachment. A non-null argument is
        /// reused: one with sign -1 and name x comes back as the same object with sign 1.0 and name
        /// outputAttachment.
        /// </summary>
        public static GearAttachment _default_outputAttachment(TorqueDrivenEngine _this, GearAttachment _val)
        {
            // A new attachment is pre-constructed and initialized here but not triggered; the
            // engine's _TriggerOnInit triggers it later because it is then non-null.
            if ( _val is null )
            {
                _val = GearAttachment._preConstructor();
                _val._initialize();
            }
            // Clearing each function first makes the stored sign and name take effect, instead of
            // being recomputed on read.
            _val._signFn = null;
            _val._sign = 1.0;
            _val._nameFn = null;
            _val._name = "outputAttachment";
            return _val;
        }

          /// <summary>
          /// Runs at most once per instance because of the _initialized flag. The transform, local
          /// transform, mass properties, kinematics and output attachment are triggered when
          /// non-null, then dynamic children, and OnInit runs last.
          /// </summary>
          public override void _TriggerOnInit()
        {
            if (_initialized) return;
            _initialized = true;
if (_transform != null) _transform._TriggerOnInit();
if (_localTransform != null) _localTransform._TriggerOnInit();
if (_massProperties != null) _massProperties._TriggerOnInit();
if (_kinematics != null) _kinematics._TriggerOnInit();
if (_outputAttachment != null) _outputAttachment._TriggerOnInit();
base._TriggerDynamicChildrenOnInit();
            // Runs after every child has been triggered, so OnInit can rely on initialized
            // children when it reads InitialTorque.
            this.OnInit();
        }

        #endregion
    }
}
