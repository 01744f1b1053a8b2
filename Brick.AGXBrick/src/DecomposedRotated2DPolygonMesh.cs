using System;
using System.Linq;
using System.Linq.Expressions;
using System.Diagnostics;
using Brick.Physics;
using Brick.Scene;
using Brick.Visual;

using static Brick.Physics.Geometry;
using Brick;
using Brick.Math;


namespace Brick.AGXBrick
{
    /// <summary>
    /// A geometry built by convex shapes generated from a Rotated2DPolygonMesh.
    /// </summary>
    public partial class DecomposedRotated2DPolygonMesh : Rotated2DPolygonMesh, IDecomposedRotated2DPolygonMesh
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long _elementResolution;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<long> _elementResolutionFn;

        public DecomposedRotated2DPolygonMesh(Brick.Object._OnlyAllocate onlyAllocate) : base(onlyAllocate)
        {
        }

        public DecomposedRotated2DPolygonMesh()
        {
        }

        public new object this[string name]
        {
            get { return base[name]; }
            set { base[name] = value; }
        }

        /// <summary>
        /// Path to the model this class instantiates.
        /// </summary>
        public static new TypePath ModelPath = new TypePath(Path.Unsafe("AGXBrick.DecomposedRotated2DPolygonMesh"));

        ///<inheritdoc/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        override public Type _ModelType => ModelType;

        ///<inheritdoc/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        override public TypePath _ModelPath => ModelPath;

        /// <summary>
        /// Creates a new instance of this type from its model.
        /// </summary>
        public static new DecomposedRotated2DPolygonMesh Create()
        {
            return ModelType.CreateInstance() as DecomposedRotated2DPolygonMesh;
        }

        /// <summary>
        /// The Brick type of DecomposedRotated2DPolygonMesh, registered and loaded on first access.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static new Type ModelType
        {
            get
            {
                // Registration runs before the LoadState check, so _modelType is expected to be
                // set once registerModel returns. The model is initialised lazily, only while
                // LoadState is still at its default value.
                registerModel();
                if (_modelType.LoadState == default(LoadState)) {
                    _initModel((EntityType)_modelType);
                }
                return _modelType;
            }
        }

        /// <summary>
        /// Wrapper class of the attributes of objects of type DecomposedRotated2DPolygonMesh
        /// </summary>
        new public class ModelAttributes : Rotated2DPolygonMesh.ModelAttributes
        {
            /// <summary>
            /// This attribute allows the user to explicitly set the number of elements
            /// to be used when building approximate geometry for the mesh. If not set
            /// AGXBrick will attempt to select a value. Default: -1
            /// </summary>
            new public Attribute elementResolution;
        }

        /// <summary>
        /// Container for accessing the attributes of DecomposedRotated2DPolygonMesh
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        new public static ModelAttributes _ModelAttributes = new ModelAttributes();

        /// <summary>
        /// This attribute allows the user to explicitly set the number of elements
        /// to be used when building approximate geometry for the mesh. If not set
        /// AGXBrick will attempt to select a value.
        /// 
        /// Note: All attributes in this class are allowed to be dynamically computed during simulation.
        /// </summary>
        public long ElementResolution {
            get {
                if (_elementResolutionFn != null) {
                    System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
                    var fn = _elementResolutionFn;
                    // Swaps in a sentinel during evaluation, so a function that reads this
                    // property again detects the cycle instead of recursing without end.
                    _elementResolutionFn = _circularEvaluationSentinel<long>;
                    try {
                        _elementResolution = fn();
                    }
                    catch(CircularEvaluationException ex) {
                        // Rethrown against this attribute's model. The inner exception is kept
                        // only when it carries a Value.
                        var checkedException = ex.Value != null ? ex : null;
                        throw new CircularEvaluationException(_elementResolutionModel, checkedException);
                    }
                    finally {
                        // Restores the original function even on failure, so later reads evaluate
                        // it again.
                        _elementResolutionFn = fn;
                    }
                }
                return _elementResolution;
            }
            set {
                // Setting a constant drops any computed function, so the stored value wins from
                // then on.
                _elementResolutionFn = null;
                _elementResolution = value;
                // The attribute may still be null before _initModel has run, hence the
                // null-conditional.
                _triggerUpdateEvent(_ModelAttributes?.elementResolution);
            }
        }

        /// <summary>
        /// The model for accessing attribute elementResolution on class DecomposedRotated2DPolygonMesh
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _elementResolutionModel
        {
            get
            {
                return _ModelValue?.LocateElement(Brick.Name.Unsafe("elementResolution"));
            }
        }

        /// <summary>
        /// Returns whether the attribute is at it default value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _elementResolutionIsDefault
        {
            // An object with no model value counts as default.
            get { return _elementResolutionModel == null || _elementResolutionModel.IsDefault; }
        }

