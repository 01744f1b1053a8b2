//< BRICK GENERATED
using System;
using System.Linq.Expressions;
using FastExpressionCompiler;
using Brick;
using Rock.Collections;

#pragma warning disable 109

namespace Brick
{
//> BRICK GENERATED
//< USER CODE (Imports) USER CODE
//> USER CODE (Imports) USER CODE


    public class ScannableNamespace : Brick.Namespace, IScannableNamespace
    {

#pragma warning disable 1591
        //> BRICK GENERATED
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        static Type _modelType;
        /// <summary>
        /// Allocation-only constructor. _preConstructor uses it to get a bare instance before the
        /// model's default value is attached and before pre-initialization runs.
        /// </summary>
        public ScannableNamespace(Brick.Object._OnlyAllocate a) : base(a) {}
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override Type _ModelType { get { return ModelType; } }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath { get { return ModelPath; } }
        public static new ScannableNamespace Create()
        {
#pragma warning disable 612, 618
            // ModelType registers and initializes the model if needed, then creates the instance.
            // The `as` cast yields null if the created object is not a ScannableNamespace.
            return ModelType.CreateInstance() as ScannableNamespace;
#pragma warning restore 612, 618
        }


        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static new Type ModelType
        {
            get
            {
                // registerModel must run first, because _modelType stays null until it assigns the
                // type. Repeat calls return at once through the _isRegistered flag.
                registerModel();
                // Only the Uninitialized state triggers _initModel. While _initModel runs, the
                // state is Loading, so a nested read of ModelType returns the half-built type
                // instead of recursing.
                if (_modelType.LoadState == LoadState.Uninitialized)
                    _initModel((EntityType)_modelType);
                return _modelType;
            }
        }

