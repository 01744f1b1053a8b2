/*
 * Declares six action types nested in Actions, each derived from Brick.Action and registered with
 * the module as a compiled model type; their bodies add no behaviour beyond registration,
 * construction and, for Load and SetActiveCamera, one settable attribute each. Registration is
 * lazy: the first read of a type's static ModelType registers it once and, if still uninitialized,
 * fills in its description through _initModel. That description includes the reflected
 * construction methods and a default value produced by _constructor. Instances come from
 * _preConstructor, which allocates and runs pre-initialization, or _constructor, which adds
 * initialization and the once-only init trigger. Load and SetActiveCamera back their attribute
 * with either a stored value or a supplier function, which starts as a throwing placeholder and is
 * guarded against circular evaluation.
 */
using Brick.Math;
using Brick.Visual;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Reflection;
using Brick.Scene;

namespace Brick.Simulation
{
	public partial class Actions
	{
		/// <summary>
		/// Actions only serves as a container for the nested action types and their interfaces; its
		/// constructor has no body.
		/// </summary>
		public Actions() { }

		public partial class CyclePrevCamera : Brick.Action, ICyclePrevCamera
		{
			/// <summary>
			/// Registered type for CyclePrevCamera; it stays null until registerModel runs, so
			/// other code reads it only through ModelType.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] private static Type _modelType;
			/// <summary>
			/// Guards registerModel so that registration with the module happens at most once for
			/// this type.
			/// </summary>
			private static bool _isRegistered = false;

			/// <summary>
			/// Allocation-only constructor used by _preConstructor; it hands the marker to the base
			/// and leaves setup to the separate _preInitialize and _initialize steps.
			/// </summary>
			public CyclePrevCamera(Object._OnlyAllocate ignore): base(ignore) { }
			/// <summary>
			/// Empty body, so any setup comes from the base constructor alone; _constructor is the
			/// path that runs the explicit initialization steps.
			/// </summary>
			public CyclePrevCamera()
			{
			}
			/// <summary>
			/// Name-based attribute access, forwarded unchanged to Brick.Action's indexer.
			/// </summary>
			public object this[string name] { get { return base[name]; } set { base[name] = value; } }
			/// <summary>
			/// Instance accessors return the static type and path, so code holding a plain
			/// Brick.Action sees this subtype's registration.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType { get { return ModelType; } }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath { get { return ModelPath; } }
			/// <summary>
			/// Builds an instance through the registered type; the as-cast yields null instead of
			/// throwing if CreateInstance returns something other than a CyclePrevCamera.
			/// </summary>
			public static CyclePrevCamera Create() { return ModelType.CreateInstance() as CyclePrevCamera; }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static new Type ModelType
			{
				// registerModel must run first so that _modelType is set before its LoadState is
				// read. Only the Uninitialized state triggers _initModel. Any other state,
				// including Loading while _initModel is still running, returns the type as it is,
				// so a reentrant read does not start a second fill.
				get
				{
					registerModel();
					if (_modelType.LoadState == LoadState.Uninitialized)
					{
						_initModel((EntityType)_modelType);
					}
					return _modelType;
				}
			}
			/// <summary>
			/// Fills in the type description, and the order of steps matters. Origin is set before
			/// DefaultValue.Origin reads Origin.DefaultValue. CompiledConstructor is set before
			/// Expression.Call uses it. The GetMethod names must match the methods below: the
			/// static lookups find _constructor and _preConstructor, and the instance lookups find
			/// _preInitialize and _initialize.
			/// </summary>
			private static void _initModel(EntityType t)
			{
				t.lDebug("Register compiled model");
				// The state stays Loading for the whole fill and becomes Loaded only at the end.
				t.LoadState = LoadState.Loading;
				t.Doc = "";
				t.Origin = (EntityType)Brick.Action.ModelType;
				t.CompiledConstructor = typeof(CyclePrevCamera).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
				t.CompiledPreConstructor = typeof(CyclePrevCamera).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
				t.CompiledPreInitializer = typeof(CyclePrevCamera).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				t.CompiledInitializer = typeof(CyclePrevCamera).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				// The default value comes from _constructor, either called directly through ValFn
				// or through the expression built from the reflected method.
				t.DefaultValue.ValFn = _constructor;
				t.DefaultValue.Scope = t.Scope;
				t.DefaultValue.Origin = t.Origin.DefaultValue;
				t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
				t.LoadState = LoadState.Loaded;
			}
			/// <summary>
			/// Binds a fresh allocation to the type's default model value and runs
			/// pre-initialization, leaving _initialize and the init trigger to the caller. Reading
			/// ModelType here also registers the type if that has not happened yet.
			/// </summary>
			public static CyclePrevCamera _preConstructor()
			{
				var instance = new CyclePrevCamera(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
				instance._preInitialize();
				return instance;
			}
			/// <summary>
			/// Full construction in a fixed order: pre-initialization, then initialization, then
			/// the init trigger, so OnInit runs on a fully initialized instance.
			/// </summary>
			public static CyclePrevCamera _constructor()
			{
				var instance = _preConstructor();
				instance._initialize();
				instance._TriggerOnInit();
				return instance;
			}
			/// <summary>
			/// Public wrappers that forward to the base steps; _initModel looks up _preInitialize
			/// and _initialize by name through reflection, so renaming them breaks registration.
			/// </summary>
			public void _defaultAllocator() { base._defaultAllocator(); }
			public void _preInitialize() { base._preInitialize(); }
			public void _initialize() { base._initialize(); }
			/// <summary>
			/// Runs at most once per instance. _initialized is set before the children and OnInit
			/// run, so a reentrant call made during those returns at once. Dynamic children are
			/// triggered before this type's own OnInit hook.
			/// </summary>
			public override void _TriggerOnInit()
			{
				if (_initialized)
				{
					return;
				}
				_initialized = true;
				base._TriggerDynamicChildrenOnInit();
				OnInit();
			}
			/// <summary>
			/// Optional hook; if no part of this partial class implements it, the call above is
			/// removed at compile time.
			/// </summary>
			partial void OnInit();
			/// <summary>
			/// Dotted path under which the type is registered; registerModel passes it to the
			/// module.
			/// </summary>
			public static new TypePath ModelPath = new TypePath(Path.Unsafe("Simulation.Actions.CyclePrevCamera"), null);
			/// <summary>
			/// Registers the type with the module once and hands over _initModel as the callback;
			/// the returned type is stored in _modelType, which ModelType checks and returns.
			/// </summary>
			internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Actions", "CyclePrevCamera", typeof(CyclePrevCamera), ModelPath, _initModel, isDefault: false); }
			/// <summary>
			/// Attribute descriptors for this type; it declares none beyond those of Brick.Action.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public static new ModelAttributes _ModelAttributes = new ModelAttributes();
			public new class ModelAttributes : Brick.Action.ModelAttributes
			{
			}
		}

