/*
 * Defines a torque-converter interaction that joins an input and an output gear attachment, and
 * registers itself with the module as a model type. Reading ModelType registers the type once and,
 * while the type is still uninitialized, builds its attribute table and default value.
 * Construction then runs allocation, pre-initialization, initialization and the init trigger, in
 * that order. Each attachment is held either as a stored value or as a function evaluated on every
 * read, with protection against re-entrant evaluation. Setting an attachment drops its function
 * and raises an update event for the matching attribute.
 */
using System.ComponentModel;


namespace Brick.Physics.DriveTrain
{
    public partial class TorqueConverterInteraction : Interaction, ITorqueConverterInteraction
    {
        #region Static

        /// <summary>
        /// Set by registerModel, and returned by ModelType once model setup has run.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Type _modelType;
        public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.DriveTrain.TorqueConverterInteraction"), null);

        /// <summary>
        /// Makes registerModel idempotent; without it, a second call would register the type again.
        /// </summary>
        private static bool _isRegistered = false;
        /// <summary>
        /// The flag is set before RegisterCompiledType is called, so a re-entrant call during
        /// registration returns early. _initModel is passed along so the model can be filled in
        /// later.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("DriveTrain.TorqueConverterInteraction", "TorqueConverterInteraction", typeof(TorqueConverterInteraction), ModelPath, _initModel); }

        /// <summary>
        /// Holds the attribute descriptors that _initModel fills in; the property setters pass
        /// these descriptors to _triggerUpdateEvent.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static new ModelAttributes _ModelAttributes = new ModelAttributes();

        public new class ModelAttributes : Interaction.ModelAttributes
        {
            public Attribute inputAttachment;
            public Attribute outputAttachment;

            public ModelAttributes()
            {

            }


        }

