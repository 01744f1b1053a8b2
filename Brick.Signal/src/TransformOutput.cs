/*
 * Exposes a scene node's position and rotation as a Transform signal output and registers the
 * model type that describes it. GetData reads the node through the Node property, which either
 * returns the stored _node or evaluates a bound function on each read, with a sentinel guarding
 * against recursion. The registered type has a single attribute, node, typed as a scene Node;
 * _ModelAttributes.node is what the Node setter reports when it fires its update event.
 * Construction runs _preConstructor, which marks node undefined, then _initialize and the init
 * cascade, so reading Node before it is set or bound throws.
 */
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using Brick.Math;
using Brick.Scene;


namespace Brick.Signal
{
    /**
        Outputs the complete transform (position and orientation) of a node as a Scene.Transform
    **/
    public partial class TransformOutput : Output<Transform>, ITransformOutput
    {
        /// <summary>
        /// Reads Node twice, so a bound function is evaluated twice per call; position and rotation
        /// are copied into a new Transform on every call.
        /// </summary>
        override public Transform GetData()
        {
            return new Transform()
            {
                Position = Node.Position,
                Rotation = Node.Rotation,
            };
        }

        /// <summary>
        /// node is filled by _initModel and is the attribute passed to the update event when Node
        /// is assigned.
        /// </summary>
        new public class ModelAttributes : _Output.ModelAttributes
        {
            public Attribute node;
        }

        #region ModelInfo

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static private Type _modelType;

        public TransformOutput(Object._OnlyAllocate t)
            : base(t)
        {

        }

        public TransformOutput()
            : base()
        {
        }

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

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        override public Type _ModelType => ModelType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        override public TypePath _ModelPath => ModelPath;

        public static TransformOutput Create()
        {
            return ModelType.CreateInstance() as TransformOutput;
        }

        public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.TransformOutput"));

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static public TransformOutput.ModelAttributes _ModelAttributes = new TransformOutput.ModelAttributes();

        static bool _isRegistered = false;
        /// <summary>
        /// Set-before-register flag: the first call registers, and any later or nested call returns
        /// immediately.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("TransformOutput", "TransformOutput", typeof(TransformOutput), ModelPath, _initModel); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get
            {
                registerModel();
                // Only an Uninitialized type is initialized; a type that is Loading or Loaded is
                // returned as it stands.
                if (_modelType.LoadState == LoadState.Uninitialized)
                    _initModel((EntityType)_modelType);

                return _modelType;
            }

        }

        static private void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;

            t.Doc = "Outputs the complete transform (position and orientation) of a node as a Scene.Transform";
            // Origin is the generic Output type instantiated with the Transform model type,
            // matching the Output<Transform> base.
            t.Origin = (EntityType)_Output.ModelType.GetGenericInstance(Brick.Scene.Transform.ModelType);
            t.CompiledConstructor = typeof(TransformOutput).GetMethod("_constructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            t.CompiledPreConstructor = typeof(TransformOutput).GetMethod("_preConstructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            t.CompiledPreInitializer = typeof(TransformOutput).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            t.CompiledInitializer = typeof(TransformOutput).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
            // The node attribute is created here, kept in the static _ModelAttributes for the
            // setter, and added to the type before LoadState becomes Loaded.
            var nodeAttribute = new Attribute()
            {
                Name = Brick.Name.Unsafe("node"),
                Type = Brick.Scene.Node.ModelType,
            };
            _ModelAttributes.node = nodeAttribute;
            t.AddAttribute(nodeAttribute);
            t.LoadState = LoadState.Loaded;
        }

        #endregion //ModelInfo

        #region Members

        /// <summary>
        /// Two sources: with _nodeFn null the stored value is returned; otherwise the function is
        /// called on every read, not just the first, and its result overwrites _node.
        /// </summary>
        public Brick.Scene.Node Node
        {
            get
            {
                if (_nodeFn == null)
                    return _node;
                // The function is held locally so it can be put back whatever happens while it
                // runs.
                Func<Brick.Scene.Node> fn = _nodeFn;
                _nodeFn = _circularEvaluationSentinel<Brick.Scene.Node>;  // In case of circular evaluation on first evaluation, circular evaluation sentinel reports where called from after first call has ended
                // A CircularEvaluationException carrying a Value is rethrown, wrapped with this
                // attribute's model element; one with a null Value is swallowed and the previous
                // _node is returned. Any other exception, such as the undefined one, propagates
                // after finally restores the function.
                try
                {
                    _node = fn();
                }
                catch(CircularEvaluationException ex) { if(ex.Value!=null) throw new CircularEvaluationException(_nodeModel, ex);}
                finally { _nodeFn = fn; } // In case of circular evaluation, the TerminatorException may be thrown. Removing the function, instead of setting it to null, makes the value undefined but not default
                return _node;
            }
            set
            {
                // Assigning drops any bound function, so later reads return this value without
                // evaluation; listeners for the node attribute are then notified, with null passed
                // if _ModelAttributes is null.
                _nodeFn = null;
                _node = value;
                _triggerUpdateEvent(_ModelAttributes?.node);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _nodeModel
        {
            // Looks up this instance's model element named node; the result is null when there is
            // no model value.
            get => _ModelValue?.LocateElement(Brick.Name.Unsafe("node"));
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _nodeIsDefault
        {
            get
            {
                // A missing model element counts as default.
                var mdefault = _nodeModel;
                return mdefault == null || mdefault.IsDefault;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _nodeIsUndefined
        {
            // Delegates compare equal when they wrap the same static method, so this is true
            // exactly while the marker bound by _preInitialize is still in place.
            get => _nodeFn == _undefinedFn_node;
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Brick.Scene.Node _node;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<Brick.Scene.Node> _nodeFn;

        #endregion //Members

        #region Instantiation

        public static TransformOutput _preConstructor()
        {
            //Initialize the instance with no fields set
            var instance = new TransformOutput(Object.OnlyAllocate)
            {
                _ModelValue = (EntityValue)ModelType.DefaultValue
            };

            instance._preInitialize(); //Set all fields to their default value or null unless already set

            //Instance returned without defaults initialized.
            return instance;
        }

        public static TransformOutput _constructor()
        {
            var instance = _preConstructor();

            instance._initialize();   //Now set all non-modifiable default fields
            instance._TriggerOnInit();

            return instance;
        }

        #endregion //Instantiation

        #region Initialization

        new public void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        new public void _preInitialize()
        {
            base._preInitialize();
            // Binding the throwing function instead of leaving null makes an unset node an error
            // on read rather than a silent null.
            _nodeFn = _undefinedFn_node;
        }      

        new public void _initialize()
        {
            base._initialize();
        }

        /// <summary>
        /// Bound by _preInitialize; reading Node while it is bound throws with this message.
        /// </summary>
        public static Brick.Scene.Node _undefinedFn_node()
        {
            throw new Exception("Signal.TransformOutput.node is undefined");
        }

        #endregion //Initialization

        public override void _TriggerOnInit()
        {
            if (_initialized)
                return;

            _initialized = true;

            // Uses the stored field, not the property, so no bound function is evaluated; a node
            // that is only bound and not yet read may still be null and is skipped.
            _node?._TriggerOnInit();

            base._TriggerDynamicChildrenOnInit();

            OnInit();
        }
    }
}
