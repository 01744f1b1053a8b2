/*
 * Registers a compiled model type for TorqueVectorOutput, derived from ConnectorVectorOutput, and
 * supplies the construction path the model system calls. ModelType registers the type through
 * _BrickModule on first use and fills it with _initModel. That method points the type's
 * constructor, pre-constructor and initializer slots at this class's methods by reflection.
 * _constructor builds an instance in three steps: _preConstructor allocates with no fields set and
 * attaches the model's default value, _initialize sets defaults, and _TriggerOnInit initializes
 * the connector, the reference body and any dynamic children once before calling OnInit.
 */
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using Brick.Math;
using Brick.Physics;


namespace Brick.Signal
{
    /**
        Outputs the torque vector of an AttachmentPairConnector.
        onlyMainInteraction as true, will ignore the other interactions.
        onlyMainInteraction as false, will include the other interactions.
    **/
    public partial class TorqueVectorOutput : ConnectorVectorOutput, ITorqueVectorOutput
    {
        /// <summary>
        /// Declares no attributes of its own; it hides the base nested type so _ModelAttributes is
        /// typed for this class while keeping the inherited attribute fields.
        /// </summary>
        new public class ModelAttributes : ConnectorVectorOutput.ModelAttributes
        {
        }

        #region ModelInfo

        /// <summary>
        /// Holds what RegisterCompiledType returned; it is null until registerModel first runs,
        /// which every ModelType read makes sure of.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static private Type _modelType;

        /// <summary>
        /// Allocation-only path used by _preConstructor: the marker goes to the base so fields are
        /// left for _preInitialize and _initialize to set.
        /// </summary>
        public TorqueVectorOutput(Object._OnlyAllocate t)
            : base(t)
        {

        }

        public TorqueVectorOutput()
            : base()
        {
        }

        /// <summary>
        /// Forwards named member access to the base indexer unchanged.
        /// </summary>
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

        /// <summary>
        /// Instance route to the static ModelType, so reading it on any instance also runs
        /// registration.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        override public Type _ModelType => ModelType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        override public TypePath _ModelPath => ModelPath;

        /// <summary>
        /// Builds through the registered model type rather than new; the as cast yields null if
        /// CreateInstance returns some other type.
        /// </summary>
        public static TorqueVectorOutput Create()
        {
            return ModelType.CreateInstance() as TorqueVectorOutput;
        }

        public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.TorqueVectorOutput"));

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static public TorqueVectorOutput.ModelAttributes _ModelAttributes = new TorqueVectorOutput.ModelAttributes();

        static bool _isRegistered = false;
        /// <summary>
        /// The flag is set before RegisterCompiledType runs, so a call made while registration is
        /// in progress returns at once instead of registering a second time.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("TorqueVectorOutput", "TorqueVectorOutput", typeof(TorqueVectorOutput), ModelPath, _initModel); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            // Every read goes through registration, and only an Uninitialized type is initialized, so a
            // type that is Loading or Loaded is returned as it stands.
            get
            {
                registerModel();
                if (_modelType.LoadState == LoadState.Uninitialized)
                    _initModel((EntityType)_modelType);

                return _modelType;
            }

        }

        /// <summary>
        /// Passed to RegisterCompiledType as the initializer, and also called directly by ModelType
        /// when the type is still Uninitialized.
        /// </summary>
        static private void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            // Marked Loading before any field is filled, so a nested ModelType read during setup
            // sees a non-Uninitialized state and does not start a second initialization.
            t.LoadState = LoadState.Loading;

            t.Doc = "Outputs the torque vector of an AttachmentPairConnector. onlyMainInteraction as true, will ignore the other interactions. onlyMainInteraction as false, will include the other interactions.";
            // Reading the base ModelType may register and initialize ConnectorVectorOutput first;
            // Origin must be set before its DefaultValue is copied further down.
            t.Origin = (EntityType)ConnectorVectorOutput.ModelType;
            // The four slots are looked up by name through reflection, static for the two
            // constructors and instance for the two initializers; renaming any of those methods
            // makes GetMethod return null for that slot.
            t.CompiledConstructor = typeof(TorqueVectorOutput).GetMethod("_constructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            t.CompiledPreConstructor = typeof(TorqueVectorOutput).GetMethod("_preConstructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            t.CompiledPreInitializer = typeof(TorqueVectorOutput).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            t.CompiledInitializer = typeof(TorqueVectorOutput).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // The default value builds instances with the same _constructor, both as a delegate
            // and as a LINQ expression that calls the compiled constructor.
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
            t.LoadState = LoadState.Loaded;
        }

        #endregion //ModelInfo

        #region Instantiation

        public static TorqueVectorOutput _preConstructor()
        {
            //Initialize the instance with no fields set
            var instance = new TorqueVectorOutput(Object.OnlyAllocate)
            {
                _ModelValue = (EntityValue)ModelType.DefaultValue
            };

            instance._preInitialize(); //Set all fields to their default value or null unless already set

            //Instance returned without defaults initialized.
            return instance;
        }

        /// <summary>
        /// Full construction: pre-construct, set defaults, then run the init cascade, so OnInit
        /// sees initialized fields.
        /// </summary>
        public static TorqueVectorOutput _constructor()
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
        }      

        new public void _initialize()
        {
            base._initialize();
        }

        #endregion //Initialization

        /// <summary>
        /// _initialized is set before children are visited, so a repeated call, or a cycle that
        /// leads back to this instance, returns without running OnInit a second time.
        /// </summary>
        public override void _TriggerOnInit()
        {
            if (_initialized)
                return;

            _initialized = true;

            // Either reference may be unset; each one that is present is initialized before this
            // instance's OnInit.
            _connector?._TriggerOnInit();
            _referenceRigidBody?._TriggerOnInit();

            base._TriggerDynamicChildrenOnInit();

            OnInit();
        }
    }

    public interface ITorqueVectorOutput : IConnectorVectorOutput
    {

    }
}
