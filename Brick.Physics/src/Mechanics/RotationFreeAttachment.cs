/*
 * Defines the model type for an attachment whose rotation axis is the inherited Tangent. The class
 * adds no fields of its own. ModelType registers the type with the module once, then fills in its
 * metadata through _initModel on the first read while it is Uninitialized. Instances come from
 * _constructor, which calls _preConstructor (allocate, bind _ModelValue, _preInitialize), then
 * _initialize, then _TriggerOnInit. The reflection handles and default-value delegates set in
 * _initModel point at exactly these methods.
 */
#pragma warning disable 1591

using System;
using Brick.Geometry;
using Brick.Math;
using Brick.Scene;

namespace Brick.Physics.Mechanics
{
    public  partial  class @RotationFreeAttachment : RigidBodyAttachment, IRotationFreeAttachment
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Type _modelType;

        /// <summary>
        /// Read-only alias that returns the inherited Tangent, so changing Tangent is the only way
        /// to change this axis.
        /// </summary>
        public Brick.Math.Vec3 LocalRotationAxis => Tangent;
        
        /// <summary>
        /// Writes exactly what the base writes, so this type adds no YAML fields.
        /// </summary>
        public override void WriteYml(System.IO.TextWriter writer, Brick.Indentation indent)
        {
            base.WriteYml(writer, indent);
        }

        public RotationFreeAttachment(Object._OnlyAllocate onlyAllocate) : base(onlyAllocate)
        {
        }

        public RotationFreeAttachment()
        {
        }

        public object this[string name]
        {
            get { return base[name]; }
            set { base[name] = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;

        /// <summary>
        /// Creates the instance through the registered model type. The `as` cast yields null if
        /// CreateInstance returns an object of another type.
        /// </summary>
        public static RotationFreeAttachment Create()
        {
            return ModelType.CreateInstance() as RotationFreeAttachment;
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            // registerModel runs before the load-state check so that _modelType is set on first
            // access. _initModel runs only while the type is still Uninitialized, so later reads skip
            // it.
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
            // LoadState is Loading while setup runs and becomes Loaded only at the end. If setup
            // throws part way, the type is left in Loading, and the ModelType getter, which only
            // checks for Uninitialized, will not run it again.
            t.LoadState = LoadState.Loading;
            t.Doc = "Attachments that indicates the use of a Hinge constraint";
            t.Origin = (EntityType)RigidBodyAttachment.ModelType;
            // Each handle is found by method name. GetMethod returns null if a method is renamed
            // or changes between static and instance, so these strings must match the declarations
            // below.
            t.CompiledConstructor = typeof(RotationFreeAttachment).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            t.CompiledPreConstructor = typeof(RotationFreeAttachment).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            t.CompiledPreInitializer = typeof(RotationFreeAttachment).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.CompiledInitializer = typeof(RotationFreeAttachment).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.DefaultValue.ValFn = new System.Func<object>(_constructor);
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            // Builds an expression tree that calls CompiledConstructor with no arguments, so it
            // relies on the lookup above having found _constructor.
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());
            t.LoadState = LoadState.Loaded;
        }

        public static RotationFreeAttachment _preConstructor()
        {
            // The object initializer sets _ModelValue before _preInitialize runs. Reading
            // ModelType here also registers and loads the type if that has not happened yet.
            RotationFreeAttachment instance = new RotationFreeAttachment(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
            instance._preInitialize();
            return instance;
        }

        public static RotationFreeAttachment _constructor()
        {
            RotationFreeAttachment instance = _preConstructor();
            instance._initialize();
            instance._TriggerOnInit();
            return instance;
        }

        public void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        public void _preInitialize()
        {
            base._preInitialize();
        }

        public void _initialize()
        {
            base._initialize();
        }

        public override void _TriggerOnInit()
        {
            // The flag is set before any child is visited, so a repeat call, even one that comes
            // back here through a child, returns at once and OnInit fires at most once per
            // instance.
            if (_initialized)
            {
                return;
            }
            _initialized = true;
            if (_transform != null)
            {
                _transform._TriggerOnInit();
            }
            if (_localTransform != null)
            {
                _localTransform._TriggerOnInit();
            }
            base._TriggerDynamicChildrenOnInit();
            // Reached only after _transform, _localTransform and the dynamic children have been
            // triggered.
            OnInit();
        }

        public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.RotationFreeAttachment"), null);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();

        private static bool _isRegistered = false;
        /// <summary>
        /// _isRegistered is set before RegisterCompiledType runs, so a call that re-enters during
        /// registration returns without registering twice. `new` hides the base class's
        /// registerModel.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.RotationFreeAttachment", "RotationFreeAttachment", typeof(RotationFreeAttachment), ModelPath, _initModel); }

        public class ModelAttributes : RigidBodyAttachment.ModelAttributes
        {
        }
    }
}
