/*
 * Defines a component whose runtime instance collects the Sensor values among its own children
 * into a list during initialization, and whose model defaults wantInternalPositioning to true.
 * Reading ModelType registers the type once and, while the type is Uninitialized, runs _initModel,
 * which makes Component's model the origin and seeds that default. Construction goes
 * _preConstructor, _preInitialize, _initialize, then _TriggerOnInit. _TriggerOnInit initializes
 * the transforms and dynamic children before OnInit builds the sensor list.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Brick.Scene;
using Brick.Physics;

namespace Brick.Robotics
{
    ///<summary> A Component which include Robotics.Sensors \n
    /// Base class for defining robot accessories, like tools, arms, IMU, dresspacks etc. \n
    /// The Equipment runtime implementation allow the user to: \n
    ///   - access all internal Sensors <para/> 
    ///</summary>
    public partial class Equipment : Component, IEquipment
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType;

        /// <summary>
        /// Empty until OnInit fills it. Sensors exposes this same list object, so callers can
        /// modify it.
        /// </summary>
        protected List<Sensor> _sensors = new List<Sensor>();
        public List<Sensor> Sensors => _sensors;


        /// <summary>
        /// Appends each Sensor found in _Values after the base init; entries are added, not
        /// replaced. The _initialized check in _TriggerOnInit limits that path to a single call.
        /// </summary>
        public override void OnInit()
        {
            base.OnInit();
            foreach (var s in _Values.OfType<Sensor>())
            {
                Sensors.Add(s);
            }
        }

        public Equipment(Object._OnlyAllocate allocate) : base(allocate)
        {
        }

        public Equipment()
        {
        }

        public new object this[string name]
        {
            get { return base[name]; }
            set { base[name] = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;

        public static new Equipment Create()
        {
            return ModelType.CreateInstance() as Equipment;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static new Type ModelType
        {
            get
            {
                registerModel();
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
            type.Doc = "A Component which include Robotics.Sensors Base class for defining robot accessories, like tools, arms, IMU, dresspacks etc. The Equipment runtime implementation allow the user to: \n   - access all internal Sensors\0";
            // Inheriting Component's model requires Component.ModelType, so Component registers
            // and initializes before Equipment finishes.
            type.Origin = (EntityType)Component.ModelType;
            type.CompiledConstructor = typeof(Equipment).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            type.CompiledPreConstructor = typeof(Equipment).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            type.CompiledPreInitializer = typeof(Equipment).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            type.CompiledInitializer = typeof(Equipment).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            type.DefaultValue.ValFn = _constructor;
            type.DefaultValue.Scope = type.Scope;
            type.DefaultValue.Origin = type.Origin.DefaultValue;
            type.DefaultValue.LinqDataInitializer = Expression.Call(type.CompiledConstructor);
            // Sets the model default for wantInternalPositioning to true. _preInitialize sets the
            // same value, so both must change together.
            Value positioningValue = _Bool.ModelType.CreateValue();
            positioningValue.Val = true;
            positioningValue.Name = Brick.Name.Unsafe("wantInternalPositioning");
            type.DefaultValue.Set(Brick.Name.Unsafe("wantInternalPositioning"), positioningValue);
            type.LoadState = LoadState.Loaded;
        }

        public static new Equipment _preConstructor()
        {
            var instance = new Equipment(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
            instance._preInitialize();
            return instance;
        }

        public static new Equipment _constructor()
        {
            var instance = _preConstructor();
            instance._initialize();
            instance._TriggerOnInit();
            return instance;
        }

        public new void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        public new void _preInitialize()
        {
            base._preInitialize();
            // The field is set directly and its deferred function cleared, so reads return true
            // without evaluating anything.
            _wantInternalPositioning = true;
            _wantInternalPositioningFn = null;
        }

        public new void _initialize()
        {
            base._initialize();
        }

        /// <summary>
        /// Runs once per instance. Transforms are initialized first, then dynamic children, then
        /// OnInit, so the sensor list is built only after the child values are initialized.
        /// </summary>
        public override void _TriggerOnInit()
        {
            if (_initialized)
            {
                return;
            }
            _initialized = true;
            // Either transform may be absent, so each is triggered only when it is non-null.
            if (!(_transform is null))
            {
                _transform._TriggerOnInit();
            }
            if (!(_localTransform is null))
            {
                _localTransform._TriggerOnInit();
            }
            base._TriggerDynamicChildrenOnInit();
            OnInit();
        }

        public static new TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.Equipment"), null);
        /// <summary>
        /// Sets the flag before registering, so repeated or nested calls return at once. The type
        /// is registered under the "Equipment" group and name with _initModel as its initializer.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Equipment", "Equipment", typeof(Equipment), ModelPath, _initModel); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static new ModelAttributes _ModelAttributes = new ModelAttributes();
        private static bool _isRegistered = false;

        public new class ModelAttributes : Component.ModelAttributes
        {
        }
    }
}
