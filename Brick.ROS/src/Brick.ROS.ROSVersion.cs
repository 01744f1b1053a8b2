/*
 * Models a ROS version choice as a model type with one string attribute, version, and two concrete
 * variants, ROS and ROS2. Each class registers itself lazily: registerModel hands _initModel to
 * the module, and reading ModelType runs _initModel while the model is still Uninitialized. The
 * variants link their model to the abstract one as Origin and give it a default value whose
 * version is "ROS" or "ROS2". Instances are built in a fixed order: _preConstructor, then
 * _initialize, then _TriggerOnInit. In that order each variant's _preInitialize overwrites the
 * base's undefined marker with its fixed version string.
 */
using System;
using Brick;
using bC = Brick;

namespace Brick.ROS
{
	public interface IROSVersion : IObject
	{
		string Version {set; get;}
		
	}
	
	
	
	// Dynamic.Model/abstract
	public abstract partial class ROSVersion : Object, IROSVersion
	{
		new public static TypePath ModelPath = new TypePath(bC.Path.Unsafe("ROS.ROSVersion"), null);
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static new ModelAttributes _ModelAttributes = new ModelAttributes();
		
		private static bool _isRegistered = false;
		/// <summary>
		/// The flag makes registration run once per class; ROS and ROS2 keep their own flags, so
		/// registering the base does not register them.
		/// </summary>
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("ROSVersion", "ROSVersion", typeof(ROSVersion), ModelPath, _initModel); }
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static bC.Type _modelType;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public string _version;
		
