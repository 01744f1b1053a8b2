using System.ComponentModel;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Brick.Math;
using Brick.Scene;

namespace Brick.Geometry
{
    public  partial class Sphere : global::Brick.Geometry.Geometry, ISphere, global::Brick.Geometry.IGeometry, global::Brick.IObject
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    static Type _modelType = null;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double _radius;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public System.Func<double> _radiusFn;

    public Sphere(_OnlyAllocate i) : base(i) { }

    /// <summary>This is a constructor for Sphere that leaves all attributes in still-needs-initialization state.
    /// </summary>
    public Sphere() { }
    
    /// <inheritdoc />
    public new object this[string name]
    {
        get { return base[name]; }
        set { base[name] = value; }
    }
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override Type _ModelType => ModelType;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath => ModelPath;

    public static Sphere Create() { return ModelType.CreateInstance() as Sphere;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static Type ModelType
    {
        get
        {
            registerModel();
            var t = _modelType as EntityType;
            if (t.LoadState == LoadState.Uninitialized) { _initModel(t); }
            return _modelType;
        }
    }

    private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc = "";
            t.Origin = (EntityType)Geometry.ModelType;
            t.CompiledConstructor = typeof(Sphere).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            t.CompiledPreConstructor = typeof(Sphere).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            t.CompiledPreInitializer = typeof(Sphere).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            t.CompiledInitializer = typeof(Sphere).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);

            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);

            Attribute attr;
            attr = _ModelAttributes.radius = new Attribute() { Name = Name.Unsafe("radius"), Type = _Real.ModelType, };
            t.AddAttribute(attr);
            
            t.LoadState = LoadState.Loaded;
        }
        // Attributes -----------------------------
    
        /// <summary>This attribute defines the radius of the sphere. 
        /// </summary>
        /// <exception cref="System.Exception">Thrown when the evaluation resolves to undefined.</exception>
        public double Radius
        {
            get
            {
                if (_radiusFn == null)
                {
                    return _radius;
                }
                else
                {
                    System.Func<double> oldFn = _radiusFn;
                    _radiusFn = _circularEvaluationSentinel<double>;
                    try
                    {
                        this._radius = oldFn();
                        return this._radius;
                    }
                    catch (CircularEvaluationException ex)
                    {
                        throw new CircularEvaluationException(_radiusModel, ex.Value != null ? ex : null);
                    }
                    finally
                    {
                        _radiusFn = oldFn;
                    }
                }
            }
            set
            {
                _radiusFn = null;
                _radius = value;
                _triggerUpdateEvent(_ModelAttributes?.radius);
            }
        }
        // Attribute details: Radius
        /// <summary>The Value of this attribute, to inspect it's punched fields or modified it's data initializer.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _radiusModel => _ModelValue?.LocateElement((string)(Name.Unsafe("radius")));
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _radiusIsDefault => _radiusModel == null ? true : _radiusModel.IsDefault;
        /// <summary>True if this objects value was never evaluated and the null
        /// evaluation code is active, causing an "undefined" exception on evaluation.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _radiusIsUndefined
        {
            get { return _radiusFn == new System.Func<double>(_undefinedFn_radius); }
        }
        // End Attributes -----------------------------
        
        public static Sphere _preConstructor()
        {
            var __instance = new Sphere(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue, };
            __instance._preInitialize();
            return __instance;
        }

        public static Sphere _constructor()
        {
            var __instance = _preConstructor();
            __instance._initialize();
            __instance._TriggerOnInit();
            return __instance;
        }

        public new void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        public new void _preInitialize() {
            base._preInitialize();
            // Attributes -----------------------------
            _radiusFn = _undefinedFn_radius;
        }

        public new void _initialize()
        {
            base._initialize();
        }

        public class ModelAttributes : Geometry.ModelAttributes {
        public Attribute radius;
        }
        /// <summary>Exception to be thrown on evaluation of undefined attribute.</summary>
        /// <exception cref="System.Exception">Undefined attribute exception.</exception>
        public static double _undefinedFn_radius()
        {
            throw new System.Exception("Geometry.Sphere.radius is undefined");
        }
        public static TypePath ModelPath = new TypePath(Path.Unsafe("Geometry.Sphere"), null);
        /// <inheritdoc />
        public override void _TriggerOnInit()
        {
            if (_initialized)
            { return; }
            _initialized = true;
            // Lazy init variables owned by attributes of base type Geometry
            if (_frame != null) { _frame._TriggerOnInit(); }
            _TriggerDynamicChildrenOnInit();
            OnInit();
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Sphere.ModelAttributes _ModelAttributes = new Sphere.ModelAttributes();

    static bool _isRegistered = false;
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Sphere", "Sphere", typeof(Sphere), ModelPath, _initModel); }
}// partial class Sphere
}
