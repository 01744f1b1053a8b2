/*
 * Defines the compiled Capsule geometry, a Geometry with two real-valued attributes, length and
 * radius, and binds it to a runtime type in the Brick module. Reading ModelType registers the type
 * once and then runs _initModel, which records the reflected construction methods and adds both
 * attributes. New instances go through _constructor: _preConstructor allocates and attaches the
 * type's default value, _preInitialize marks both attributes undefined, _initialize runs the base
 * step and _TriggerOnInit fires OnInit once. Each attribute is a cached value plus an optional
 * function that, while bound, is re-run on every read.
 */
using System;
namespace Brick.Physics;

public partial class Geometry
{
    public partial class Capsule : Geometry, Geometry.ICapsule
    {
        /// <summary>
        /// Path the type is registered under; _ModelPath reports it for every instance.
        /// </summary>
        public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Geometry.Capsule"));

        /// <summary>
        /// Holds the Attribute objects made in _initModel, so its fields are null until that runs;
        /// setters pass them to _triggerUpdateEvent.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static new ModelAttributes _ModelAttributes = new ModelAttributes();

        public class ModelAttributes : Geometry.ModelAttributes
        {
            public Attribute length;
            public Attribute radius;
        }

        private static bool _isRegistered = false;
        /// <summary>
        /// The flag is set before RegisterCompiledType, so a call that re-enters during
        /// registration returns at once instead of registering twice.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Geometry", "Capsule", typeof(Capsule), ModelPath, _initModel, isDefault: false); }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Type _modelType = null;

        /// <summary>
        /// Goes through the registered type, so the first call also registers and initializes it;
        /// the as cast yields null if the created instance is not a Capsule.
        /// </summary>
        public static Geometry.Capsule Create() => ModelType.CreateInstance() as Geometry.Capsule;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static new Type ModelType
        {
            get
            {
                registerModel();

                // Registration can leave the type Uninitialized; in that case _initModel fills it
                // in here before it is returned.
                if (_modelType.LoadState == LoadState.Uninitialized)
                {
                    _initModel((EntityType)_modelType);
                }
                return _modelType;
            }
        }

        static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            // Loading is set first and Loaded only at the end, so the type reads as Loading while
            // its attributes are being added.
            t.LoadState = LoadState.Loading;
            t.Doc = "";
            t.Origin = (EntityType)Geometry.ModelType;
            // The construction methods are found by name through reflection; renaming
            // _constructor, _preConstructor, _preInitialize or _initialize would make GetMethod
            // return null here.
            t.CompiledConstructor = typeof(Geometry.Capsule).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.CompiledPreConstructor = typeof(Geometry.Capsule).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.CompiledPreInitializer = typeof(Geometry.Capsule).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.CompiledInitializer = typeof(Geometry.Capsule).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            // The default value builds a fresh Capsule through _constructor, both as a delegate
            // and as an expression that calls the compiled constructor.
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
            Attribute attr;
            // Both attributes are typed as real and get no default Value, so an instance's length
            // and radius stay undefined until assigned.
            _ModelAttributes.length = attr = new Attribute{Name = Brick.Name.Unsafe("length"), Type=_Real.ModelType};
            t.AddAttribute(attr);
            _ModelAttributes.radius = attr = new Attribute{Name = Brick.Name.Unsafe("radius"), Type=_Real.ModelType};
            t.AddAttribute(attr);
            t.LoadState = LoadState.Loaded;
        }

        /// <summary>
        /// Allocation-only constructor used by _preConstructor, which then attaches the model value
        /// and pre-initializes.
        /// </summary>
        public Capsule(Object._OnlyAllocate a) : base(a) {}
        public Capsule() {}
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

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override Type _ModelType { get => ModelType; }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath { get => ModelPath; }

