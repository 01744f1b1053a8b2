/*
 * Lets a boolean signal switch lock-up on a torque converter connector. The class registers as a
 * compiled model whose origin is the generic Input model instantiated with Bool, with one
 * torqueConverter attribute. The input keeps no boolean of its own: SetData writes and GetData
 * reads LockUpEnable on whatever connector TorqueConverter returns. Because _preInitialize binds
 * that attribute to a throwing placeholder, TorqueConverter must be assigned or rebound before
 * either data method is used.
 */
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;
using Serilog;
using Brick;
using Name = Brick.Name;
using Brick.Math;
using Brick.Scene;
using Brick.Physics;

namespace Brick.Signal
{
    ///<summary>
    /// Control the lock up of the torque converter.  If set to true, the torque converter will lock the velocity between the pump and the turbine.
    ///</summary>
    public partial class TorqueConverterLockUpInput : Input<bool>, ITorqueConverterLockUpInput
    {
        #region _ModelRegistration

        public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.TorqueConverterLockUpInput"), null);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();
        public class ModelAttributes : _Input.ModelAttributes
        {
            public Attribute torqueConverter;
        }
        private static bool _isRegistered = false;
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("TorqueConverterLockUpInput", "TorqueConverterLockUpInput", typeof(TorqueConverterLockUpInput), ModelPath, _initModel); }

        #endregion _ModelRegistration

        #region _ModelType

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static private Type _modelType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get
            {
                // Registration must populate _modelType before LoadState is read; _initModel runs
                // only while the type is Uninitialized.
                registerModel();
                if (_modelType.LoadState == LoadState.Uninitialized)
                    _initModel((EntityType)_modelType);
                return _modelType;
            }
        }
        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc = "Control the lock up of the torque converter.  If set to true, the torque converter will lock the velocity between the pump and the turbine.";
            // Origin is the Input model specialized with Bool, matching the C# base Input<bool>.
            t.Origin = (EntityType)(_Input.ModelType.GetGenericInstance(new Type[] { _Bool.ModelType }));
            t.CompiledConstructor = (typeof(TorqueConverterLockUpInput)).GetMethod("_constructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            t.CompiledPreConstructor = (typeof(TorqueConverterLockUpInput)).GetMethod("_preConstructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            t.CompiledPreInitializer = (typeof(TorqueConverterLockUpInput)).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            t.CompiledInitializer = (typeof(TorqueConverterLockUpInput)).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
            // No default Value is given, so the connector has to come from an assignment or
            // binding at runtime.
            var t__torqueConverter = new Brick.Attribute() {
                Name = Brick.Name.Unsafe("torqueConverter"),
                Type = Brick.Physics.DriveTrain.TorqueConverterConnector.ModelType,
            };
            _ModelAttributes.torqueConverter = t__torqueConverter;
            t.AddAttribute(t__torqueConverter);
            t.LoadState = LoadState.Loaded;
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;

        /// <summary>
        /// Goes through the model type, so registration and _initModel run before any instance
        /// exists; null if CreateInstance returns some other type.
        /// </summary>
        public static TorqueConverterLockUpInput Create()
        {
            return ModelType.CreateInstance() as TorqueConverterLockUpInput;
        }

        #endregion _ModelType

        #region torqueConverter
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Brick.Physics.DriveTrain.TorqueConverterConnector _torqueConverter;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public System.Func<Brick.Physics.DriveTrain.TorqueConverterConnector> _torqueConverterFn;
        public Brick.Physics.DriveTrain.TorqueConverterConnector TorqueConverter
        { 
            // Evaluates _torqueConverterFn on every read while one is set and stores the result;
            // the sentinel stands in during evaluation, so a binding that reads TorqueConverter
            // again raises CircularEvaluationException, which is rethrown against this attribute's
            // model value.
            get
            {
                if (_torqueConverterFn == null)
                    return _torqueConverter;
                var fn = _torqueConverterFn;
                _torqueConverterFn = Object._circularEvaluationSentinel<Brick.Physics.DriveTrain.TorqueConverterConnector>;
                try
                {
                    _torqueConverter = fn();
                }
                catch (CircularEvaluationException e)
                {
                    throw new CircularEvaluationException(_torqueConverterModel, e.Value == null ? null : e);
                }
                finally
                {
                    _torqueConverterFn = fn;
                }
                return _torqueConverter;
            }
             // Assigning drops any binding, so later SetData and GetData calls use this connector
             // directly; the update event names the torqueConverter attribute.
             set
             {
                 _torqueConverterFn = null;
                 _torqueConverter = value;
                 _triggerUpdateEvent(_ModelAttributes?.torqueConverter);
             }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Brick.Value _torqueConverterModel
        {
            get
            {
                return base._ModelValue?.LocateElement(Brick.Name.Unsafe("torqueConverter"));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _torqueConverterIsDefault
        {
            get
            {
                return _torqueConverterModel == null || _torqueConverterModel.IsDefault;
            }
        }

        /// <summary>
        /// True until the connector is assigned or rebound, because the static placeholder delegate
        /// compares equal to the one _preInitialize stored.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _torqueConverterIsUndefined => this._torqueConverterFn == new System.Func<Brick.Physics.DriveTrain.TorqueConverterConnector>(_undefinedFn_torqueConverter);
        #endregion torqueConverter
        #region Construction

        public TorqueConverterLockUpInput(_OnlyAllocate t) : base(t) {}
        public TorqueConverterLockUpInput() {}
        
        public static TorqueConverterLockUpInput _preConstructor()
        {
            var o = new TorqueConverterLockUpInput(OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
            o._preInitialize();
            return o;
        }

        public static TorqueConverterLockUpInput _constructor()
        {
            var o = _preConstructor();
            o._initialize();
            o._TriggerOnInit();
            return o;
        }

        public object this[string name]
        {
            get { return base[name]; }
            set { base[name] = value; }
        }
        
        public void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        /// <summary>
        /// After the base setup, binds the connector to a placeholder that throws an exception
        /// naming torqueConverter when evaluated.
        /// </summary>
        public void _preInitialize()
        {
            base._preInitialize();
            _torqueConverterFn = _undefinedFn_torqueConverter;
        }

        public void _initialize()
        {
            base._initialize();
        }

        public static Brick.Physics.DriveTrain.TorqueConverterConnector _undefinedFn_torqueConverter()
        {
            throw new System.Exception("Signal.TorqueConverterLockUpInput.torqueConverter is undefined");
        }

        /// <summary>
        /// Initializes the stored connector, if any, before this input's OnInit; the field is used
        /// rather than the property, so no binding is evaluated. Repeat calls return at the
        /// _initialized check.
        /// </summary>
        public override void _TriggerOnInit()
        {
            if (_initialized)
                return;
            _initialized = true;
            _torqueConverter?._TriggerOnInit();
            _TriggerDynamicChildrenOnInit();
            OnInit();
        }
        #endregion Construction

        /// <summary>
        /// Writes through to the connector on each call; for example, SetData(true) sets
        /// LockUpEnable to true, and a later GetData returns true unless the connector's flag is
        /// changed elsewhere.
        /// </summary>
        public override void SetData(bool data)
        {
            TorqueConverter.LockUpEnable = data;
        }

        /// <summary>
        /// Reads the connector's current flag rather than the last value passed to SetData.
        /// </summary>
        public override bool GetData()
        {
            return TorqueConverter.LockUpEnable;
        }
    }
}
