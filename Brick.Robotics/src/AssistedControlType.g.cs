using System;
using System.Linq.Expressions;
using System.Diagnostics;
using Brick;
using Brick.Scene;
using Brick.Math;
using Brick.Signal;
using Brick.ROS;


namespace Brick.Robotics
{
    public partial class AssistedControlType : Object , IAssistedControlType
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] static Type _modelType;

        public AssistedControlType(Object._OnlyAllocate c) : base(c)
        {
        }

        public AssistedControlType()
        {
        }

        public new object this[string name]
        {
            get { return base[name]; }
            set { base[name] = value; }
        }

        public new static AssistedControlType Create() => ModelType.CreateInstance() as AssistedControlType;

        public static TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.AssistedControlType"));

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType => ModelType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath => ModelPath;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public static ModelAttributes _ModelAttributes = new ModelAttributes();

        public class ModelAttributes
        {
            public Attribute name;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public static Type ModelType { get
        {
            registerModel();
            if(_modelType.LoadState == LoadState.Uninitialized)
                _initModel((EntityType)_modelType);
            return _modelType;
        }}

        static bool _isRegistered = false;
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("AssistedControlType", "AssistedControlType", typeof(AssistedControlType), ModelPath, _initModel); _modelType.IsAbstract = true; }

        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;

            t.Doc = "A status for a Robotics.Robot using inverse dynamics to control the robot joints in different ways. Forces will be added to each joint with inputSignalType set to InputForceSignal. All included RigidBodies will be included in the system that computes the  forces and torques, including non force controlled joints and other connectors. If there are components or RigidBodies outside the robot definition to be  included in the assisted control system, RigidBodies to grasp or to collide  with, those should be added to the assistedControlExternals list of the Robot.";
            
            t.CompiledConstructor = typeof(AssistedControlType).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            t.CompiledPreConstructor = typeof(AssistedControlType).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            t.CompiledPreInitializer = typeof(AssistedControlType).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            t.CompiledInitializer = typeof(AssistedControlType).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);

            var attr_name = new Attribute {
                Name = Brick.Name.Unsafe("name"),
                Type = _String.ModelType,
            };

            _ModelAttributes.name = attr_name;
            t.AddAttribute(attr_name);

            t.LoadState = LoadState.Loaded;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Value _nameModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("name")); }}
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _nameIsDefault { get { return _nameModel == null || _nameModel.IsDefault; }}
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _nameIsUndefined { get { return _nameFn == new System.Func<string>(_undefinedFn_name); }}

        public static AssistedControlType _preConstructor()
        {
            var x = new AssistedControlType(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
            x._preInitialize();
            return x;
        }

        public static AssistedControlType _constructor()
        {
            var x = _preConstructor();
            x._initialize();
            x._TriggerOnInit();
            return x;
        }

        public new void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        public new void _preInitialize()
        {
            base._preInitialize();
            _nameFn = _undefinedFn_name;
        }

        public new void _initialize()
        {
            base._initialize();
        }

        public static string _undefinedFn_name()
        {
            throw new System.Exception("Robotics.AssistedControlType.name is undefined");
        }

        public override void _TriggerOnInit()
        {
            if(_initialized)
                return;
            _initialized = true;
            _TriggerDynamicChildrenOnInit();
            OnInit();
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public System.Func<string> _nameFn;
        public string Name { get
        {
            if(_nameFn == null)
                return _name;

            var fn = _nameFn;
            _nameFn = _circularEvaluationSentinel<string>;
            try
            {
                return _name = fn(); // This shadowing is intended
            }
            catch(CircularEvaluationException e)
            { throw new CircularEvaluationException(_nameModel, e.Value != null ? e : null); }
            finally { _nameFn = fn; }
        }
        set
        {
            _nameFn = null;
            _name = value;
            _triggerUpdateEvent(_ModelAttributes?.name);
        }}
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string _name;

    }
}
