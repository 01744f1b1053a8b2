/*
 * Registers an attachment type derived from RotationFreeAttachment, with connectType defaulting to
 * "Cylindrical". The static ModelType getter registers the compiled type once and runs _initModel
 * while the type is still uninitialized; _initModel records the reflected staged methods and a
 * default value with the connectType entry. Instances go through _preConstructor (allocate, bind
 * the default value, _preInitialize), then _initialize and _TriggerOnInit. _TriggerOnInit is
 * guarded by _initialized and cascades OnInit to the transforms and dynamic children before this
 * object.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Collections.Concurrent;
using System.Reflection;
using System.Linq.Expressions;
using System.Numerics;
using Brick;
using Brick.Math;
using Brick.Physics;

namespace Brick.Physics.Mechanics
{
    /// <summary>
    /// Attachments that indicates the use of a Cylindrical constraint
    /// </summary>
    public partial class CylindricalAttachment : RotationFreeAttachment, ICylindricalAttachment
    {
        #region Meta
        
        /// <summary>
        /// Path under which this type is registered; the second constructor argument is passed as
        /// null.
        /// </summary>
        new public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.CylindricalAttachment"), null);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        new public static ModelAttributes _ModelAttributes = new CylindricalAttachment.ModelAttributes();
        /// <summary>
        /// Set before the module call, so later registerModel calls return without registering
        /// again.
        /// </summary>
        private static bool _isRegistered = false;
        /// <summary>
        /// The Type returned by RegisterCompiledType is stored in _modelType, which ModelType
        /// dereferences right after calling this.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.CylindricalAttachment", "CylindricalAttachment", typeof(CylindricalAttachment), ModelPath, _initModel); }
        new public class ModelAttributes : RotationFreeAttachment.ModelAttributes
        {
        }
        /// <summary>
        /// Allocation-only constructor that _preConstructor uses before setting the model value and
        /// fields itself.
        /// </summary>
        public CylindricalAttachment(Object._OnlyAllocate allocate) : base(allocate)
        {
        }
        public CylindricalAttachment()
        {
        }
        /// <summary>
        /// Re-declares the string indexer; reads and writes go straight to the base indexer.
        /// </summary>
        new public object this[string name] { get => base[name]; set => base[name] = value; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;
        /// <summary>
        /// Creates through the model type rather than new; the as-cast yields null on a type
        /// mismatch.
        /// </summary>
        public static new CylindricalAttachment Create()
        {
            return ModelType.CreateInstance() as CylindricalAttachment;
        }
        
        #region ModelType
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static new Type ModelType
        {
            // Registers lazily and initializes metadata only while the type is Uninitialized.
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
        /// <summary>
        /// Marks the type Loading before filling metadata, so reads of ModelType during this method
        /// do not re-run it, and Loaded after the default entry is set.
        /// </summary>
        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc =  "Attachments that indicates the use of a Cylindrical constraint";
            // Reading RotationFreeAttachment.ModelType initializes the base type first, so its
            // default value can serve as Origin.
            t.Origin = (EntityType)RotationFreeAttachment.ModelType;
            
            // Finds the staged methods by name via reflection, constructors as static and
            // initializers as instance members; a renamed method leaves its lookup null.
            t.CompiledConstructor = typeof(CylindricalAttachment).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreConstructor = typeof(CylindricalAttachment).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreInitializer = typeof(CylindricalAttachment).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            t.CompiledInitializer = typeof(CylindricalAttachment).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            
            // Default values are built by _constructor directly, and the LINQ initializer calls
            // the same reflected method.
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
            {
                // Adds a string entry connectType holding "Cylindrical" to the default value,
                // matching what _preInitialize writes into _connectType.
                var _val = _String.ModelType.CreateValue();
                _val.Val = "Cylindrical";
                _val.Name = Brick.Name.Unsafe("connectType");
                t.DefaultValue.Set(Brick.Name.Unsafe("connectType"), _val);
            }
            t.LoadState = LoadState.Loaded;
        }
        #endregion
        
        #region Instantiation
        
        /// <summary>
        /// First stage only: the returned object has not run _initialize or _TriggerOnInit yet.
        /// </summary>
        new public static CylindricalAttachment _preConstructor()
        {
            CylindricalAttachment t = new CylindricalAttachment(Object.OnlyAllocate);
            t._ModelValue = ModelType.DefaultValue as EntityValue;
            t._preInitialize();
            return t;
        }
        /// <summary>
        /// Full construction order: pre-construct, initialize, then trigger OnInit.
        /// </summary>
        new public static CylindricalAttachment _constructor()
        {
            CylindricalAttachment t = _preConstructor();
            t._initialize();
            t._TriggerOnInit();
            return t;
        }
        new public void _defaultAllocator()
        {
            base._defaultAllocator();
        }
        /// <summary>
        /// The base stage runs first, so "Cylindrical" replaces whatever connectType the base
        /// preset; _connectTypeFn is cleared too.
        /// </summary>
        new public void _preInitialize()
        {
            base._preInitialize();
            _connectType = "Cylindrical";
            _connectTypeFn = null;
        }
        new public void _initialize()
        {
            base._initialize();
        }
        /// <summary>
        /// Setting _initialized before the cascade makes a re-entrant call return at once;
        /// transform and local transform get OnInit before dynamic children and this attachment.
        /// </summary>
        public override void _TriggerOnInit()
        {
            if(_initialized)
                return;
            _initialized = true;
            if(_transform != null)
                _transform._TriggerOnInit();
            if(_localTransform != null)
                _localTransform._TriggerOnInit();
            _TriggerDynamicChildrenOnInit(); // For late properties (Fn) this has to happends first as it may initialzie new children
            OnInit();
        }
        
        #endregion
        #endregion
    }
}
