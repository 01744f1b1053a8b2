/*
 * Registers the compiled Cylinder shape, which adds two real-valued attributes, length and radius,
 * to Shape. ModelType registers the type on first read and builds it through _initModel, after
 * which Length and Radius each hold either a stored double or a function re-run on every read.
 * Both start as throwing placeholders and stay independent: setting one leaves the other
 * undefined. The static _constructor is the path used to build the type's default value.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using BaseAlias = Brick.Visual.Shape;

namespace Brick.Visual
{
    public partial class Cylinder : Shape, ICylinder
    {
        public class ModelAttributes : BaseAlias.ModelAttributes
        {
            public Attribute length;
            public Attribute radius;
        }
        public static TypePath ModelPath = new TypePath(Brick.Path.Unsafe("Visual.Cylinder"));
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static Type _modelType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double _length;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<double> _lengthFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double _radius;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<double> _radiusFn;
        static bool _isRegistered = false;
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Cylinder", "Cylinder", typeof(Cylinder), ModelPath, _initModel); }
        public Cylinder(_OnlyAllocate a) : base(a) { }
        public Cylinder() { }
        /// <summary>
        /// Hides the base indexer but forwards get and set to it, so access by attribute name
        /// behaves exactly as on Shape.
        /// </summary>
        public new object this[string name] { get { return base[name]; } set { base[name] = value; } }

        /// <summary>
        /// Instance overrides return the static model type and path, so a Cylinder held as a Shape
        /// still reports the Cylinder model.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType { [DebuggerStepThrough] get { return ModelType; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath { [DebuggerStepThrough] get { return ModelPath; } }
        public new static Cylinder Create() { return ModelType.CreateInstance() as Cylinder; }


        #region Model Attributes

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            [DebuggerStepThrough]
            get
            {
                registerModel();
                // The type is built once: an Uninitialized state triggers setup, and setup ends by marking
                // the type Loaded.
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
            // Loading is set first, so recursion into ModelType during setup does not
            // initialise the type twice.
            t.LoadState = LoadState.Loading;
            t.Doc = "";
            // Reading Shape.ModelType here registers and sets up the base type first if that has
            // not happened yet, so the default value's origin below can point at Shape's default
            // value.
            t.Origin = (EntityType)Shape.ModelType;

            // meta-Type attributes
            t.CompiledConstructor = (typeof(Cylinder)).GetMethod("_constructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            t.CompiledPreConstructor = (typeof(Cylinder)).GetMethod("_preConstructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            t.CompiledPreInitializer = (typeof(Cylinder)).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            t.CompiledInitializer = (typeof(Cylinder)).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

            // The default value is produced by the full _constructor path, both through ValFn and
            // as a LINQ call expression to that static method.
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
            // Both attributes are typed with _Real's model type, matching the double fields, and
            // are added in order, length first.
            _ModelAttributes.length = new Attribute { Name = "length", Type = _Real.ModelType }; t.AddAttribute(_ModelAttributes.length);
            _ModelAttributes.radius = new Attribute { Name = "radius", Type = _Real.ModelType }; t.AddAttribute(_ModelAttributes.radius);
            t.LoadState = LoadState.Loaded;
        }

        public double Length
        {
            // With a function set, the sentinel stands in for it during the call, so a formula for
            // length that reads Length again hits the sentinel; the original function is restored
            // afterwards even on failure, so the value is recomputed on every read.
            [DebuggerStepThrough]
            get { if (_lengthFn is null) { return _length; } var f = _lengthFn; _lengthFn = _circularEvaluationSentinel<double>; try { _length = f(); } catch (CircularEvaluationException ex) { throw new CircularEvaluationException(_lengthModel, ex.Value is null ? null : ex); } finally { _lengthFn = f; } return _length; }
            // Setting a constant discards the function and raises the update event for the length
            // attribute, so a formula is replaced rather than combined with the value.
            [DebuggerStepThrough]
            set { _lengthFn = null; _length = value; _triggerUpdateEvent(_ModelAttributes?.length); }
        }

        /// <summary>
        /// Looks up the length element of the instance's model value by name; null when the
        /// instance has no model value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _lengthModel { get { return _ModelValue?.LocateElement("length"); } }
        /// <summary>
        /// Counts as default both when no model element is found and when the element reports
        /// IsDefault, so a missing model value never makes this false.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _lengthIsDefault { get { return _lengthModel is null || _lengthModel.IsDefault; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _lengthIsUndefined { get { return _lengthFn == _undefinedFn_length; } }

        public double Radius
        {
            [DebuggerStepThrough]
            get { if (_radiusFn is null) { return _radius; } var f = _radiusFn; _radiusFn = _circularEvaluationSentinel<double>; try { _radius = f(); } catch (CircularEvaluationException ex) { throw new CircularEvaluationException(_radiusModel, ex.Value is null ? null : ex); } finally { _radiusFn = f; } return _radius; }
            [DebuggerStepThrough]
            set { _radiusFn = null; _radius = value; _triggerUpdateEvent(_ModelAttributes?.radius); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _radiusModel { get { return _ModelValue?.LocateElement("radius"); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _radiusIsDefault { get { return _radiusModel is null || _radiusModel.IsDefault; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _radiusIsUndefined { get { return _radiusFn == _undefinedFn_radius; } }

        [DebuggerStepThrough]
        public static Cylinder _preConstructor()
        {
            // Allocation skips the normal constructor; the instance is tied to the type's default
            // value before _preInitialize installs the placeholders.
            Cylinder r = new Cylinder(OnlyAllocate) { _ModelValue = ModelType.DefaultValue as EntityValue };
            r._preInitialize();
            return r;
        }

        [DebuggerStepThrough]
        public static Cylinder _constructor()
        {
            // _initialize must follow _preInitialize, and the init event fires only once both have
            // run.
            var r = _preConstructor();
            r._initialize();
            r._TriggerOnInit();
            return r;
        }


        #endregion Model Attributes



        [DebuggerStepThrough]
        public new void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        [DebuggerStepThrough]
        public new void _preInitialize()
        {
            base._preInitialize();
            // Each attribute gets its own placeholder; for example, setting Radius to 2.0 leaves
            // Length undefined, and reading Length still throws until it is set too.
            _lengthFn = _undefinedFn_length;
            _radiusFn = _undefinedFn_radius;
        }

        [DebuggerStepThrough]
        public new void _initialize()
        {
            base._initialize();

        }

        [DebuggerStepThrough]
        public static double _undefinedFn_length()
        {
            // Reached only through the Length getter while the placeholder is installed; the
            // message names the attribute, and the getter's finally puts the placeholder back for
            // the next read.
            throw new Exception("Visual.Cylinder.length is undefined");
        }

        [DebuggerStepThrough]
        public static double _undefinedFn_radius()
        {
            throw new Exception("Visual.Cylinder.radius is undefined");
        }

        public override void _TriggerOnInit()
        {
            // Guarded by _initialized, so calling it twice fires OnInit once; any transforms and
            // the dynamic children are initialised before this shape's own OnInit.
            if (_initialized) { return; }
            _initialized = true;
            if (_transform is not null)
                _transform._TriggerOnInit();
            if (_localTransform is not null)
                _localTransform._TriggerOnInit();
            _TriggerDynamicChildrenOnInit();
            OnInit();
        }
    } // end of class Cylinder
} // end of namespace Brick.Visual
