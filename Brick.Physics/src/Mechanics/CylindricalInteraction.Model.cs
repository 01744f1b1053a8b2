/*
 * Binds the CylindricalInteraction class to a runtime model type and builds its instances. The
 * first read of ModelType registers the class with the module once, then fills the type entry with
 * reflected construction methods, its parent type and a default value whose interactionType member
 * is "Cylindrical". Instances are built in two stages: _preConstructor allocates, attaches that
 * default value and sets fields, then _constructor runs _initialize and fires the init hooks. The
 * static _isRegistered flag and _modelType are shared by every path through the class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq.Expressions;
using Brick.Scene;
using Brick;
using Brick.Physics.Mechanics;
using Path = Brick.Path;
#pragma warning disable 108, 114

namespace Brick.Physics.Mechanics
{
	public partial class CylindricalInteraction : AttachmentPairInteraction, ICylindricalInteraction
	{
		public CylindricalInteraction(Object._OnlyAllocate a) : base(a) {}
		public CylindricalInteraction() {}

		public new class ModelAttributes : AttachmentPairInteraction.ModelAttributes {
			public ModelAttributes() {}
		}

		public new object this[string name]
		{
			get { return base[name]; }
			set { base[name] = value; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override Type _ModelType => ModelType;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath => ModelPath;

		/// <summary>
		/// Reading ModelType here triggers registration first, and the as-cast yields null rather
		/// than throwing if the created instance is not a CylindricalInteraction.
		/// </summary>
		static public CylindricalInteraction Create() => ModelType.CreateInstance() as CylindricalInteraction;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public new static Type ModelType
		{
			get {
				registerModel();
				// The model is set up only while it is still unregistered. _initModel moves it to
				// Loading and then Loaded, so later reads skip this step.
				if(_modelType.LoadState == LoadState.Uninitialized)
				_initModel((EntityType)_modelType);
				return _modelType;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		static Type? _modelType;
		
		private static void _initModel(EntityType t) {
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;
			t.Doc="";
			t.Origin = (EntityType)AttachmentPairInteraction.ModelType;
			// These lookups go by method name through reflection, so renaming _constructor,
			// _preConstructor, _preInitialize or _initialize makes them return null without a
			// compile error.
			t.CompiledConstructor = typeof(CylindricalInteraction).GetMethod("_constructor",System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
			t.CompiledPreConstructor = typeof(CylindricalInteraction).GetMethod("_preConstructor",System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
			t.CompiledPreInitializer = typeof(CylindricalInteraction).GetMethod("_preInitialize",System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			t.CompiledInitializer = typeof(CylindricalInteraction).GetMethod("_initialize",System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.Origin = t.Origin.DefaultValue;
			// Builds an argument-free call expression to the static constructor found above.
			t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor,Array.Empty<Expression>());
			var interactionTypeV = _String.ModelType.CreateValue();
			// This literal must stay equal to the one set in _preInitialize, so that the model
			// default and a freshly built instance agree.
			interactionTypeV.Val="Cylindrical";
			interactionTypeV.Name=Brick.Name.Unsafe("interactionType");
			t.DefaultValue.Set(Brick.Name.Unsafe("interactionType"),interactionTypeV);
			// The state is set to Loading at the start and to Loaded only once the default
			// value is fully built.
			t.LoadState = LoadState.Loaded;
		}

		public static new CylindricalInteraction _preConstructor()
		{
			var m = new CylindricalInteraction(Object.OnlyAllocate);
			// The default value is attached before _preInitialize runs, and reading ModelType here
			// also registers the model if that has not happened yet.
			m._ModelValue = (EntityValue)ModelType.DefaultValue;
			m._preInitialize();
			return m;
		}

		public static new CylindricalInteraction _constructor() {
			var m = CylindricalInteraction._preConstructor();
			m._initialize();
			m._TriggerOnInit();
			return m;
		}

		public new void _defaultAllocator() { base._defaultAllocator(); }

		public new void _preInitialize() {
			base._preInitialize();
			_interactionType = "Cylindrical";
			_interactionTypeFn = null;
		}

		public new void _initialize() { base._initialize(); }

		public override void _TriggerOnInit() {
			// The flag makes this trigger run once per instance: the two stiffness and damping
			// children fire first, then the dynamic children, and OnInit last.
			if(_initialized) return;
			_initialized=true;
			_damping6D?._TriggerOnInit();
			_stiffness6D?._TriggerOnInit();
			base._TriggerDynamicChildrenOnInit();
			OnInit();
		}
		
		public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.CylindricalInteraction"), null);

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static new ModelAttributes _ModelAttributes = new ModelAttributes();

		static bool _isRegistered=false;
		/// <summary>
		/// The flag is set before RegisterCompiledType is called, so a nested call made during
		/// registration returns at once instead of registering twice; _initModel is handed over as
		/// the setup callback.
		/// </summary>
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.CylindricalInteraction", "CylindricalInteraction", typeof(CylindricalInteraction), ModelPath, _initModel); }
	}
}

#pragma warning restore 108, 114