        //--------- accessors --------

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public double _length;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Func<double> _lengthFn;
        public double Length
        {
            get
            {
                // With a function bound, it is re-run on every read and its result overwrites
                // _length; with none, the stored value is returned.
                if (_lengthFn != null) {
                    var fn = _lengthFn;
                    // The sentinel stands in while fn runs, so reading Length from inside fn calls
                    // the sentinel instead of recursing into fn.
                    _lengthFn = Object._circularEvaluationSentinel<double>;
                    try {
                        // A circular-evaluation error is rethrown tagged with this attribute's
                        // model element, keeping the inner one as cause only when it carries a
                        // Value. Other exceptions pass through untouched, and finally restores fn
                        // either way: reading Length right after _preInitialize throws the
                        // undefined exception and leaves _lengthIsUndefined true.
                        _length = fn(); } catch (Brick.CircularEvaluationException e) { throw new Brick.CircularEvaluationException(_lengthModel, e.Value != null ? e : null); } finally { _lengthFn = fn; } }
                return _length;
            }
            set {
                // Clearing the function makes the assigned value win from now on; listeners are
                // then told which attribute changed.
                _lengthFn = default;
                _length = value;
                _triggerUpdateEvent(_ModelAttributes?.length);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Brick.Value _lengthModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("length"));
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _lengthIsDefault => _lengthModel == null || _lengthModel.IsDefault;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _lengthIsUndefined => _lengthFn == _undefinedFn_length;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public double _radius;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Func<double> _radiusFn;
        /// <summary>
        /// Same evaluation, caching and circular handling as Length, applied to the radius fields.
        /// </summary>
        public double Radius
        {
            get
            {
                if (_radiusFn != null) {
                    var fn = _radiusFn;
                    _radiusFn = Object._circularEvaluationSentinel<double>;
                    try {
                        _radius = fn(); } catch (Brick.CircularEvaluationException e) { throw new Brick.CircularEvaluationException(_radiusModel, e.Value != null ? e : null); } finally { _radiusFn = fn; } }
                return _radius;
            }
            set {
                _radiusFn = default;
                _radius = value;
                _triggerUpdateEvent(_ModelAttributes?.radius);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Brick.Value _radiusModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("radius"));
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _radiusIsDefault => _radiusModel == null || _radiusModel.IsDefault;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _radiusIsUndefined => _radiusFn == _undefinedFn_radius;
        public static Geometry.Capsule _preConstructor()
        {
            // Skips the normal constructor body and takes the type's default value as the model
            // value; reading ModelType here also registers the type if needed.
            var o = new Geometry.Capsule(Object.OnlyAllocate){_ModelValue=(EntityValue)ModelType.DefaultValue};
            o._preInitialize();
            return o;
        }

        public static Geometry.Capsule _constructor()
        {
            // _initialize expects the pre-initialized state, and _TriggerOnInit runs last so
            // OnInit sees the initialized fields.
            var o = _preConstructor();
            o._initialize();
            o._TriggerOnInit();
            return o;
        }

        public void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        public void _preInitialize()
        {
            // Nothing in _initialize replaces these markers, so a capsule built by _constructor
            // has undefined length and radius until they are assigned.
            base._preInitialize();
            _lengthFn = _undefinedFn_length;
            _radiusFn = _undefinedFn_radius;
        }

        public void _initialize()
        {
            base._initialize();
        }

        public static double _undefinedFn_length() { throw new Exception("Physics.Geometry.Capsule.length is undefined"); }
        public static double _undefinedFn_radius() { throw new Exception("Physics.Geometry.Capsule.radius is undefined"); }
        public override void _TriggerOnInit()
        {
            // The flag is set before recursing, so a cycle that reaches this object again returns
            // here and OnInit runs at most once per instance.
            if (_initialized)
            {
                return;
            }

            _initialized = true;
            // Owned parts that exist are initialized first, then dynamic children, and this
            // object's OnInit comes last.
            if (_transform != null)
            {
                _transform._TriggerOnInit();
            }
            if (_localTransform != null)
            {
                _localTransform._TriggerOnInit();
            }
            if (_material != null)
            {
                _material._TriggerOnInit();
            }
            if (_renderMaterial != null)
            {
                _renderMaterial._TriggerOnInit();
            }
            _TriggerDynamicChildrenOnInit();
            OnInit();
        }
    }
}
