/*
 * Provides a Vec3 signal output whose value is pushed in from outside rather than computed.
 * UpdateData stores a vector in a private field and GetData returns it. The rest registers the
 * model type, whose origin is the generic Output over Vec3 and which has no attributes of its own.
 * It also wires the construction path: _preConstructor allocates and pre-initializes, _initialize
 * sets defaults, and _TriggerOnInit runs the one-time init. The cached vector is not a model
 * attribute, so it sits outside the model value and its changes raise no update event.
 */
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using Brick.Math;


namespace Brick.Signal
{
    /**
        Outputs a Vec3. Data is expected to be to be computed externally, updated by the UpdateData function and cached in local variable.
    **/
    public partial class VectorOutput : Output<Vec3>, IVectorOutput
    {
        /// <summary>
        /// Starts as a freshly constructed Vec3, which is what GetData returns before any
        /// UpdateData call.
        /// </summary>
        private Vec3 _data = new Vec3();
        /// <summary>
        /// No computation here: returns whatever UpdateData last stored.
        /// </summary>
        override public Vec3 GetData()
        {
            return _data;
        }

        /**
            Updates data for the output caching internally.
        **/
        public void UpdateData(Vec3 newValue)
        {
            // Replaces the cached value only; no update event is triggered and the value is not
            // checked.
            _data = newValue;
        }


        /// <summary>
        /// Declares no attributes; it exists so _ModelAttributes is typed for this class.
        /// </summary>
        new public class ModelAttributes : _Output.ModelAttributes
        {
        }

        #region ModelInfo

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static private Type _modelType;

        public VectorOutput(Object._OnlyAllocate t)
            : base(t)
        {

        }

        public VectorOutput()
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

        /// <summary>
        /// The as cast yields null if CreateInstance produces some other type.
        /// </summary>
        public static VectorOutput Create()
        {
            return ModelType.CreateInstance() as VectorOutput;
        }

        public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.VectorOutput"));

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static public VectorOutput.ModelAttributes _ModelAttributes = new VectorOutput.ModelAttributes();

        static bool _isRegistered = false;
        /// <summary>
        /// Guarded by a flag set before registering, so nested or repeated calls return at once.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("VectorOutput", "VectorOutput", typeof(VectorOutput), ModelPath, _initModel); }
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

            t.Doc = "Outputs a Vec3. Data is expected to be to be computed externally, updated by the UpdateData function and cached in local variable.";
            // Origin is the generic Output type instantiated with Vec3's model type, matching the
            // Output<Vec3> base.
            t.Origin = (EntityType)_Output.ModelType.GetGenericInstance(Brick.Math.Vec3.ModelType);
            t.CompiledConstructor = typeof(VectorOutput).GetMethod("_constructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            t.CompiledPreConstructor = typeof(VectorOutput).GetMethod("_preConstructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            t.CompiledPreInitializer = typeof(VectorOutput).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            t.CompiledInitializer = typeof(VectorOutput).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // The default value constructs through _constructor, both as a delegate and as a LINQ
            // call expression.
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
            t.LoadState = LoadState.Loaded;
        }

        #endregion //ModelInfo

        #region Instantiation

        /// <summary>
        /// Reads ModelType, which registers and initializes the type if needed, so DefaultValue
        /// exists before it is attached.
        /// </summary>
        public static VectorOutput _preConstructor()
        {
            //Initialize the instance with no fields set
            var instance = new VectorOutput(Object.OnlyAllocate)
            {
                _ModelValue = (EntityValue)ModelType.DefaultValue
            };

            instance._preInitialize(); //Set all fields to their default value or null unless already set

            //Instance returned without defaults initialized.
            return instance;
        }

        public static VectorOutput _constructor()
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
        /// There are no attribute references to cascade into, so only dynamic children are
        /// initialized before OnInit; the _initialized flag makes later calls return immediately.
        /// </summary>
        public override void _TriggerOnInit()
        {
            if (_initialized)
                return;

            _initialized = true;

            base._TriggerDynamicChildrenOnInit();

            OnInit();
        }
    }

    public interface IVectorOutput : IOutput<Vec3>
    {

    }
}
