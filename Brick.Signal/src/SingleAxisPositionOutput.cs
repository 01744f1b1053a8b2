/*
 * Reports one coordinate of a scene node's position as a scalar signal, optionally expressed in
 * another node's frame. The class registers itself as a compiled model type: registerModel passes
 * _initModel along with the type, and _initModel fills in constructors, the default value and
 * three attributes. Each attribute pairs a stored field with an optional binding function that its
 * property getter evaluates on every read. _preInitialize binds all three to throwing
 * placeholders, so node, referenceNode and outputAxis must be assigned or rebound before GetData
 * is called. The nested _Axis class builds the enum model that types outputAxis.
 */
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;
using Serilog;
using Brick;
using Name = Brick.Name;
using Brick.Math;
using Brick.Scene;
using Brick.Physics;

namespace Brick.Signal
{
    ///<summary>
    /// Outputs the position of a node, along one given axis in the reference node's coordinate system
    ///</summary>
    public partial class SingleAxisPositionOutput : PositionScalarOutput, ISingleAxisPositionOutput
    {
        #region _ModelRegistration

        public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.SingleAxisPositionOutput"), null);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();
        /// <summary>
        /// Holds the Attribute objects created in _initModel so property setters can name the
        /// changed attribute in their update event; its fields stay null until _initModel has run.
        /// </summary>
        public class ModelAttributes : PositionScalarOutput.ModelAttributes
        {
            public Attribute node;
            public Attribute referenceNode;
            public Attribute outputAxis;
        }
        private static bool _isRegistered = false;
        /// <summary>
        /// The _isRegistered guard makes repeated calls, including the one at the start of every
        /// ModelType read, register the type only once.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("SingleAxisPositionOutput", "SingleAxisPositionOutput", typeof(SingleAxisPositionOutput), ModelPath, _initModel); }

        #endregion _ModelRegistration

