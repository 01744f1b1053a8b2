/*
 * Registers the compiled Box shape with the model type system and gives it one Vec3 attribute,
 * lengths, on top of Shape. Reading ModelType registers the type once and then runs _initModel,
 * which links Shape as origin, records the construction hooks and adds the attribute. Each
 * instance is built by allocating, installing a throwing placeholder for lengths, initialising and
 * firing the init event, in that order.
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
    public partial class Box : Shape, IBox
    {
        public class ModelAttributes : BaseAlias.ModelAttributes
        {
            public Attribute lengths;
        }
        public static TypePath ModelPath = new TypePath(Brick.Path.Unsafe("Visual.Box"));
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static Type _modelType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Brick.Math.Vec3 _lengths;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<Brick.Math.Vec3> _lengthsFn;
        static bool _isRegistered = false;
        /// <summary>
        /// The flag is set before RegisterCompiledType runs, so a nested call during registration
        /// returns at once instead of registering Box twice.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Box", "Box", typeof(Box), ModelPath, _initModel); }
        public Box(_OnlyAllocate a) : base(a) { }
        public Box() { }
        public new object this[string name] { get { return base[name]; } set { base[name] = value; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType { [DebuggerStepThrough] get { return ModelType; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath { [DebuggerStepThrough] get { return ModelPath; } }
        /// <summary>
        /// Goes through the registered type's CreateInstance; the as-cast gives null if that
        /// returns anything other than a Box.
        /// </summary>
        public new static Box Create() { return ModelType.CreateInstance() as Box; }


        #region Model Attributes

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            [DebuggerStepThrough]
            get
            {
                registerModel();
                // Registration runs once per load: after _initModel sets LoadState to Loaded,
                // later reads skip straight to the cached type.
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
            // The Loading state is set before any attribute is added, so a re-entrant read of
            // ModelType during setup does not start _initModel a second time.
            t.LoadState = LoadState.Loading;
            t.Doc = "";
            t.Origin = (EntityType)Shape.ModelType;

            // meta-Type attributes
            t.CompiledConstructor = (typeof(Box)).GetMethod("_constructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            // These lookups find the hooks by name with both public and non-public flags, so
            // renaming _constructor, _preConstructor, _preInitialize or _initialize makes
            // GetMethod return null here.
            t.CompiledPreConstructor = (typeof(Box)).GetMethod("_preConstructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            t.CompiledPreInitializer = (typeof(Box)).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            t.CompiledInitializer = (typeof(Box)).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
            _ModelAttributes.lengths = new Attribute { Name = "lengths", Type = Brick.Math.Vec3.ModelType }; t.AddAttribute(_ModelAttributes.lengths);
            t.LoadState = LoadState.Loaded;
        }

        public Brick.Math.Vec3 Lengths
        {
            // While a function runs it is swapped for the circular-evaluation sentinel, so a read
            // of Lengths from inside it reaches the sentinel rather than recursing; a
            // CircularEvaluationException is rethrown tagged with this attribute's model value,
            // keeping the inner one only when its Value is set. The finally restores the function,
            // so each read re-runs it and overwrites _lengths.
            [DebuggerStepThrough]
            get { if (_lengthsFn is null) { return _lengths; } var f = _lengthsFn; _lengthsFn = _circularEvaluationSentinel<Brick.Math.Vec3>; try { _lengths = f(); } catch (CircularEvaluationException ex) { throw new CircularEvaluationException(_lengthsModel, ex.Value is null ? null : ex); } finally { _lengthsFn = f; } return _lengths; }
            // Assigning drops any function, so later reads return this stored value, then raises
            // the update event for lengths.
            [DebuggerStepThrough]
            set { _lengthsFn = null; _lengths = value; _triggerUpdateEvent(_ModelAttributes?.lengths); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _lengthsModel { get { return _ModelValue?.LocateElement("lengths"); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _lengthsIsDefault { get { return _lengthsModel is null || _lengthsModel.IsDefault; } }
        /// <summary>
        /// True only while the placeholder from _preInitialize is still in place; an assignment
        /// nulls the function and makes this false.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _lengthsIsUndefined { get { return _lengthsFn == _undefinedFn_lengths; } }

        [DebuggerStepThrough]
        public static Box _preConstructor()
        {
            // The OnlyAllocate constructor only allocates; _ModelValue becomes the type's default
            // value, or null if that is not an EntityValue.
            Box r = new Box(OnlyAllocate) { _ModelValue = ModelType.DefaultValue as EntityValue };
            r._preInitialize();
            return r;
        }

        [DebuggerStepThrough]
        public static Box _constructor()
        {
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
            // Until Lengths is assigned, reading it calls this placeholder, whose plain Exception
            // is not a CircularEvaluationException and so passes through the getter unchanged.
            _lengthsFn = _undefinedFn_lengths;
        }

        [DebuggerStepThrough]
        public new void _initialize()
        {
            base._initialize();

        }

        [DebuggerStepThrough]
        public static Brick.Math.Vec3 _undefinedFn_lengths()
        {
            throw new Exception("Visual.Box.lengths is undefined");
        }

        public override void _TriggerOnInit()
        {
            // The flag is set before anything else is visited, so a repeated or cyclic call
            // returns at once; OnInit runs last, after any transforms and the dynamic children.
            if (_initialized) { return; }
            _initialized = true;
            if (_transform is not null)
                _transform._TriggerOnInit();
            if (_localTransform is not null)
                _localTransform._TriggerOnInit();
            _TriggerDynamicChildrenOnInit();
            OnInit();
        }
    } // end of class Box
} // end of namespace Brick.Visual
