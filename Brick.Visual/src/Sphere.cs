/*
 * Defines the sphere shape model, which has one real-valued radius attribute, and registers it
 * with the Visual module's type system. ModelType sets up the type lazily: it calls registerModel
 * once, then runs _initModel, which attaches the reflection-found construction methods and the
 * radius attribute to the type. _constructor builds an instance in three steps: _preConstructor
 * allocates it and marks radius undefined, _initialize runs base setup, and _TriggerOnInit fires
 * init hooks once. A function can back Radius, and that function is evaluated on each read.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Reflection;
using global::Brick;
using Math = global::Brick.Math;
using Brick;
using Brick.Math;

namespace Brick.Visual
{
    public partial class Sphere : Shape, ISphere
    {
        // Meta
            public Sphere(Object._OnlyAllocate a) : base(a) { }
            public Sphere() {}
            public new object this[string name]
            {
                get => base[name];
                set => base[name] = value;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType => ModelType;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath => ModelPath;
            public static new Sphere Create() =>
                    ModelType.CreateInstance() as Sphere;

        // Class
            public static TypePath ModelPath = new TypePath(Path.Unsafe("Visual.Sphere"), null);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] private static Type _modelType;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public static ModelAttributes _ModelAttributes = new ModelAttributes();
            public class ModelAttributes : Shape.ModelAttributes
            {
                public Attribute radius;
            }
            private static bool _isRegistered = false;
            /// <summary>
            /// The _isRegistered flag makes repeated calls from ModelType and from module Init
            /// register the compiled type once only; the flag is checked without a lock.
            /// </summary>
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Sphere", "Sphere", typeof(Sphere), ModelPath, _initModel); }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Type ModelType
            {
                get
                {
                    registerModel();
                    // _initModel sets Loading first, so ModelType reads made while it runs do not
                    // start a second initialization.
                    if (_modelType.LoadState == LoadState.Uninitialized)
                        _initModel((EntityType)_modelType);
                    return _modelType;
                }
            }
            static void _initModel(EntityType t)
            {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "";

                t.Origin = (EntityType)Shape.ModelType;

                // Main
                    t.CompiledConstructor = typeof(Sphere).GetMethod("_constructor",         BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                    t.CompiledPreConstructor = typeof(Sphere).GetMethod("_preConstructor",     BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                    // The initializers are looked up with Instance flags because _preInitialize
                    // and _initialize are instance methods, unlike the two static constructors.
                    t.CompiledPreInitializer = typeof(Sphere).GetMethod("_preInitialize",      BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                    t.CompiledInitializer = typeof(Sphere).GetMethod("_initialize",        BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                {
                    // The type's default value comes from calling _constructor, either through the
                    // delegate or through the equivalent LINQ call expression.
                    t.DefaultValue.ValFn = _constructor;
                    t.DefaultValue.Scope = t.Scope;
                    t.DefaultValue.Origin = t.Origin.DefaultValue;
                    t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
                }

                // Attributes
                    _ModelAttributes.radius = new Attribute {Name = Name.Unsafe("radius"), Type = _Real.ModelType};
                    t.AddAttribute(_ModelAttributes.radius);

                t.LoadState = LoadState.Loaded;
            }
            public double Radius {
                get {
                    // When a function backs the radius, each read evaluates it and caches the
                    // result in _radius; otherwise the stored value is returned.
                    if (_radiusFn != null) {
                        Func<double> _fn = _radiusFn;
                        // While the function runs, a re-entrant read of Radius calls
                        // _circularEvaluationSentinel instead of recursing into the same function.
                        _radiusFn = _circularEvaluationSentinel<double>;
                        try {
                            // A circular failure is rethrown with this attribute's model, and the
                            // inner exception is kept only when it carries a Value; finally
                            // restores the function so later reads evaluate again.
                            _radius = _fn(); } catch (CircularEvaluationException _e) { throw new CircularEvaluationException(_radiusModel, ReferenceEquals(_e.Value, null) ? null : _e); } finally { _radiusFn = _fn; }
                    }
                    return _radius;
                }
                set {
                    // Assigning clears any backing function, so the plain value wins, then raises
                    // the update event for the radius attribute.
                    _radiusFn = null;
                    _radius = value;
                    _triggerUpdateEvent(_ModelAttributes?.radius);
                }
            }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Value _radiusModel => _ModelValue?.LocateElement(Name.Unsafe("radius"));
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _radiusIsDefault => _radiusModel is null || _radiusModel.IsDefault;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _radiusIsUndefined => _radiusFn == _undefinedFn_radius;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public double _radius;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<double> _radiusFn;
            public static Sphere _preConstructor()
            {
                // The new instance gets the type's default value as its model value before
                // pre-initialization runs.
                var _this = new Sphere(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                _this._preInitialize();
                return _this;
            }
            public static Sphere _constructor()
            {
                var _this = _preConstructor();
                _this._initialize();
                _this._TriggerOnInit();
                return _this;
            }
            public new void _defaultAllocator() { base._defaultAllocator(); }
            public new void _preInitialize()
            {
                base._preInitialize();
                // After pre-initialization, reading Radius throws until a value or function is
                // assigned; this plain Exception passes through the circular-evaluation catch
                // unchanged.
                _radiusFn = _undefinedFn_radius;
            }
            public new void _initialize()
            {
                base._initialize();
            }
            public static double _undefinedFn_radius() { throw new Exception($"Visual.Sphere.radius is undefined"); }
            public override void _TriggerOnInit()
            {
                // The _initialized flag lets OnInit run once; transforms are initialized first,
                // then dynamic children, then this node's own hook.
                if (_initialized) return;
                _initialized = true;
                if (_transform != null) _transform._TriggerOnInit();
                if (_localTransform != null) _localTransform._TriggerOnInit();
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }
    }
}
