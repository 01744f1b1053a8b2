/*
 * Runs `Physics.Component` setup before a unit test's assertions. When evaluated, each `Component`
 * among the test's values is passed to `ComponentLoader.InitializeComponent`, which generates
 * implicit connectors, presyncs and positions it, and only then does `Unittest` evaluation run.
 * The model type is built lazily: `ModelType` first registers the compiled type once, then runs
 * `_initModel` while the type is still uninitialized. `_constructor` chains `_preConstructor`,
 * `_initialize` and `_TriggerOnInit`, in that order.
 */
using Brick.Geometry;
using Brick.Scene;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Diagnostics;

using Object = Brick.Object;
using Brick.Physics.Mechanics;

/*DOC
 * Overrides Unittest to perform the `Component.Initialize` positioning before evaluating assertions.
 *
 */


namespace Brick.Physics
{
    public partial class ComponentTest : Unittest, IComponentTest
    {
        /// <summary>
        /// Shared by `registerModel` and the `_ModelPath` override, so both report the same path.
        /// </summary>
        public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.ComponentTest"));

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ComponentTest.ModelAttributes _ModelAttributes = new ComponentTest.ModelAttributes();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType;

        //
        // properties
        //
        public new object this[string name]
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

        //
        // construct/serialization
        //
        public ComponentTest(Object._OnlyAllocate a)
            : base(a)
        {

        }

        public ComponentTest()
        {

        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType
        {
            get
            {
                return ModelType;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath
        {
            get
            {
                return ModelPath;
            }
        }

        public static ComponentTest Create()
        {
            return ModelType.CreateInstance() as ComponentTest;
        }


        //
        // Model
        //
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public new static Type ModelType
        {
            get
            {
                registerModel();

                // `_initModel` sets the state to Loading and then Loaded, so this branch runs it
                // at most once per type.
                if (_modelType.LoadState == LoadState.Uninitialized)
                {
                    _initModel((EntityType)_modelType);
                }

                return _modelType;
            }
        }

        private static bool _isRegistered = false;
        /// <summary>
        /// The flag is set before registering, so later calls to `ModelType` return early instead
        /// of registering the type again.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("ComponentTest", "ComponentTest", typeof(ComponentTest), ModelPath, _initModel); }

        static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc = "Perform `Physics.Component` initialization, including positioning, before evaluating assertions";

            t.Origin = (EntityType)Unittest.ModelType;
            // These hooks are found by method name through reflection, so renaming `_constructor`,
            // `_preConstructor`, `_preInitialize` or `_initialize` makes the lookup return null.
            t.CompiledConstructor = typeof(ComponentTest).GetMethod("_constructor", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            t.CompiledPreConstructor = typeof(ComponentTest).GetMethod("_preConstructor", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            t.CompiledPreInitializer = typeof(ComponentTest).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            t.CompiledInitializer = typeof(ComponentTest).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            // Instances made from the default value, whether through `ValFn` or the LINQ
            // expression, both go through `_constructor` and get the full init sequence.
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer =
                Expression.Call(
                    t.CompiledConstructor
                );

            t.LoadState = LoadState.Loaded;
        }

        public new static ComponentTest _preConstructor()
        {
            // `_ModelValue` is assigned before `_preInitialize`, so base pre-initialization
            // already sees the type's default value.
            var inst = new ComponentTest(Object.OnlyAllocate)
            {
                _ModelValue = (EntityValue)ComponentTest.ModelType.DefaultValue
            };
            inst._preInitialize();
            return inst;
        }

        public new static ComponentTest _constructor()
        {
            var inst = _preConstructor();
            inst._initialize();
            inst._TriggerOnInit();
            return inst;
        }

        public new void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        public new void _preInitialize()
        {
            base._preInitialize();
        }

        public new void _initialize()
        {
            base._initialize();
        }

        public override void Evaluate()
        {
            // `OfType` skips nulls and values of other types. Because `stopAfterDefinedOrder` is
            // true, a component whose root order is empty gets a connector order worked out and
            // stored. A component that already has an order replays it instead.
            foreach (var c in (_Values).OfType<Component>())
            {
                ComponentLoader.InitializeComponent(c, true);
            }
            base.Evaluate();
        }

        public override void _TriggerOnInit()
        {
            // Later calls return here. Setting the flag before notifying children makes any nested
            // call back into this method a no-op.
            if (_initialized)
            {
                return;
            }
            _initialized = true;
            this._TriggerDynamicChildrenOnInit();
            this.OnInit();
        }

        /// <summary>
        /// Adds no attributes beyond those inherited from `Unittest`.
        /// </summary>
        public class ModelAttributes : Unittest.ModelAttributes
        {
            public ModelAttributes()
            {
            }
        }
    }
}
