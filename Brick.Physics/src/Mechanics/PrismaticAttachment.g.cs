using System.Diagnostics;
using System.Reflection;
using System.Linq.Expressions;
using Brick;
using Brick.Math;
using Brick.Physics;

namespace Brick.Physics.Mechanics
{
    /// <summary>
    /// Attachments that indicates the use of a Prismatic constraint
    /// </summary>
    public partial class PrismaticAttachment
    {
        #region Meta
        
        new public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.PrismaticAttachment"), null);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        new public static ModelAttributes _ModelAttributes = new PrismaticAttachment.ModelAttributes();
        private static bool _isRegistered = false;
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.PrismaticAttachment", "PrismaticAttachment", typeof(PrismaticAttachment), ModelPath, _initModel); }
        new public class ModelAttributes : RigidBodyAttachment.ModelAttributes
        {
        }
        public PrismaticAttachment(Object._OnlyAllocate allocate) : base(allocate)
        {
        }
        public PrismaticAttachment()
        {
        }
        new public object this[string name] { get => base[name]; set => base[name] = value; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;
        public static new PrismaticAttachment Create()
        {
            return ModelType.CreateInstance() as PrismaticAttachment;
        }
        
        #region ModelType
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType = null;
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
        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc =  "Attachments that indicates the use of a Prismatic constraint";
            t.Origin = (EntityType)RigidBodyAttachment.ModelType;
            
            t.CompiledConstructor = typeof(PrismaticAttachment).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreConstructor = typeof(PrismaticAttachment).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreInitializer = typeof(PrismaticAttachment).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            t.CompiledInitializer = typeof(PrismaticAttachment).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
            {
                var _val = _String.ModelType.CreateValue();
                _val.Val = "Prismatic";
                _val.Name = Brick.Name.Unsafe("connectType");
                // Must match the value set in _preInitialize; ImplicitConnectorGenerator pairs
                // attachments by this string.
                t.DefaultValue.Set(Brick.Name.Unsafe("connectType"), _val);
            }
            t.LoadState = LoadState.Loaded;
        }
        #endregion
        
        #region Instantiation
        
        new public static PrismaticAttachment _preConstructor()
        {
            PrismaticAttachment t = new PrismaticAttachment(Object.OnlyAllocate);
            t._ModelValue = ModelType.DefaultValue as EntityValue;
            t._preInitialize();
            return t;
        }
        new public static PrismaticAttachment _constructor()
        {
            PrismaticAttachment t = _preConstructor();
            t._initialize();
            t._TriggerOnInit();
            return t;
        }
        new public void _defaultAllocator()
        {
            base._defaultAllocator();
        }
        new public void _preInitialize()
        {
            base._preInitialize();
            _connectType = "Prismatic";
            _connectTypeFn = null;
        }
        new public void _initialize()
        {
            base._initialize();
        }
        public override void _TriggerOnInit()
        {
            if(_initialized)
                return;
            _initialized = true;
            if(_transform != null)
                _transform._TriggerOnInit();
            if(_localTransform != null)
                _localTransform._TriggerOnInit();
            _TriggerDynamicChildrenOnInit();
            OnInit();
        }
        
        #endregion
        #endregion
    }
}
