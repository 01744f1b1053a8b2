/*
 * Registers HingeInteraction as a compiled entity type in the Brick model system and builds its
 * instances. The ModelType getter registers the type once with the module, passing _initModel as a
 * callback, and runs _initModel itself if the type is still uninitialized. _initModel finds the
 * constructor and initializer methods by reflection and sets a default value whose interactionType
 * is "Hinge". Instances come from _constructor, which runs _preConstructor (allocate, attach the
 * default model value, pre-initialize), then _initialize, then the init trigger.
 */
namespace Brick.Physics.Mechanics {
	using System;
	using System.Diagnostics;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using Serilog;
	using Brick;
	using Brick.Scene;
	using Math = System.Math;
	using Type = Brick.Type;
	using _BrickModule = Brick.Physics._BrickModule;
	public partial class HingeInteraction : AttachmentPairInteraction, IHingeInteraction {
		/// <summary>
		/// Stays null until registerModel runs, so it is read through ModelType.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] static Type _modelType;
		public HingeInteraction(_OnlyAllocate a) : base(a) { }
		public HingeInteraction() {}
		public object? this[string name] {
			get { return base[name]; }
			set { base[name] = value; }
		}
		public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.HingeInteraction"), null);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override Type _ModelType => HingeInteraction.ModelType;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath => HingeInteraction.ModelPath;
		/// <summary>
		/// Going through ModelType means registration and setup happen on first use; the as cast
		/// yields null if CreateInstance returns some other type.
		/// </summary>
		public static HingeInteraction Create() { return ModelType.CreateInstance() as HingeInteraction; }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static Type ModelType {
			get {
				registerModel();
				// Runs _initModel only while the type is still uninitialized; _initModel marks it
				// Loading first.
				if (_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
				return _modelType;
			}
		}
		private static void _initModel(EntityType t) {
			t.lDebug("Register compiled model");
			// Marked Loading before the fields are filled and Loaded only at the end, so the
			// state shows a half-built model.
			t.LoadState = LoadState.Loading;
			t.Doc = "";
			t.Origin = (EntityType)AttachmentPairInteraction.ModelType;
			// The methods are looked up by name, so renaming _constructor or the others leaves
			// these null. The constructors are looked up as static and the initializers as
			// instance methods.
			t.CompiledConstructor = typeof(HingeInteraction).GetMethod("_constructor",System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic);
			t.CompiledPreConstructor = typeof(HingeInteraction).GetMethod("_preConstructor",System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic);
			t.CompiledPreInitializer = typeof(HingeInteraction).GetMethod("_preInitialize",System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance);
			t.CompiledInitializer = typeof(HingeInteraction).GetMethod("_initialize",System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance);
			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.Origin = t.Origin.DefaultValue;
			// Expresses the same _constructor call as an expression tree.
			t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
			// The default interactionType is stored on the default value under the name
			// "interactionType".
			var dVinteractionType = _String.ModelType.CreateValue();
			dVinteractionType.Val = "Hinge";
			dVinteractionType.Name = Brick.Name.Unsafe("interactionType");
			t.DefaultValue.Set(Brick.Name.Unsafe("interactionType"),dVinteractionType);
			t.LoadState = LoadState.Loaded;
		}
		public class ModelAttributes : AttachmentPairInteraction.ModelAttributes {}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static ModelAttributes _ModelAttributes = new ModelAttributes();
		public static HingeInteraction _preConstructor() {
			// The OnlyAllocate constructor only allocates, and _ModelValue is set before
			// _preInitialize runs.
			var instance = new HingeInteraction(Brick.Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
			instance._preInitialize();
			return instance;
		}
		public static HingeInteraction _constructor() {
			var instance = HingeInteraction._preConstructor();
			instance._initialize();
			instance._TriggerOnInit();
			return instance;
		}
		public void _defaultAllocator() { base._defaultAllocator();
		}
		public void _preInitialize() {
			base._preInitialize();
			// Assigned after the base call, so "Hinge" overrides any value the base sets, and the
			// function form is cleared.
			this._interactionType= "Hinge";
			this._interactionTypeFn = null;
		}
		public void _initialize() { base._initialize(); }
		public override void _TriggerOnInit() {
			// The _initialized flag makes repeat calls do nothing. The damping and stiffness
			// children, and then the dynamic children, are triggered before this object's OnInit.
			if (_initialized) return;
			_initialized = true;
			if (_damping6D != null) _damping6D._TriggerOnInit();
			if (_stiffness6D != null) _stiffness6D._TriggerOnInit();
			base._TriggerDynamicChildrenOnInit();
			OnInit();
		}
		private static bool _isRegistered = false;
		/// <summary>
		/// The flag is set before RegisterCompiledType is called, so a nested call during
		/// registration returns at once instead of registering again.
		/// </summary>
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.HingeInteraction", "HingeInteraction", typeof(HingeInteraction), ModelPath, _initModel); }
	}
}