		/// <summary>
		/// Function that computes version on every read; null means _version alone holds the value.
		/// After base pre-initialization it is _undefinedFn_version, so reading Version throws
		/// until a value is set.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public System.Func<string> _versionFn;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public new static bC.Type ModelType {
			get {
				registerModel();
				// Fills the model the first time it is reached while still Uninitialized; the Loading
				// state set inside keeps a nested read from starting a second fill.
				if(_modelType.LoadState == bC.LoadState.Uninitialized) _initModel((bC.EntityType)_modelType);
				return _modelType;
			}
		}
		
		static void _initModel(bC.EntityType t)
		{
			t.lDebug("Register compiled model");
			t.LoadState = bC.LoadState.Loading;
			t.Doc = "Generic ROS version";
			
			// The four lifecycle methods are found by name through reflection with public and
			// non-public flags; renaming one makes GetMethod return null here rather than failing
			// at compile time.
			t.CompiledConstructor = typeof(ROSVersion).GetMethod("_constructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
			t.CompiledPreConstructor = typeof(ROSVersion).GetMethod("_preConstructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
			t.CompiledPreInitializer = typeof(ROSVersion).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			t.CompiledInitializer = typeof(ROSVersion).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			// The attribute is kept in _ModelAttributes so the Version setter can pass it to
			// _triggerUpdateEvent, and is added to the type's attributes.
			bC.Attribute _version = new bC.Attribute { Name = bC.Name.Unsafe("version"), Type = bC._String.ModelType };
			_ModelAttributes.version = _version;
			t.AddAttribute(_version);
			// Set last, so the type counts as loaded only after its attribute has been added.
			t.LoadState = bC.LoadState.Loaded;
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public override bC.Type _ModelType => ModelType;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public override bC.TypePath _ModelPath => ModelPath;
		
		
		public ROSVersion(bC.Object._OnlyAllocate b) : base(b) {}
		public ROSVersion() {}
		/// <summary>
		/// The as cast yields null instead of throwing if the created instance is not a ROSVersion.
		/// </summary>
		public static ROSVersion Create() => ModelType.CreateInstance() as ROSVersion;
		
		public new object this[string name]
		{
			get => base[name];
			set => base[name] = value;
		}
		
		/// <summary>
		/// Holds the attribute objects that _initModel creates; version stays null until the model
		/// has been initialized.
		/// </summary>
		new public class ModelAttributes
		{
			
			public bC.Attribute version;
		}
		
		public interface IROS : IROSVersion
		{
			
		}
		
		public interface IROS2 : IROSVersion
		{
			
		}
		
	/// <summary>
	/// With no function the stored value is returned. Otherwise the function is swapped for the
	/// circular-evaluation sentinel while it runs, so a read of Version from inside it reaches the
	/// sentinel instead of recursing. The result is stored in _version, but finally restores the
	/// function, which therefore runs again on every later read. A circular failure is rethrown
	/// with _versionModel, keeping the inner exception only when its Value is not null.
	/// </summary>
	public string Version {
		get {
			if(_versionFn == null) return _version;
			var fn = _versionFn; _versionFn = _circularEvaluationSentinel<string>;
			try { _version = fn(); }
			catch(CircularEvaluationException ex) { throw new CircularEvaluationException(_versionModel, ex.Value != null ? ex : null); }
			finally { _versionFn = fn; }
			return _version;
		}
		// Setting drops any function so later reads return this value, then raises the update
		// event for the version attribute, which is null before _initModel has run.
		set {
			_versionFn = null;
			_version = value;
			_triggerUpdateEvent(_ModelAttributes?.version);
		}
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public bC.Value _versionModel => _ModelValue?.LocateElement((string)bC.Name.Unsafe("version"));
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public bool _versionIsDefault => _versionModel == null || _versionModel.IsDefault;
	/// <summary>
	/// Delegate equality compares target and method, so this holds while _versionFn still points at
	/// the static _undefinedFn_version installed by _preInitialize.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public bool _versionIsUndefined => _versionFn == _undefinedFn_version;
	
	/// <summary>
	/// Both registered constructors of the abstract type throw, so only ROS or ROS2 can actually be
	/// built.
	/// </summary>
	public static ROSVersion _preConstructor() => throw new Exception("Can not instantiate abstract type");
	
	public static ROSVersion _constructor() => throw new Exception("Can not instantiate abstract type");
	
	public void _defaultAllocator()
	{
		base._defaultAllocator();
	}
	public void _preInitialize()
	{
		base._preInitialize();
		// Variants must replace this marker after calling base, or reading Version throws the
		// undefined error.
		_versionFn = _undefinedFn_version;
	}
	public void _initialize()
	{
		base._initialize();
	}
	public static string _undefinedFn_version() => throw new Exception("ROS.ROSVersion.version is undefined");
	/// <summary>
	/// _initialized is set before OnInit runs, so a repeated or re-entrant call returns at once and
	/// OnInit runs once per instance.
	/// </summary>
	public override void _TriggerOnInit() { if (_initialized) return; _initialized = true; base._TriggerDynamicChildrenOnInit(); OnInit(); }
	
		
		// Dynamic.Model-internal/class
		public partial class ROS : ROSVersion, ROSVersion.IROS
		{
			new public static TypePath ModelPath = new TypePath(bC.Path.Unsafe("ROS.ROSVersion.ROS"), null);
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public static new ModelAttributes _ModelAttributes = new ModelAttributes();
			
			private static bool _isRegistered = false;
			/// <summary>
			/// Registered under the same first name, ROSVersion, with class name ROS and isDefault:
			/// false, an argument the abstract base does not pass.
			/// </summary>
			internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("ROSVersion", "ROS", typeof(ROSVersion.ROS), ModelPath, _initModel, isDefault: false); }
			
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static bC.Type _modelType;
			
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public new static bC.Type ModelType {
				get {
					registerModel();
					if(_modelType.LoadState == bC.LoadState.Uninitialized) _initModel((bC.EntityType)_modelType);
					return _modelType;
				}
			}
			
			static void _initModel(bC.EntityType t)
			{
				t.lDebug("Register compiled model");
				t.LoadState = bC.LoadState.Loading;
				t.Doc = "Choose to use original ROS message types. For example ROS noetic.";
				
				// Reading ROSVersion.ModelType registers and loads the base model first if needed,
				// so Origin points at a filled type.
				t.Origin = (bC.EntityType)ROSVersion.ModelType;
				t.CompiledConstructor = typeof(ROSVersion.ROS).GetMethod("_constructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
				t.CompiledPreConstructor = typeof(ROSVersion.ROS).GetMethod("_preConstructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
				t.CompiledPreInitializer = typeof(ROSVersion.ROS).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
				t.CompiledInitializer = typeof(ROSVersion.ROS).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
				// The expression initializer below calls the same method through
				// t.CompiledConstructor, so it must come after that field is set; Expression.Call
				// rejects a null method.
				t.DefaultValue.ValFn = _constructor;
				t.DefaultValue.Scope = t.Scope;
				// Reads the base model's default value, so it depends on Origin being assigned
				// earlier in this method.
				t.DefaultValue.Origin = t.Origin.DefaultValue;  // Mostly for compiled delegate value
				t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
				// The default's version entry is a String value "ROS", the same text
				// _preInitialize writes into the field, so the model default and compiled
				// instances agree.
				var _version = bC._String.ModelType.CreateValue();
				_version.Val = "ROS";
				_version.Name = bC.Name.Unsafe("version");
				t.DefaultValue.Set(Name.Unsafe("version"), _version);
				
				t.LoadState = bC.LoadState.Loaded;
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public override bC.Type _ModelType => ModelType;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public override bC.TypePath _ModelPath => ModelPath;
			
			
			public ROS(bC.Object._OnlyAllocate b) : base(b) {}
			public ROS() {}
			public static ROSVersion.ROS Create() => ModelType.CreateInstance() as ROSVersion.ROS;
			
			public new object this[string name]
			{
				get => base[name];
				set => base[name] = value;
			}
			
			new public class ModelAttributes : ROSVersion.ModelAttributes
			{
				
			}
			
			/// <summary>
			/// Allocates through the allocation-only constructor, binds the instance to the type's
			/// default value, then pre-initializes; _initialize and OnInit have not run yet.
			/// </summary>
			public static ROSVersion.ROS _preConstructor() { var o = new ROSVersion.ROS(bC.Object.OnlyAllocate){_ModelValue = (bC.EntityValue)ModelType.DefaultValue}; o._preInitialize(); return o; }
			
			/// <summary>
			/// Example: _preConstructor runs ROSVersion._preInitialize, which installs the
			/// undefined marker, then ROS._preInitialize sets _version to "ROS" and clears the
			/// function, so Version returns "ROS" without calling any function.
			/// </summary>
			public static ROSVersion.ROS _constructor() { var o = _preConstructor(); o._initialize(); o._TriggerOnInit(); return o; }
			
			public void _defaultAllocator()
			{
				base._defaultAllocator();
			}
			public void _preInitialize()
			{
				// Base must run first: it installs the undefined marker, which the next two lines
				// replace; in the opposite order Version would throw.
				base._preInitialize();
				_version = "ROS";
				_versionFn = null;
			}
			public void _initialize()
			{
				base._initialize();
			}
			public override void _TriggerOnInit() { if (_initialized) return; _initialized = true; base._TriggerDynamicChildrenOnInit(); OnInit(); }
			
		} // Dynamic.Model-internal/class
		
		// Dynamic.Model-internal/class
		public partial class ROS2 : ROSVersion, ROSVersion.IROS2
		{
			new public static TypePath ModelPath = new TypePath(bC.Path.Unsafe("ROS.ROSVersion.ROS2"), null);
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public static new ModelAttributes _ModelAttributes = new ModelAttributes();
			
			private static bool _isRegistered = false;
			internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("ROSVersion", "ROS2", typeof(ROSVersion.ROS2), ModelPath, _initModel, isDefault: false); }
			
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static bC.Type _modelType;
			
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public new static bC.Type ModelType {
				get {
					registerModel();
					if(_modelType.LoadState == bC.LoadState.Uninitialized) _initModel((bC.EntityType)_modelType);
					return _modelType;
				}
			}
			
			static void _initModel(bC.EntityType t)
			{
				t.lDebug("Register compiled model");
				t.LoadState = bC.LoadState.Loading;
				t.Doc = "Choose to use ROS2 message types. For example ROS foxy.";
				
				t.Origin = (bC.EntityType)ROSVersion.ModelType;
				t.CompiledConstructor = typeof(ROSVersion.ROS2).GetMethod("_constructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
				t.CompiledPreConstructor = typeof(ROSVersion.ROS2).GetMethod("_preConstructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
				t.CompiledPreInitializer = typeof(ROSVersion.ROS2).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
				t.CompiledInitializer = typeof(ROSVersion.ROS2).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
				t.DefaultValue.ValFn = _constructor;
				t.DefaultValue.Scope = t.Scope;
				t.DefaultValue.Origin = t.Origin.DefaultValue;  // Mostly for compiled delegate value
				t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
				var _version = bC._String.ModelType.CreateValue();
				_version.Val = "ROS2";
				_version.Name = bC.Name.Unsafe("version");
				t.DefaultValue.Set(Name.Unsafe("version"), _version);
				
				t.LoadState = bC.LoadState.Loaded;
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public override bC.Type _ModelType => ModelType;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public override bC.TypePath _ModelPath => ModelPath;
			
			
			public ROS2(bC.Object._OnlyAllocate b) : base(b) {}
			public ROS2() {}
			public static ROSVersion.ROS2 Create() => ModelType.CreateInstance() as ROSVersion.ROS2;
			
			public new object this[string name]
			{
				get => base[name];
				set => base[name] = value;
			}
			
			new public class ModelAttributes : ROSVersion.ModelAttributes
			{
				
			}
			
			public static ROSVersion.ROS2 _preConstructor() { var o = new ROSVersion.ROS2(bC.Object.OnlyAllocate){_ModelValue = (bC.EntityValue)ModelType.DefaultValue}; o._preInitialize(); return o; }
			
			public static ROSVersion.ROS2 _constructor() { var o = _preConstructor(); o._initialize(); o._TriggerOnInit(); return o; }
			
			public void _defaultAllocator()
			{
				base._defaultAllocator();
			}
			public void _preInitialize()
			{
				base._preInitialize();
				// As in ROS, this runs after base so the undefined marker is replaced by the fixed
				// "ROS2" text.
				_version = "ROS2";
				_versionFn = null;
			}
			public void _initialize()
			{
				base._initialize();
			}
			public override void _TriggerOnInit() { if (_initialized) return; _initialized = true; base._TriggerDynamicChildrenOnInit(); OnInit(); }
			
		} // Dynamic.Model-internal/class
	} // Dynamic.Model/abstract
}