        /// <summary>
        /// Creates an instance through the registered model type; the as cast yields null if that
        /// type produces something other than this class.
        /// </summary>
        public static TorqueConverterInteraction Create()
        {
            return ModelType.CreateInstance() as TorqueConverterInteraction;
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        new public static Type ModelType
        {
            get
            {
                // Registration comes first so that _modelType is set before its load state is
                // read.
                registerModel();
	            // Setup runs only while the type is uninitialized; _initModel moves it through
	            // Loading to Loaded, so later reads skip this branch.
	            if (_modelType.LoadState == LoadState.Uninitialized)
                {
                    _initModel(_modelType as EntityType);
                }
                return _modelType;
            }
        }

        /// <summary>
        /// Fills in the entity type: its origin, the four lifecycle methods found by reflection, a
        /// default value built by _constructor, two attachment attributes and a default interaction
        /// type string.
        /// </summary>
        private static void _initModel(EntityType t)
        {
                    t.lDebug("Register compiled model");
                    // Loading is not Uninitialized, so a read of ModelType during setup does not
                    // start setup a second time.
                    t.LoadState = LoadState.Loading;
                    t.Doc = "";
                    // Links this model to the Interaction base model; the default value's origin
                    // set below depends on this link.
                    t.Origin = Interaction.ModelType as EntityType;
                    // These are lookups by name, so renaming _constructor, _preConstructor,
                    // _preInitialize or _initialize would leave the matching entry null.
                    t.CompiledConstructor = typeof(TorqueConverterInteraction).GetMethod("_constructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                    t.CompiledPreConstructor = typeof(TorqueConverterInteraction).GetMethod("_preConstructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                    t.CompiledPreInitializer = typeof(TorqueConverterInteraction).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    t.CompiledInitializer = typeof(TorqueConverterInteraction).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    // The default value is produced by calling _constructor, and the same
                    // parameterless call is also stored as an expression tree.
                    t.DefaultValue.ValFn = _constructor;
                    t.DefaultValue.Scope = t.Scope;
                    t.DefaultValue.Origin = t.Origin.DefaultValue;
                    t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);

                    // Both attachment attributes are typed as GearAttachment and default to a
                    // typed null, so a fresh model has no attachments.
                    var a_inputAttachment = new Attribute()
                    {
                        Name = Brick.Name.Unsafe(@"inputAttachment"),
                        Type = GearAttachment.ModelType
                    };
                    _ModelAttributes.inputAttachment = a_inputAttachment;
                    a_inputAttachment.Value = new Null(GearAttachment.ModelType);
                    a_inputAttachment.Value.Name = Brick.Name.Unsafe(@"inputAttachment");
                    t.AddAttribute(a_inputAttachment);
                    var a_outputAttachment = new Attribute()
                    {
                        Name = Brick.Name.Unsafe(@"outputAttachment"),
                        Type = GearAttachment.ModelType
                    };
                    _ModelAttributes.outputAttachment = a_outputAttachment;
                    a_outputAttachment.Value = new Null(GearAttachment.ModelType);
                    a_outputAttachment.Value.Name = Brick.Name.Unsafe(@"outputAttachment");
                    t.AddAttribute(a_outputAttachment);

                    // Overrides the inherited interactionType default with TorqueConverter, which
                    // matches the field value that _preInitialize sets.
                    var v_interactionType = _String.ModelType.CreateValue();
                    v_interactionType.Val = "TorqueConverter";
                    v_interactionType.Name = Brick.Name.Unsafe(@"interactionType");
                    t.DefaultValue.Set(Brick.Name.Unsafe(@"interactionType"), v_interactionType);
                    // Marks setup as complete, so ModelType never calls _initModel for this type
                    // again.
                    t.LoadState = LoadState.Loaded;
        }
        #endregion

        #region Fields

        /// <summary>
        /// The stored input attachment, returned directly while _inputAttachmentFn is null.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public GearAttachment _inputAttachment;
        /// <summary>
        /// When non-null, every read of InputAttachment calls this function and overwrites
        /// _inputAttachment with its result.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<GearAttachment> _inputAttachmentFn;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public GearAttachment _outputAttachment;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<GearAttachment> _outputAttachmentFn;

        /// <summary>
        /// These are plain auto-properties: _initModel does not register them as model attributes,
        /// and they have no function-backed evaluation.
        /// </summary>
        public ObjList<TorqueConverterConnector.EfficiencyVelRatioPair> EfficiencyList { get; set; }

        public ObjList<TorqueConverterConnector.GeometryFactorVelRatioPair> GeometryFactorList { get; set; }

        public double PumpDiameter { get; set; }

        public double OilDensity { get; set; }

        public bool LockUpEnable { get; set; }

        public double LockUpTime { get; set; }

        #endregion

        #region Allocators

        /// <summary>
        /// Allocation-only constructor used by _preConstructor, which runs _preInitialize itself
        /// afterwards.
        /// </summary>
        public TorqueConverterInteraction(Object._OnlyAllocate a) : base(a)
        {
        }

        public TorqueConverterInteraction()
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


        public GearAttachment InputAttachment
        {
            get
            {
                // With no function bound, the stored value is returned as it is, including null.
                if (this._inputAttachmentFn == null) return this._inputAttachment;
                else
                {
                    var f = _inputAttachmentFn;
                    // The function is kept in f while the field points at the sentinel, so a read
                    // of this property from inside f calls the sentinel instead of f again.
                    _inputAttachmentFn = _circularEvaluationSentinel<GearAttachment>;
                    // A circular-evaluation exception that carries a value is rethrown wrapped
                    // with this attribute's model element, adding one link for each property on
                    // the cycle. The finally block always rebinds f.
                    try { _inputAttachment = f(); }
                    catch (CircularEvaluationException e) when (e.Value != null) { throw new CircularEvaluationException(_inputAttachmentModel, e); }
                    finally { _inputAttachmentFn = f; }
                    // The result is cached in the field, but f stays bound, so every read runs it
                    // again.
                    return _inputAttachment;
                }
            }

            set
            {
                // The function is dropped first so the stored value takes effect; otherwise the
                // next read would recompute the attachment and overwrite it.
                this._inputAttachmentFn = null;
                this._inputAttachment = value;
                // Notifies listeners, passing the inputAttachment descriptor from the static
                // attribute table.
                this._triggerUpdateEvent(_ModelAttributes?.inputAttachment);
            }

        }

        /// <summary>
        /// Finds the element named inputAttachment in this object's model value; returns null when
        /// there is no model value.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Value _inputAttachmentModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe(@"inputAttachment")); } }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _inputAttachmentIsDefault
        {
            // Counts as default when no model element exists, or when the element reports itself
            // as default.
            get { return (_inputAttachmentModel == null || _inputAttachmentModel.IsDefault); }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _inputAttachmentIsUndefined
        {
            // True only while the bound function is the thrower below; _preInitialize binds null,
            // so a freshly built instance reports false.
            get { return this._inputAttachmentFn == _undefinedFn_inputAttachment; }
        }

        public GearAttachment OutputAttachment
        {
            get
            {
                // Follows the same lazy evaluation, sentinel and setter rules as InputAttachment,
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
            get { return this._outputAttachmentFn == _undefinedFn_outputAttachment; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Allocates the object, points its model value at the type's default value, then
        /// pre-initializes its fields; the caller must still run _initialize and the init trigger.
        /// </summary>
        public static TorqueConverterInteraction _preConstructor()
        {
            var c = new TorqueConverterInteraction(Brick.Object.OnlyAllocate) { _ModelValue = ModelType.DefaultValue as EntityValue };
            c._preInitialize();
            return c;
        }
        /// <summary>
        /// Full construction order is pre-construct, initialize, then trigger OnInit; _initModel
        /// installs this method as the default value's function.
        /// </summary>
        public static TorqueConverterInteraction _constructor()
        {
            var c = TorqueConverterInteraction._preConstructor();
            c._initialize();
            c._TriggerOnInit();
            return c;
        }

        /// <summary>
        /// After the base resets its own fields, this sets both attachments to null with no
        /// function bound and sets the interaction type to TorqueConverter.
        /// </summary>
        public void _preInitialize()
            {base._preInitialize();
_inputAttachment = default(GearAttachment);
            _inputAttachmentFn = null;
             _outputAttachment = default(GearAttachment);
            _outputAttachmentFn = null;
            _interactionType = "TorqueConverter";
            _interactionTypeFn = null;
}

        /// <summary>
        /// Adds nothing beyond the base initializer.
        /// </summary>
        public void _initialize()
        {base._initialize();
}

        /// <summary>
        /// Bound as an attachment's function to mark it undefined; reading the property then throws
        /// this exception.
        /// </summary>
        public static GearAttachment _undefinedFn_inputAttachment()
        {
            throw new System.Exception("Physics.DriveTrain.TorqueConverterInteraction.inputAttachment is undefined");
        }

        public static GearAttachment _undefinedFn_outputAttachment()
        {
            throw new System.Exception("Physics.DriveTrain.TorqueConverterInteraction.outputAttachment is undefined");
        }

          /// <summary>
          /// Runs at most once per instance because of the _initialized flag. Non-null attachments
          /// are triggered first, then dynamic children, then this object's OnInit, so children are
          /// initialized before it.
          /// </summary>
          public override void _TriggerOnInit()
        {
            if (_initialized) return;
            _initialized = true;
if (_inputAttachment != null) _inputAttachment._TriggerOnInit();
if (_outputAttachment != null) _outputAttachment._TriggerOnInit();
base._TriggerDynamicChildrenOnInit();
            OnInit();
        }

        #endregion
    }
}
