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
    public partial class AssistedControlType
    {
        public class NoAssistance : AssistedControlType , INoAssistance
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] static Type _modelType;

            public NoAssistance(Object._OnlyAllocate c) : base(c)
            {
            }

            public NoAssistance()
            {
            }

            public new object this[string name]
            {
                get { return base[name]; }
                set { base[name] = value; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType => ModelType;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath => ModelPath;

            public new static NoAssistance Create() => ModelType.CreateInstance() as NoAssistance;

            public new static TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.AssistedControlType.NoAssistance"));

            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public static new ModelAttributes _ModelAttributes = new ModelAttributes();

            public new class ModelAttributes : AssistedControlType.ModelAttributes
            {
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public static new Type ModelType { get
            {
                registerModel();
                if(_modelType.LoadState == LoadState.Uninitialized)
                    _initModel((EntityType)_modelType);
                return _modelType;
            }}

            static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("AssistedControlType", "NoAssistance", typeof(AssistedControlType.NoAssistance), ModelPath, _initModel, isDefault: false); }

            private static new void _initModel(EntityType t)
            {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;

                t.Doc = "";
                t.Origin = (EntityType)AssistedControlType.ModelType;
                
                t.CompiledConstructor = typeof(AssistedControlType.NoAssistance).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
                t.CompiledPreConstructor = typeof(AssistedControlType.NoAssistance).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
                t.CompiledPreInitializer = typeof(AssistedControlType.NoAssistance).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
                t.CompiledInitializer = typeof(AssistedControlType.NoAssistance).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
                t.DefaultValue.ValFn = _constructor;
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);

                var attr_name = _String.ModelType.CreateValue();
                attr_name.Val = "NoAssistance";
                attr_name.Name = Brick.Name.Unsafe("name");
                t.DefaultValue.Set(Brick.Name.Unsafe("name"), attr_name);

                t.LoadState = LoadState.Loaded;
            }

            public static new NoAssistance _preConstructor()
            {
                var x = new NoAssistance(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                x._preInitialize();
                return x;
            }

            public static new NoAssistance _constructor()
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
                _name = "NoAssistance";
                _nameFn = null;
            }

            public new void _initialize()
            {
                base._initialize();
            }

            public override void _TriggerOnInit()
            {
                if(_initialized)
                    return;
                _initialized = true;
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }
        }
    }
}
