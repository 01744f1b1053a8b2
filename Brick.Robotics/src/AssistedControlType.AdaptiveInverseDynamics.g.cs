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
        public class AdaptiveInverseDynamics : AssistedControlType , IAdaptiveInverseDynamics
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] static Type _modelType;

            public AdaptiveInverseDynamics(Object._OnlyAllocate c) : base(c)
            {
            }

            public AdaptiveInverseDynamics()
            {
            }

            public new object this[string name]
            {
                get { return base[name]; }
                set { base[name] = value; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType => ModelType;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath => ModelPath;

            public new static AdaptiveInverseDynamics Create() => ModelType.CreateInstance() as AdaptiveInverseDynamics;

            public new static TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.AssistedControlType.AdaptiveInverseDynamics"));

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
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("AssistedControlType", "AdaptiveInverseDynamics", typeof(AssistedControlType.AdaptiveInverseDynamics), ModelPath, _initModel, isDefault: false); }

            private static new void _initModel(EntityType t)
            {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;

                t.Doc = "Inverse dynamics with a sync of all transforms and velocities for each time step. Will try to reach a specific pose in space, just like SequentialInverseDynamics,  and is preferable if contacts with unknown objects might happen. Will listen to the same signal inputs also, and the target and target time can be  changed every frame, if wanted.";
                t.Origin = (EntityType)AssistedControlType.ModelType;
                
                t.CompiledConstructor = typeof(AssistedControlType.AdaptiveInverseDynamics).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
                t.CompiledPreConstructor = typeof(AssistedControlType.AdaptiveInverseDynamics).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
                t.CompiledPreInitializer = typeof(AssistedControlType.AdaptiveInverseDynamics).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
                t.CompiledInitializer = typeof(AssistedControlType.AdaptiveInverseDynamics).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
                t.DefaultValue.ValFn = _constructor;
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);

                var attr_name = _String.ModelType.CreateValue();
                attr_name.Val = "AdaptiveInverseDynamics";
                attr_name.Name = Brick.Name.Unsafe("name");
                t.DefaultValue.Set(Brick.Name.Unsafe("name"), attr_name);

                t.LoadState = LoadState.Loaded;
            }

            public static new AdaptiveInverseDynamics _preConstructor()
            {
                var x = new AdaptiveInverseDynamics(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                x._preInitialize();
                return x;
            }

            public static new AdaptiveInverseDynamics _constructor()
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
                _name = "AdaptiveInverseDynamics";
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