        static void _initModel(EntityType t)
        {
#pragma warning disable 612, 618
            t.lDebug("Register compiled model");
            // Loading is set before any wiring so that re-entrant reads of ModelType skip
            // initialization. It becomes Loaded only after every field below is filled.
            t.LoadState = LoadState.Loading;
            t.Doc = "";
            // The origin is the base Namespace model. Its DefaultValue is read further down, so
            // this assignment has to come before that read.
            t.Origin = (EntityType)Brick.Namespace.ModelType;
            // Reflection lookups by name. The two constructors are found with Static flags and the
            // two initializers with Instance flags. GetMethod returns null if a method below is
            // renamed or its kind changes.
            t.CompiledConstructor = typeof(ScannableNamespace).GetMethod("_constructor", (global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic));
            t.CompiledPreConstructor = typeof(ScannableNamespace).GetMethod("_preConstructor", (global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic));
            t.CompiledPreInitializer = typeof(ScannableNamespace).GetMethod("_preInitialize", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic));
            t.CompiledInitializer = typeof(ScannableNamespace).GetMethod("_initialize", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic));
            // A fresh, fully constructed instance is produced on each call, through the whole
            // _constructor sequence.
            t.DefaultValue.ValFn = new Func<object>(() => _constructor());
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            // Expression.Call with only a MethodInfo needs a static method with no parameters,
            // which _constructor is.
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
            t.LoadState = LoadState.Loaded;
#pragma warning restore 612, 618
        }

        internal static void registerModel()
        {
            // The flag is set before any work is done. A re-entrant call made during registration
            // returns early instead of registering twice.
            if (_isRegistered) return;
            _isRegistered = true;

#pragma warning disable 612, 618
            var moduleNs = _BrickModule.Instance.GetOrCreateNamespace(Brick.Path.Unsafe("ScannableNamespace"));
            // GetChildNode returns null both when the name is missing and when the node there is
            // not an EntityType. Either case leads to a new type being created.
            EntityType t = moduleNs.GetChildNode<EntityType>((string)Brick.Name.Unsafe("ScannableNamespace"));
            if (t != null)
                t.NativeType = typeof(ScannableNamespace);
            else
            {
                t = new EntityType()
                {
                    Name = Brick.Name.Unsafe("ScannableNamespace"),
                    NativeType = typeof(ScannableNamespace),
                };
                t.LoadState = LoadState.Uninitialized;
                // The loader closes over this exact type object, so loading it later runs
                // _initModel on the same instance that is stored in _modelType.
                t.Loader = () => _initModel(t);
                moduleNs.AddChildNode(t);
                // The new type also becomes the namespace's default model, so a lookup that falls
                // back to DefaultModel finds it.
                moduleNs.DefaultModel = t;
            }
            _modelType = t;
            // Both paths, the reused type and the new one, are recorded in the registry under this
            // class's path and native type.
            ModelRegistry.RegisterModel(new TypeRegistration { Path = ModelPath.Path, Class = t.NativeType });
#pragma warning restore 612, 618
        }
        public static TypePath ModelPath = new TypePath(Brick.Path.Unsafe("ScannableNamespace"));

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static new ScannableNamespace.ModelAttributes _ModelAttributes = new ScannableNamespace.ModelAttributes();
        /// <summary>
        /// Guards registerModel so that it runs once per process.
        /// </summary>
        static bool _isRegistered = false;

        /// <summary>
        /// Adds no attributes of its own beyond the base Namespace set.
        /// </summary>
        public new class ModelAttributes : Brick.Namespace.ModelAttributes
        {
            public ModelAttributes()
            {
            }
        }

        public static ScannableNamespace _preConstructor()
        {
#pragma warning disable 612, 618
            var result = new ScannableNamespace(Brick.Object.OnlyAllocate);
            // The shared model default value is attached before pre-initialization, so
            // _preInitialize can already see the model. Reading ModelType here also ensures
            // registration.
            result._ModelValue = (EntityValue)ScannableNamespace.ModelType.DefaultValue;
            // Only pre-initialization runs here. _initialize and OnInit are left to _constructor.
            result._preInitialize();
            return result;
#pragma warning restore 612, 618
        }

        public static ScannableNamespace _constructor()
        {
            var result = _preConstructor();
            // Order matters: allocate and pre-initialize, then initialize, then fire OnInit.
            result._initialize();
            result._TriggerOnInit();
            return result;
        }

        /// <summary>
        /// These three `new` members only forward to the base. They exist so the reflection lookups
        /// in _initModel find methods declared with these names.
        /// </summary>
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

        public override void _TriggerOnInit()
        {
            // The flag makes OnInit fire at most once per instance, even if both a parent and a
            // child trigger it.
            if (_initialized) return;
            _initialized = true;
            // The enclosing scope is triggered before this node's dynamic children and its own
            // OnInit, so outer nodes finish initializing first.
            if (_scope != null) _scope._TriggerOnInit();
            _TriggerDynamicChildrenOnInit();
            OnInit();
        }

        public DateTime ScanDate { get; internal set; }

        /// <summary>
        /// Depends on ScanDate. MarkDirty resets it to default(DateTime), clearing any timestamp
        /// that updateScanDate set.
        /// </summary>
        public bool IsScanned { get { return !ScanDate.IsNull(); } }
        /// <summary>
        /// The base implementation never reports dirty, so at this level DefaultModel, FindNode and
        /// ScanIfDirty never trigger a scan. Subclasses override this to enable scanning.
        /// </summary>
        public virtual bool IsDirty {  get { return false; } }
        public virtual void MarkDirty() { ScanDate = default(DateTime); }

        internal ScannableNamespace() { }

        public ScannableNamespace(Name name) : base(name) { }



        //
        // DEFAULT MODEL
        //
        Model _defaultModel;
        public Model DefaultModel
        {
            get
            {
                // The lazy scan needs all three conditions: no model yet, an initialized module
                // and a dirty state. Otherwise the stored value, possibly null, is returned.
                if (_defaultModel == null && Module.IsInitialized && IsDirty)
                    Scan();
                return _defaultModel;
            }
            set
            {
                _defaultModel = value;
            }
        }

        public override T As<T>()
        {
            // Any T assignable to Model is served from DefaultModel, which may trigger a scan.
            // Every other T is served from this node. A type mismatch yields null.
            if (typeof(Model).IsAssignableFrom(typeof(T)))
                return (object)DefaultModel as T;
            return (object)this as T;
        }

        public static explicit operator Model(ScannableNamespace p)
        {
            // Same result as reading DefaultModel, including a possible scan. A null operand
            // throws on the member access.
            return p.DefaultModel;
        }

        /// <summary>
        /// Returns true only when a scan actually ran.
        /// </summary>
        public bool ScanIfDirty()
        {
            if (!IsDirty) return false;
            Scan();
            return true;
        }

        //
        // SCANNING
        //
        public override Node FindNode(Path path)
        {
            // A scan happens only when the first lookup misses and the namespace is dirty. The
            // lookup is then retried exactly once.
            Node result = base.FindNode(path);
            if (result == null && IsDirty)
            {
                Scan();
                result = base.FindNode(path);
            }
            return result;
        }

        /// <summary>
        /// Empty virtual hook for subclasses. Nothing in this class calls it.
        /// </summary>
        public virtual void Load()
        {
        }

        internal void updateScanDate()
        {
            // Uses local time. Scan does not call this itself.
            ScanDate = DateTime.Now;
        }

        /// <summary>
        /// Does no work in this class. Subclasses supply the scan, and `recursive` is passed
        /// through from Scan unchanged.
        /// </summary>
        internal virtual void _Scan(bool recursive = false) { }

        /// <summary>
        /// Public slot for a scan error. Nothing here assigns it.
        /// </summary>
        public Brick.Format.AstException ScanException;
        public TimeSpan ScanTime, MaxScanTime;
        internal void Scan(bool recursive = false)
        {
            var sw = System.Diagnostics.Stopwatch.StartNew();
            try
            {
                _Scan(recursive);
            }
            finally
            {
                // Runs in finally, so timing is recorded even when _Scan throws. MaxScanTime keeps
                // the highest value seen: scans of 120 ms and then 80 ms leave ScanTime at 80 ms
                // and MaxScanTime at 120 ms.
                ScanTime = sw.Elapsed;
                if (ScanTime > MaxScanTime)
                    MaxScanTime = ScanTime;
            }
        }

    }
//> BRICK GENERATED
#pragma warning restore 1591
}