		public partial class CycleNextCamera : Brick.Action, ICycleNextCamera
		{
			/// <summary>
			/// Same lifecycle as CyclePrevCamera: the type is registered lazily, filled once by
			/// _initModel and read through ModelType.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] private static Type _modelType;
			private static bool _isRegistered = false;

			public CycleNextCamera(Object._OnlyAllocate ignore): base(ignore) { }
			public CycleNextCamera()
			{
			}
			public object this[string name] { get { return base[name]; } set { base[name] = value; } }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType { get { return ModelType; } }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath { get { return ModelPath; } }
			/// <summary>
			/// Returns null rather than throwing if the created instance is not a CycleNextCamera.
			/// </summary>
			public static CycleNextCamera Create() { return ModelType.CreateInstance() as CycleNextCamera; }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static new Type ModelType
			{
				get
				{
					registerModel();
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
				t.LoadState = LoadState.Loading;
				t.Doc = "";
				t.Origin = (EntityType)Brick.Action.ModelType;
				t.CompiledConstructor = typeof(CycleNextCamera).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
				t.CompiledPreConstructor = typeof(CycleNextCamera).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
				t.CompiledPreInitializer = typeof(CycleNextCamera).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				t.CompiledInitializer = typeof(CycleNextCamera).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				t.DefaultValue.ValFn = _constructor;
				t.DefaultValue.Scope = t.Scope;
				t.DefaultValue.Origin = t.Origin.DefaultValue;
				t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
				t.LoadState = LoadState.Loaded;
			}
			public static CycleNextCamera _preConstructor()
			{
				var instance = new CycleNextCamera(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
				instance._preInitialize();
				return instance;
			}
			/// <summary>
			/// Same order as the other actions: pre-initialization, initialization, then the
			/// once-only init trigger.
			/// </summary>
			public static CycleNextCamera _constructor()
			{
				var instance = _preConstructor();
				instance._initialize();
				instance._TriggerOnInit();
				return instance;
			}
			public void _defaultAllocator() { base._defaultAllocator(); }
			public void _preInitialize() { base._preInitialize(); }
			public void _initialize() { base._initialize(); }
			/// <summary>
			/// The _initialized flag makes repeated calls no-ops, so only the first call reaches
			/// dynamic children and OnInit.
			/// </summary>
			public override void _TriggerOnInit()
			{
				if (_initialized)
				{
					return;
				}
				_initialized = true;
				base._TriggerDynamicChildrenOnInit();
				OnInit();
			}
			partial void OnInit();
			public static new TypePath ModelPath = new TypePath(Path.Unsafe("Simulation.Actions.CycleNextCamera"), null);
			/// <summary>
			/// The type name passed here must match the one in ModelPath and the class, since the
			/// module registers the type under these values.
			/// </summary>
			internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Actions", "CycleNextCamera", typeof(CycleNextCamera), ModelPath, _initModel, isDefault: false); }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public static new ModelAttributes _ModelAttributes = new ModelAttributes();
			public new class ModelAttributes : Brick.Action.ModelAttributes
			{
			}
		}

		// Toggle play
		public partial class TogglePlay : Brick.Action, ITogglePlay
		{
			/// <summary>
			/// Registered type for TogglePlay, set by registerModel and completed by _initModel on
			/// the first read of ModelType.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] private static Type _modelType;
			private static bool _isRegistered = false;

			public TogglePlay(Object._OnlyAllocate ignore): base(ignore) { }
			public TogglePlay()
			{
			}
			public object this[string name] { get { return base[name]; } set { base[name] = value; } }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType { get { return ModelType; } }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath { get { return ModelPath; } }
			public static TogglePlay Create() { return ModelType.CreateInstance() as TogglePlay; }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static new Type ModelType
			{
				get
				{
					registerModel();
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
				t.LoadState = LoadState.Loading;
				// This text is the type's only documentation in its registered description.
				t.Doc = "Toggle play";
				t.Origin = (EntityType)Brick.Action.ModelType;
				t.CompiledConstructor = typeof(TogglePlay).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
				t.CompiledPreConstructor = typeof(TogglePlay).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
				t.CompiledPreInitializer = typeof(TogglePlay).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				t.CompiledInitializer = typeof(TogglePlay).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				t.DefaultValue.ValFn = _constructor;
				t.DefaultValue.Scope = t.Scope;
				t.DefaultValue.Origin = t.Origin.DefaultValue;
				t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
				t.LoadState = LoadState.Loaded;
			}
			public static TogglePlay _preConstructor()
			{
				var instance = new TogglePlay(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
				instance._preInitialize();
				return instance;
			}
			/// <summary>
			/// Used as ValFn and as the LinqDataInitializer target in _initModel, so it must stay
			/// static and parameterless.
			/// </summary>
			public static TogglePlay _constructor()
			{
				var instance = _preConstructor();
				instance._initialize();
				instance._TriggerOnInit();
				return instance;
			}
			public void _defaultAllocator() { base._defaultAllocator(); }
			public void _preInitialize() { base._preInitialize(); }
			public void _initialize() { base._initialize(); }
			public override void _TriggerOnInit()
			{
				if (_initialized)
				{
					return;
				}
				_initialized = true;
				base._TriggerDynamicChildrenOnInit();
				OnInit();
			}
			partial void OnInit();
			public static new TypePath ModelPath = new TypePath(Path.Unsafe("Simulation.Actions.TogglePlay"), null);
			internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Actions", "TogglePlay", typeof(TogglePlay), ModelPath, _initModel, isDefault: false); }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public static new ModelAttributes _ModelAttributes = new ModelAttributes();
			public new class ModelAttributes : Brick.Action.ModelAttributes
			{
			}
		}

		// Load root model
		public partial class Load : Brick.Action, ILoad
		{
			/// <summary>
			/// Registered type for Load; it gets one extra attribute, model, during _initModel.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] private static Type _modelType;
			/// <summary>
			/// Cached attribute value. Once _modelFn is null it is returned as is; otherwise every
			/// read of Model overwrites it.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Brick.Model _model;
			/// <summary>
			/// Supplier for the model. Null means _model holds the value, and _undefinedFn_model
			/// means nothing has been supplied yet. The circular-evaluation sentinel sits here only
			/// while a read is in progress.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public System.Func<Brick.Model> _modelFn;
			private static bool _isRegistered = false;

			public Load(Object._OnlyAllocate ignore): base(ignore) { }
			public Load()
			{
			}
			public object this[string name] { get { return base[name]; } set { base[name] = value; } }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType { get { return ModelType; } }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath { get { return ModelPath; } }
			public static Load Create() { return ModelType.CreateInstance() as Load; }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static new Type ModelType
			{
				get
				{
					registerModel();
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
				t.LoadState = LoadState.Loading;
				t.Doc = "Load root model";
				t.Origin = (EntityType)Brick.Action.ModelType;
				t.CompiledConstructor = typeof(Load).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
				t.CompiledPreConstructor = typeof(Load).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
				t.CompiledPreInitializer = typeof(Load).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				t.CompiledInitializer = typeof(Load).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				t.DefaultValue.ValFn = _constructor;
				t.DefaultValue.Scope = t.Scope;
				t.DefaultValue.Origin = t.Origin.DefaultValue;
				t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
				// The descriptor is both kept in _ModelAttributes, so the Model setter can name it
				// in its update event, and added to the type. Reading Brick.Model.ModelType here
				// may register that type as well.
				var attribute = new Attribute { Name = Name.Unsafe("model"), Type = Brick.Model.ModelType };
				_ModelAttributes.model = attribute;
				t.AddAttribute(attribute);
				t.LoadState = LoadState.Loaded;
			}
			/// <summary>
			/// With no supplier, the stored value is returned. Otherwise the supplier is swapped
			/// for the circular-evaluation sentinel while it runs, so a read of Model from inside
			/// fn calls the sentinel instead of recursing into fn. The finally block puts fn back,
			/// so the supplier stays installed and is called again on every read, with the latest
			/// result cached in _model.
			/// </summary>
			public Brick.Model Model
			{
				get
				{
					if (_modelFn == null)
					{
						return _model;
					}
					var fn = _modelFn;
					_modelFn = Object._circularEvaluationSentinel<Brick.Model>;
					try
					{
						_model = fn();
					}
					catch (CircularEvaluationException e)
					{
						// The exception is rethrown tagged with this attribute's model element;
						// the inner exception is kept only when its Value is set.
						throw new CircularEvaluationException(_modelModel, e.Value != null ? e : null);
					}
					finally
					{
						_modelFn = fn;
					}
					return _model;
				}
				// Setting a value drops any supplier, so later reads return it directly and the
				// attribute no longer counts as undefined. The update event gets the model
				// descriptor, which is still null if _initModel has not run.
				set { _modelFn = null; _model = value; _triggerUpdateEvent(_ModelAttributes?.model); }
			}
			/// <summary>
			/// Looks up the model element in this instance's model value; it is null when
			/// _ModelValue is null.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Brick.Value _modelModel { get { return _ModelValue?.LocateElement( "model" ); } }
			/// <summary>
			/// Counts as default both when the element is missing and when the element reports
			/// IsDefault.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _modelIsDefault { get { return (_modelModel == null) || _modelModel.IsDefault; } }
			/// <summary>
			/// Delegate equality compares target and method, so a fresh delegate to the static
			/// placeholder equals the one _preInitialize installed. This holds only until Model is
			/// set or another supplier is assigned.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _modelIsUndefined { get { return _modelFn == new System.Func<Brick.Model>(_undefinedFn_model); } }
			public static Load _preConstructor()
			{
				var instance = new Load(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
				instance._preInitialize();
				return instance;
			}
			public static Load _constructor()
			{
				var instance = _preConstructor();
				instance._initialize();
				instance._TriggerOnInit();
				return instance;
			}
			public void _defaultAllocator() { base._defaultAllocator(); }
			/// <summary>
			/// After the base step, the throwing placeholder is installed, so reading Model before
			/// a value or supplier is provided raises an exception.
			/// </summary>
			public void _preInitialize()
			{
				base._preInitialize();
				_modelFn = _undefinedFn_model;
			}
			public void _initialize() { base._initialize(); }
			/// <summary>
			/// Placeholder supplier that always throws, naming the attribute in its message.
			/// </summary>
			public static Brick.Model _undefinedFn_model()
			{
				throw new System.Exception("Simulation.Actions.Load.model is undefined");
			}
			/// <summary>
			/// Load holds no child with its own init trigger here; it triggers only dynamic
			/// children, then OnInit, once per instance.
			/// </summary>
			public override void _TriggerOnInit()
			{
				if (_initialized)
				{
					return;
				}
				_initialized = true;
				base._TriggerDynamicChildrenOnInit();
				OnInit();
			}
			partial void OnInit();
			public static new TypePath ModelPath = new TypePath(Path.Unsafe("Simulation.Actions.Load"), null);
			internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Actions", "Load", typeof(Load), ModelPath, _initModel, isDefault: false); }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public static new ModelAttributes _ModelAttributes = new ModelAttributes();
			public new class ModelAttributes : Brick.Action.ModelAttributes
			{
				/// <summary>
				/// Set by _initModel; it stays null until that runs, and the Model setter passes it
				/// to the update event.
				/// </summary>
				public Attribute model;
			}
		}

		// Reload root model
		public partial class Reload : Brick.Action, IReload
		{
			/// <summary>
			/// Registered type for Reload; it has no attributes of its own and follows the shared
			/// register, fill and construct sequence.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] private static Type _modelType;
			private static bool _isRegistered = false;

			public Reload(Object._OnlyAllocate ignore): base(ignore) { }
			public Reload()
			{
			}
			public object this[string name] { get { return base[name]; } set { base[name] = value; } }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType { get { return ModelType; } }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath { get { return ModelPath; } }
			public static Reload Create() { return ModelType.CreateInstance() as Reload; }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static new Type ModelType
			{
				get
				{
					registerModel();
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
				t.LoadState = LoadState.Loading;
				t.Doc = "Reload root model";
				t.Origin = (EntityType)Brick.Action.ModelType;
				t.CompiledConstructor = typeof(Reload).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
				t.CompiledPreConstructor = typeof(Reload).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
				t.CompiledPreInitializer = typeof(Reload).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				t.CompiledInitializer = typeof(Reload).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				t.DefaultValue.ValFn = _constructor;
				t.DefaultValue.Scope = t.Scope;
				t.DefaultValue.Origin = t.Origin.DefaultValue;
				t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
				t.LoadState = LoadState.Loaded;
			}
			public static Reload _preConstructor()
			{
				var instance = new Reload(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
				instance._preInitialize();
				return instance;
			}
			/// <summary>
			/// Builds a fully initialized Reload, the same way _initModel's default value does.
			/// </summary>
			public static Reload _constructor()
			{
				var instance = _preConstructor();
				instance._initialize();
				instance._TriggerOnInit();
				return instance;
			}
			public void _defaultAllocator() { base._defaultAllocator(); }
			public void _preInitialize() { base._preInitialize(); }
			public void _initialize() { base._initialize(); }
			public override void _TriggerOnInit()
			{
				if (_initialized)
				{
					return;
				}
				_initialized = true;
				base._TriggerDynamicChildrenOnInit();
				OnInit();
			}
			partial void OnInit();
			public static new TypePath ModelPath = new TypePath(Path.Unsafe("Simulation.Actions.Reload"), null);
			internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Actions", "Reload", typeof(Reload), ModelPath, _initModel, isDefault: false); }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public static new ModelAttributes _ModelAttributes = new ModelAttributes();
			public new class ModelAttributes : Brick.Action.ModelAttributes
			{
			}
		}

		// Specify the active SetActiveCamera
		public partial class SetActiveCamera : Brick.Action, ISetActiveCamera
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] private static Type _modelType;
			/// <summary>
			/// Cached camera value, used in the same way as Load's _model: it is returned directly
			/// only when _cameraFn is null.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Brick.Scene.Camera _camera;
			/// <summary>
			/// Camera supplier: null, the throwing placeholder, the sentinel during a read, or a
			/// supplied function.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public System.Func<Brick.Scene.Camera> _cameraFn;
			private static bool _isRegistered = false;

			public SetActiveCamera(Object._OnlyAllocate ignore): base(ignore) { }
			public SetActiveCamera()
			{
			}
			public object this[string name] { get { return base[name]; } set { base[name] = value; } }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType { get { return ModelType; } }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath { get { return ModelPath; } }
			public static SetActiveCamera Create() { return ModelType.CreateInstance() as SetActiveCamera; }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static new Type ModelType
			{
				get
				{
					registerModel();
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
				t.LoadState = LoadState.Loading;
				t.Doc = "Specify the active SetActiveCamera";
				t.Origin = (EntityType)Brick.Action.ModelType;
				t.CompiledConstructor = typeof(SetActiveCamera).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
				t.CompiledPreConstructor = typeof(SetActiveCamera).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
				t.CompiledPreInitializer = typeof(SetActiveCamera).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				t.CompiledInitializer = typeof(SetActiveCamera).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				t.DefaultValue.ValFn = _constructor;
				t.DefaultValue.Scope = t.Scope;
				t.DefaultValue.Origin = t.Origin.DefaultValue;
				t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
				// Adds the camera attribute to the type and records it for the setter's update
				// event; reading Camera.ModelType may register that type first.
				var attribute = new Attribute { Name = Name.Unsafe("camera"), Type = Brick.Scene.Camera.ModelType };
				_ModelAttributes.camera = attribute;
				t.AddAttribute(attribute);
				t.LoadState = LoadState.Loaded;
			}
			/// <summary>
			/// Same lazy scheme as Load.Model. The supplier is swapped for the circular-evaluation
			/// sentinel while it runs, restored afterwards and called again on each read, with the
			/// result cached in _camera.
			/// </summary>
			public Brick.Scene.Camera Camera
			{
				get
				{
					if (_cameraFn == null)
					{
						return _camera;
					}
					var fn = _cameraFn;
					_cameraFn = Object._circularEvaluationSentinel<Brick.Scene.Camera>;
					try
					{
						_camera = fn();
					}
					catch (CircularEvaluationException e)
					{
						throw new CircularEvaluationException(_cameraModel, e.Value != null ? e : null);
					}
					finally
					{
						_cameraFn = fn;
					}
					return _camera;
				}
				// Assigning a camera drops the supplier and raises the update event for the camera
				// descriptor.
				set { _cameraFn = null; _camera = value; _triggerUpdateEvent(_ModelAttributes?.camera); }
			}
			/// <summary>
			/// Null when the instance has no model value; otherwise this is the camera element
			/// found in it.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Brick.Value _cameraModel { get { return _ModelValue?.LocateElement( "camera" ); } }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _cameraIsDefault { get { return (_cameraModel == null) || _cameraModel.IsDefault; } }
			/// <summary>
			/// True only while the placeholder from _preInitialize is still installed, because
			/// delegates to the same static method compare equal.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _cameraIsUndefined { get { return _cameraFn == new System.Func<Brick.Scene.Camera>(_undefinedFn_camera); } }
			public static SetActiveCamera _preConstructor()
			{
				var instance = new SetActiveCamera(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
				instance._preInitialize();
				return instance;
			}
			public static SetActiveCamera _constructor()
			{
				var instance = _preConstructor();
				instance._initialize();
				instance._TriggerOnInit();
				return instance;
			}
			public void _defaultAllocator() { base._defaultAllocator(); }
			public void _preInitialize()
			{
				base._preInitialize();
				// Reading Camera before a value or supplier is given throws through this
				// placeholder.
				_cameraFn = _undefinedFn_camera;
			}
			public void _initialize() { base._initialize(); }
			public static Brick.Scene.Camera _undefinedFn_camera()
			{
				throw new System.Exception("Simulation.Actions.SetActiveCamera.camera is undefined");
			}
			/// <summary>
			/// Unlike the other actions, it first runs the cached camera's own init trigger, if
			/// there is one, before dynamic children and OnInit. Only _camera is consulted, so a
			/// camera reachable only through _cameraFn is not evaluated here.
			/// </summary>
			public override void _TriggerOnInit()
			{
				if (_initialized)
				{
					return;
				}
				_initialized = true;
				_camera?._TriggerOnInit();
				base._TriggerDynamicChildrenOnInit();
				OnInit();
			}
			partial void OnInit();
			public static new TypePath ModelPath = new TypePath(Path.Unsafe("Simulation.Actions.SetActiveCamera"), null);
			internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Actions", "SetActiveCamera", typeof(SetActiveCamera), ModelPath, _initModel, isDefault: false); }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] public static new ModelAttributes _ModelAttributes = new ModelAttributes();
			public new class ModelAttributes : Brick.Action.ModelAttributes
			{
				/// <summary>
				/// Filled by _initModel and used by the Camera setter when it raises the update
				/// event.
				/// </summary>
				public Attribute camera;
			}
		}

		/// <summary>
		/// Marker interfaces for actions without attributes; they add nothing to IAction.
		/// </summary>
		public interface ICyclePrevCamera : IAction { }
		public interface ICycleNextCamera : IAction { }
		public interface ITogglePlay : IAction { }

		/// <summary>
		/// Exposes the model attribute so callers can read or set it through the interface.
		/// </summary>
		public interface ILoad : IAction
		{
			Brick.Model Model { get; set; }
		}

		public interface IReload : IAction { }

		/// <summary>
		/// Exposes the camera attribute so callers can read or set it through the interface.
		/// </summary>
		public interface ISetActiveCamera : IAction
		{
			Brick.Scene.Camera Camera { get; set; }
		}
	}
}