        #region _ModelType

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static private Type _modelType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get
            {
                // Registration must come first so _modelType is populated before its LoadState is
                // read; _initModel then runs only while the type is still Uninitialized.
                registerModel();
                if (_modelType.LoadState == LoadState.Uninitialized)
                    _initModel((EntityType)_modelType);
                return _modelType;
            }
        }
        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            // Marked Loading before attributes are added so a nested read of ModelType during this
            // method sees a non-Uninitialized state and does not re-enter _initModel.
            t.LoadState = LoadState.Loading;
            t.Doc = "Outputs the position of a node, along one given axis in the reference node's coordinate system";
            t.Origin = (EntityType)PositionScalarOutput.ModelType;
            // The four lifecycle methods are found by name through reflection, so renaming
            // _constructor, _preConstructor, _preInitialize or _initialize without changing these
            // strings leaves the matching entry null.
            t.CompiledConstructor = (typeof(SingleAxisPositionOutput)).GetMethod("_constructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            t.CompiledPreConstructor = (typeof(SingleAxisPositionOutput)).GetMethod("_preConstructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            t.CompiledPreInitializer = (typeof(SingleAxisPositionOutput)).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            t.CompiledInitializer = (typeof(SingleAxisPositionOutput)).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            // The default value builds instances through _constructor, both directly via ValFn and
            // as a LINQ expression calling the same reflected method.
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
            // node and referenceNode get no default Value; instances start with them bound to
            // throwing placeholders instead.
            var t__node = new Brick.Attribute() {
                Name = Brick.Name.Unsafe("node"),
                Type = Brick.Scene.Node.ModelType,
            };
            _ModelAttributes.node = t__node;
            t.AddAttribute(t__node);
            var t__referenceNode = new Brick.Attribute() {
                Name = Brick.Name.Unsafe("referenceNode"),
                Type = Brick.Scene.Node.ModelType,
            };
            _ModelAttributes.referenceNode = t__referenceNode;
            t.AddAttribute(t__referenceNode);
            // Reading _Axis.ModelType only builds the enum type; adding it to the namespace and
            // registry is left to _Axis.registerModel.
            var t__outputAxis = new Brick.Attribute() {
                Name = Brick.Name.Unsafe("outputAxis"),
                Type = _Axis.ModelType,
            };
            _ModelAttributes.outputAxis = t__outputAxis;
            t.AddAttribute(t__outputAxis);
            // Only reached once all three attributes are added; if anything above throws, the type
            // stays in Loading and ModelType will not call _initModel again.
            t.LoadState = LoadState.Loaded;
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;

        /// <summary>
        /// Creates the instance through the registered model type, so registration and
        /// initialization happen first; the as-cast yields null if CreateInstance returns some
        /// other type.
        /// </summary>
        public static SingleAxisPositionOutput Create()
        {
            return ModelType.CreateInstance() as SingleAxisPositionOutput;
        }

        #endregion _ModelType

        #region node
        /// <summary>
        /// Returned directly while _nodeFn is null; otherwise overwritten by each evaluation of
        /// _nodeFn.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Brick.Scene.Node _node;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public System.Func<Brick.Scene.Node> _nodeFn;
        public Brick.Scene.Node Node
        { 
            // Runs the binding on every read, not only the first. While fn runs, the field holds
            // the sentinel, so a binding that reads Node again reaches the sentinel instead of
            // recursing; the resulting CircularEvaluationException is rethrown against this
            // attribute's model value, keeping the inner exception only when its Value is
            // non-null. The finally block restores fn after both success and failure.
            get
            {
                if (_nodeFn == null)
                    return _node;
                var fn = _nodeFn;
                _nodeFn = Object._circularEvaluationSentinel<Brick.Scene.Node>;
                try
                {
                    _node = fn();
                }
                catch (CircularEvaluationException e)
                {
                    throw new CircularEvaluationException(_nodeModel, e.Value == null ? null : e);
                }
                finally
                {
                    _nodeFn = fn;
                }
                return _node;
            }
             // Assigning drops any binding, so later reads return this value unchanged until a
             // binding is set again.
             set
             {
                 _nodeFn = null;
                 _node = value;
                 _triggerUpdateEvent(_ModelAttributes?.node);
             }
        }
        
        /// <summary>
        /// Looks up the element named node in the instance's model value; null when the instance
        /// has no model value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Brick.Value _nodeModel
        {
            get
            {
                return base._ModelValue?.LocateElement(Brick.Name.Unsafe("node"));
            }
        }
        /// <summary>
        /// Reflects the model element only, not whether Node currently holds or computes a value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _nodeIsDefault
        {
            get
            {
                return _nodeModel == null || _nodeModel.IsDefault;
            }
        }

        /// <summary>
        /// Static-method delegates compare equal when they name the same method, so this is true
        /// while _nodeFn is still the placeholder from _preInitialize and false once Node is
        /// assigned or rebound.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _nodeIsUndefined => this._nodeFn == new System.Func<Brick.Scene.Node>(_undefinedFn_node);
        #endregion node
        #region referenceNode
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Brick.Scene.Node _referenceNode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public System.Func<Brick.Scene.Node> _referenceNodeFn;
        /// <summary>
        /// Same evaluate-on-read, sentinel and rethrow scheme as Node. GetData treats a null result
        /// as no reference frame, but a still-unbound reference throws through its placeholder
        /// instead of yielding null.
        /// </summary>
        public Brick.Scene.Node ReferenceNode
        { 
            get
            {
                if (_referenceNodeFn == null)
                    return _referenceNode;
                var fn = _referenceNodeFn;
                _referenceNodeFn = Object._circularEvaluationSentinel<Brick.Scene.Node>;
                try
                {
                    _referenceNode = fn();
                }
                catch (CircularEvaluationException e)
                {
                    throw new CircularEvaluationException(_referenceNodeModel, e.Value == null ? null : e);
                }
                finally
                {
                    _referenceNodeFn = fn;
                }
                return _referenceNode;
            }
             set
             {
                 _referenceNodeFn = null;
                 _referenceNode = value;
                 _triggerUpdateEvent(_ModelAttributes?.referenceNode);
             }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Brick.Value _referenceNodeModel
        {
            get
            {
                return base._ModelValue?.LocateElement(Brick.Name.Unsafe("referenceNode"));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _referenceNodeIsDefault
        {
            get
            {
                return _referenceNodeModel == null || _referenceNodeModel.IsDefault;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _referenceNodeIsUndefined => this._referenceNodeFn == new System.Func<Brick.Scene.Node>(_undefinedFn_referenceNode);
        #endregion referenceNode
        #region outputAxis
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public SingleAxisPositionOutput.Axis _outputAxis;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public System.Func<SingleAxisPositionOutput.Axis> _outputAxisFn;
        public SingleAxisPositionOutput.Axis OutputAxis
        { 
            get
            {
                if (_outputAxisFn == null)
                    return _outputAxis;
                var fn = _outputAxisFn;
                _outputAxisFn = Object._circularEvaluationSentinel<SingleAxisPositionOutput.Axis>;
                try
                {
                    _outputAxis = fn();
                }
                catch (CircularEvaluationException e)
                {
                    throw new CircularEvaluationException(_outputAxisModel, e.Value == null ? null : e);
                }
                finally
                {
                    _outputAxisFn = fn;
                }
                return _outputAxis;
            }
             set
             {
                 _outputAxisFn = null;
                 _outputAxis = value;
                 _triggerUpdateEvent(_ModelAttributes?.outputAxis);
             }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Brick.Value _outputAxisModel
        {
            get
            {
                return base._ModelValue?.LocateElement(Brick.Name.Unsafe("outputAxis"));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _outputAxisIsDefault
        {
            get
            {
                return _outputAxisModel == null || _outputAxisModel.IsDefault;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _outputAxisIsUndefined => this._outputAxisFn == new System.Func<SingleAxisPositionOutput.Axis>(_undefinedFn_outputAxis);
        #endregion outputAxis
        #region Construction

        public SingleAxisPositionOutput(_OnlyAllocate t) : base(t) {}
        public SingleAxisPositionOutput() {}
        
        /// <summary>
        /// Stops short of _initialize and OnInit: allocates only, attaches the type's shared
        /// default model value, then binds the attribute placeholders.
        /// </summary>
        public static SingleAxisPositionOutput _preConstructor()
        {
            var o = new SingleAxisPositionOutput(OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
            o._preInitialize();
            return o;
        }

        public static SingleAxisPositionOutput _constructor()
        {
            var o = _preConstructor();
            o._initialize();
            o._TriggerOnInit();
            return o;
        }

        public object this[string name]
        {
            get { return base[name]; }
            set { base[name] = value; }
        }
        
        public void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        /// <summary>
        /// Base fields are set up first, then each attribute is bound to a placeholder that throws
        /// with a message naming it.
        /// </summary>
        public void _preInitialize()
        {
            base._preInitialize();
            _nodeFn = _undefinedFn_node;
            _referenceNodeFn = _undefinedFn_referenceNode;
            _outputAxisFn = _undefinedFn_outputAxis;
        }

        public void _initialize()
        {
            base._initialize();
        }

        public static Brick.Scene.Node _undefinedFn_node()
        {
            throw new System.Exception("Signal.SingleAxisPositionOutput.node is undefined");
        }
        public static Brick.Scene.Node _undefinedFn_referenceNode()
        {
            throw new System.Exception("Signal.SingleAxisPositionOutput.referenceNode is undefined");
        }
        public static SingleAxisPositionOutput.Axis _undefinedFn_outputAxis()
        {
            throw new System.Exception("Signal.SingleAxisPositionOutput.outputAxis is undefined");
        }

        /// <summary>
        /// _initialized is set before children are visited, so a call that loops back to this
        /// object returns at once. Children are reached through the stored fields rather than the
        /// properties, so no binding runs here and unset nodes are skipped; OnInit comes last.
        /// </summary>
        public override void _TriggerOnInit()
        {
            if (_initialized)
                return;
            _initialized = true;
            _node?._TriggerOnInit();
            _referenceNode?._TriggerOnInit();
            _TriggerDynamicChildrenOnInit();
            OnInit();
        }
        #endregion Construction

        /// <summary>
        /// Example: with the node at (3, 4, 5) and ReferenceNode null, OutputAxis Y yields 4. A
        /// non-null ReferenceNode replaces pos with its pointToLocal of the node's position. Every
        /// property read runs its binding, so the Node and ReferenceNode bindings can each run
        /// twice in one call.
        /// </summary>
        public override double GetData()
        {
            var pos = Node.Transform.Position;
            if (ReferenceNode != null)
                pos = ReferenceNode.pointToLocal(Node.Transform.Position);

            switch( OutputAxis )
            {
                case Axis.X:
                    return pos.X;
                case Axis.Y:
                    return pos.Y;
                case Axis.Z:
                    return pos.Z;
                // Reached only for Axis values outside the three named cases, such as one cast
                // from an out-of-range integer.
                default:
                    return 0;
            }
        }

        #region Embedded Enum Axis
        public enum Axis
        {
            X,
            Y,
            Z
        }
        #endregion
        #region _ModelRegistration_Axis
        public static class _Axis
        {
            private static Type _modelType;

            /// <summary>
            /// Builds the EnumType on first read and caches it for later reads.
            /// </summary>
            public static Type ModelType
            {
                get
                {
                    if (_modelType == null)
                        _modelType = _registerModel();
                    return _modelType;
                }
            }
            public static TypePath ModelPath = new TypePath("Signal.SingleAxisPositionOutput.Axis");
            private static Type _registerModel()
            {
                var et = new Brick.EnumType((Name)"Axis");
                et.AddEnumCase( "X" );
                et.AddEnumCase( "Y" );
                et.AddEnumCase( "Z" );
                return et;
            }
            private static bool _isRegistered = false;
            /// <summary>
            /// Registers the enum model in the SingleAxisPositionOutput file, beside its owner type
            /// (not as the file's default model), and its native enum, as _TestState does.
            /// </summary>
            internal static void registerModel()
            {
                if (_isRegistered) return;
                _isRegistered = true;
                // Reuses an enum type already built by a ModelType read, so both paths share one
                // object, then marks it Loaded before adding it under the owner's namespace and
                // mapping ModelPath to the native Axis enum.
                if (_modelType == null) _modelType = _registerModel();
                _modelType.LoadState = LoadState.Loaded;
                _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("SingleAxisPositionOutput")).AddChildNode(_modelType);
                ModelRegistry.RegisterModel(new TypeRegistration { Path = ModelPath.Path, Class = typeof(Axis) });
            }
        }
        #endregion _ModelRegistration_Axis
    }
}