        /// <summary>
        /// Returns whether the attribute is at its undefined value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _elementResolutionIsUndefined
        {
            get { return _elementResolutionFn == _undefinedFn_elementResolution; }
        }

        /// <summary>
        /// Callback which is invoked when circularity is first detected during an evaluation.
        /// </summary>
        public static long _undefinedFn_elementResolution() {
            throw new Exception("AGXBrick.DecomposedRotated2DPolygonMesh.elementResolution is undefined");
        }

        /// <summary>
        /// Static constructor for DecomposedRotated2DPolygonMesh allowing for instantiating this Brick type from generated code.
        /// This constructor calls the pre-initialization method only.
        /// The caller is responsible for calling the initialization method before calling the post-initialization method.
        /// </summary>
        public static new DecomposedRotated2DPolygonMesh _preConstructor() {
            var self = new DecomposedRotated2DPolygonMesh(Brick.Object.OnlyAllocate) {
                _ModelValue = (EntityValue)ModelType.DefaultValue
            };
            self._preInitialize();
            return self;
        }

        /// <summary>
        /// Static constructor for DecomposedRotated2DPolygonMesh, setting up a live object from generated code.
        /// </summary>
        public static DecomposedRotated2DPolygonMesh _constructor() {
            var self = _preConstructor();
            self._initialize();
            self._TriggerOnInit();
            return self;
        }

        /// <summary>
        /// Sets the default values of members which have one.
        /// </summary>
        new public void _defaultAllocator() {
            base._defaultAllocator();
        }

        /// <summary>
        /// Pre-initialization logic, should be called before explicit member initializers are called.
        /// </summary>
        public new void _preInitialize() {
            base._preInitialize();
            // -1 matches the model default set in _initModel and means no explicit resolution was
            // given.
            _elementResolution = -1;
            _elementResolutionFn = null;
        }

        public new void _initialize() {
            base._initialize();
        }
        /// <summary>
        /// Invokes the _OnInit and _OnInitLocal callbacks if OnInit has not been invoked for this object before.
        /// If there is a base object it will be tiggered from there, and dynamic children will be initialized.
        /// </summary>
        public override void _TriggerOnInit() {
            // Guards against initialising twice when children share references or the method is
            // called again.
            if (_initialized) {
                return;
            }
            _initialized = true;

            if (_transform != null) {
                _transform._TriggerOnInit();
            }
            if (_localTransform != null) {
                _localTransform._TriggerOnInit();
            }
            if (_material != null) {
                _material._TriggerOnInit();
            }
            if (_renderMaterial != null) {
                _renderMaterial._TriggerOnInit();
            }

            // Children are initialised before this object's OnInit, so OnInit sees them ready.
            _TriggerDynamicChildrenOnInit();
            //After all callbacks have been invoked local initializations have been performed.
            OnInit();
        }

        /// <summary>
        /// Registers a generated C# type for this Brick type.
        /// Use DecomposedRotated2DPolygonMesh.ModelType to access the corresponding AGXBrick._DecomposedRotated2DPolygonMesh instance.
        /// </summary>
        private static bool _isRegistered = false;
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("DecomposedRotated2DPolygonMesh", "DecomposedRotated2DPolygonMesh", typeof(DecomposedRotated2DPolygonMesh), ModelPath, _initModel); }

        new private static void _initModel(EntityType t) {
            t.lDebug("Register compiled model");
            // Marked SCHEDULED while the model is being filled in, and LOADED only at the end, so
            // ModelType does not re-enter _initModel during setup.
            t.LoadState = LoadState.Loading;
            t.Doc = "A geometry built by convex shapes generated from a Rotated2DPolygonMesh.";
            t.Origin = (EntityType)Brick.Physics.Geometry.Rotated2DPolygonMesh.ModelType;
            t.CompiledConstructor = typeof(DecomposedRotated2DPolygonMesh).GetMethod("_constructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic) ;
            t.CompiledPreConstructor = typeof(DecomposedRotated2DPolygonMesh).GetMethod("_preConstructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic) ;
            t.CompiledPreInitializer= typeof(DecomposedRotated2DPolygonMesh).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) ;
            t.CompiledInitializer = typeof(DecomposedRotated2DPolygonMesh).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) ;
            // The default value is built through the compiled constructor.
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = Expression.Call((t.CompiledConstructor));
            // Init attributes
            {
                var a = new Attribute() {
                    Name = Brick.Name.Unsafe("elementResolution"),
                    Type = _Int.ModelType
                };
                _ModelAttributes.elementResolution = a;
                a.Value = _Int.ModelType.CreateValue();
                // Keep this in step with the -1 assigned in _preInitialize.
                a.Value.Val = -1;
                a.Value.Name = Brick.Name.Unsafe("elementResolution");
                t.AddAttribute(a);
            }
            t.LoadState = LoadState.Loaded;
        }
    }
}
