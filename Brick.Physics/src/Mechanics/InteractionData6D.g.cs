using System;
using System.Runtime.CompilerServices;
using Generated = Brick.Physics.Mechanics;
using Brick.Scene;
using Brick;
using Brick.Geometry;
using Brick.Physics;
using Brick.Math;
using System.Linq.Expressions;
using Path = Brick.Path;
using System.Diagnostics;


#region __InteractionData6D PartialClass and specializations
#pragma warning disable 0436
namespace Brick.Physics.Mechanics {

	#region ENTITY CLASS
	public partial class InteractionData6D : Brick.Object, Brick.IObject   {
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static new Brick.Type _modelType = null; // must be re-declared in each derived class
		public InteractionData6D(_OnlyAllocate a)  : base(a) {}
		public InteractionData6D() : base() {}

		public new object this[string name] { get => base[name]; set => base[name] = value; }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override Brick.Type _ModelType => ModelType;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override Brick.TypePath _ModelPath => ModelPath;

		public static new InteractionData6D Create() {
			return (ModelType.CreateInstance()) as InteractionData6D;
		}
		
		/// <summary>
		/// Lazily registers and builds the model type on first access. The LoadState check keeps
		/// _initModel from running twice. Loading is set before the attributes are added, so a
		/// nested access during the build does not start the build again.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static new Brick.Type ModelType {
			get {
				registerModel();
				if (_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
				return _modelType;
			}
		}
	/// <summary>
	/// Builds the model description: the constructor hooks are found by reflection, and then one
	/// real-typed attribute per value. The six directional attributes get a reference to
	/// this.defaultValue, which gives the fallback at model level. Renaming _constructor,
	/// _preConstructor, _preInitialize or _initialize breaks the GetMethod lookups, and those fail
	/// only at runtime with a null method.
	/// </summary>
	private static void _initModel(EntityType t)  {
		t.lDebug("Register compiled model");
		t.LoadState = LoadState.Loading;
		t.Doc = @"";
		t.CompiledConstructor = typeof(Generated.InteractionData6D).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
		t.CompiledPreConstructor = typeof(Generated.InteractionData6D).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
		t.CompiledPreInitializer = typeof(Generated.InteractionData6D).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
		t.CompiledInitializer = typeof(Generated.InteractionData6D).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
		t.DefaultValue.ValFn = _constructor;
		t.DefaultValue.Scope = t.Scope;
		t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);

		var a0 = new Attribute()
		{
			Name = "defaultValue",
			Type = _Real.ModelType
		};
		InteractionData6D._ModelAttributes.defaultValue = a0;
		t.AddAttribute(a0);

		var a1 = new Attribute()
		{
			Name = "alongTangent",
			Type = _Real.ModelType
		};
		InteractionData6D._ModelAttributes.alongTangent = a1;
		a1.Value = new ValueRef() {
			Target = "this.defaultValue",
			Type = _Real.ModelType,
			Declaration = "this.defaultValue",
			Name = "alongTangent"
		};
		t.AddAttribute(a1);

		var a2 = new Attribute()
		{
			Name = "aroundTangent",
			Type = _Real.ModelType
		};
		InteractionData6D._ModelAttributes.aroundTangent = a2;
		a2.Value = new ValueRef() {
			Target = "this.defaultValue",
			Type = _Real.ModelType,
			Declaration = "this.defaultValue",
			Name = "aroundTangent"
		};
		t.AddAttribute(a2);

		var a3 = new Attribute()
		{
			Name = "alongNormal",
			Type = _Real.ModelType
		};
		InteractionData6D._ModelAttributes.alongNormal = a3;
		a3.Value = new ValueRef() {
			Target = "this.defaultValue",
			Type = _Real.ModelType,
			Declaration = "this.defaultValue",
			Name = "alongNormal"
		};
		t.AddAttribute(a3);

		var a4 = new Attribute()
		{
			Name = "aroundNormal",
			Type = _Real.ModelType
		};
		InteractionData6D._ModelAttributes.aroundNormal = a4;
		a4.Value = new ValueRef() {
			Target = "this.defaultValue",
			Type = _Real.ModelType,
			Declaration = "this.defaultValue",
			Name = "aroundNormal"
		};
		t.AddAttribute(a4);

		var a5 = new Attribute()
		{
			Name = "alongCross",
			Type = _Real.ModelType
		};
		InteractionData6D._ModelAttributes.alongCross = a5;
		a5.Value = new ValueRef() {
			Target = "this.defaultValue",
			Type = _Real.ModelType,
			Declaration = "this.defaultValue",
			Name = "alongCross"
		};
		t.AddAttribute(a5);

		var a6 = new Attribute()
		{
			Name = "aroundCross",
			Type = _Real.ModelType
		};
		InteractionData6D._ModelAttributes.aroundCross = a6;
		a6.Value = new ValueRef() {
			Target = "this.defaultValue",
			Type = _Real.ModelType,
			Declaration = "this.defaultValue",
			Name = "aroundCross"
		};
		t.AddAttribute(a6);

		// Resolves the references only after all seven attributes are added, so the target
		// defaultValue already exists on the type.
		_ModelAttributes.alongTangent.Value.InitResolve();
		_ModelAttributes.aroundTangent.Value.InitResolve();
		_ModelAttributes.alongNormal.Value.InitResolve();
		_ModelAttributes.aroundNormal.Value.InitResolve();
		_ModelAttributes.alongCross.Value.InitResolve();
		_ModelAttributes.aroundCross.Value.InitResolve();
		// Only Loaded stops later ModelType calls from starting this build again.
		t.LoadState = LoadState.Loaded;
	}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double _defaultValue;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<double> _defaultValueFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double _alongTangent;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<double> _alongTangentFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double _aroundTangent;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<double> _aroundTangentFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double _alongNormal;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<double> _alongNormalFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double _aroundNormal;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<double> _aroundNormalFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double _alongCross;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<double> _alongCrossFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double _aroundCross;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<double> _aroundCrossFn;
		/// <summary>
		/// Lazy getter. A null function means the cached field holds the value. Otherwise the
		/// function runs and its result is cached. During the run the function slot holds a
		/// sentinel, so a value that depends on itself re-enters and gets a
		/// CircularEvaluationException instead of recursing without end. The exception gains this
		/// value's model element on each level, which builds the dependency chain. The finally
		/// block restores the function, so later reads evaluate it again rather than keeping a
		/// stale result.
		/// </summary>
		public double DefaultValue {
			get {
				if (this._defaultValueFn==null) return this._defaultValue;
				var rfn = this._defaultValueFn;
				this._defaultValueFn = _circularEvaluationSentinel<double>;
				try { this._defaultValue = rfn(); }
				catch (CircularEvaluationException e){
					CircularEvaluationException circular = new CircularEvaluationException(this._defaultValueModel, e.Value != null ? e : null);
					throw circular;
				}
				finally { this._defaultValueFn = rfn; }
				return this._defaultValue;
			}
			// Setting pins the value: the function is dropped, so later changes to other values no
			// longer flow into this one. The null-conditional covers an update that fires before
			// the attribute table is filled.
			set {
				this._defaultValueFn = null;
				this._defaultValue = value;
				_triggerUpdateEvent(_ModelAttributes?.defaultValue);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _defaultValueModel => _ModelValue?.LocateElement("defaultValue");
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _defaultValueIsDefault => _defaultValueModel == null || _defaultValueModel.IsDefault;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _defaultValueIsUndefined => _defaultValueFn == _undefinedFn_defaultValue;
		/// <summary>
		/// Falls back to DefaultValue, with the same caching and cycle guard as DefaultValue.
		/// Reading it calls DefaultValue each time, so a later change to DefaultValue shows through
		/// until this value is set.
		/// </summary>
		public double AlongTangent {
			get {
				if (this._alongTangentFn==null) return this._alongTangent;
				var rfn = this._alongTangentFn;
				this._alongTangentFn = _circularEvaluationSentinel<double>;
				try { this._alongTangent = rfn(); }
				catch (CircularEvaluationException e){
					CircularEvaluationException circular = new CircularEvaluationException(this._alongTangentModel, e.Value != null ? e : null);
					throw circular;
				}
				finally { this._alongTangentFn = rfn; }
				return this._alongTangent;
			}
			// Assigning breaks the link to DefaultValue for this instance.
			set {
				this._alongTangentFn = null;
				this._alongTangent = value;
				_triggerUpdateEvent(_ModelAttributes?.alongTangent);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _alongTangentModel => _ModelValue?.LocateElement("alongTangent");
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _alongTangentIsDefault => _alongTangentModel == null || _alongTangentModel.IsDefault;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _alongTangentIsUndefined => _alongTangentFn == _undefinedFn_alongTangent;
		public double AroundTangent {
			get {
				if (this._aroundTangentFn==null) return this._aroundTangent;
				var rfn = this._aroundTangentFn;
				this._aroundTangentFn = _circularEvaluationSentinel<double>;
				try { this._aroundTangent = rfn(); }
				catch (CircularEvaluationException e){
					CircularEvaluationException circular = new CircularEvaluationException(this._aroundTangentModel, e.Value != null ? e : null);
					throw circular;
				}
				finally { this._aroundTangentFn = rfn; }
				return this._aroundTangent;
			}
			set {
				this._aroundTangentFn = null;
				this._aroundTangent = value;
				_triggerUpdateEvent(_ModelAttributes?.aroundTangent);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _aroundTangentModel => _ModelValue?.LocateElement("aroundTangent");
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _aroundTangentIsDefault => _aroundTangentModel == null || _aroundTangentModel.IsDefault;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _aroundTangentIsUndefined => _aroundTangentFn == _undefinedFn_aroundTangent;
		public double AlongNormal {
			get {
				if (this._alongNormalFn==null) return this._alongNormal;
				var rfn = this._alongNormalFn;
				this._alongNormalFn = _circularEvaluationSentinel<double>;
				try { this._alongNormal = rfn(); }
				catch (CircularEvaluationException e){
					CircularEvaluationException circular = new CircularEvaluationException(this._alongNormalModel, e.Value != null ? e : null);
					throw circular;
				}
				finally { this._alongNormalFn = rfn; }
				return this._alongNormal;
			}
			set {
				this._alongNormalFn = null;
				this._alongNormal = value;
				_triggerUpdateEvent(_ModelAttributes?.alongNormal);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _alongNormalModel => _ModelValue?.LocateElement("alongNormal");
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _alongNormalIsDefault => _alongNormalModel == null || _alongNormalModel.IsDefault;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _alongNormalIsUndefined => _alongNormalFn == _undefinedFn_alongNormal;
		public double AroundNormal {
			get {
				if (this._aroundNormalFn==null) return this._aroundNormal;
				var rfn = this._aroundNormalFn;
				this._aroundNormalFn = _circularEvaluationSentinel<double>;
				try { this._aroundNormal = rfn(); }
				catch (CircularEvaluationException e){
					CircularEvaluationException circular = new CircularEvaluationException(this._aroundNormalModel, e.Value != null ? e : null);
					throw circular;
				}
				finally { this._aroundNormalFn = rfn; }
				return this._aroundNormal;
			}
			set {
				this._aroundNormalFn = null;
				this._aroundNormal = value;
				_triggerUpdateEvent(_ModelAttributes?.aroundNormal);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _aroundNormalModel => _ModelValue?.LocateElement("aroundNormal");
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _aroundNormalIsDefault => _aroundNormalModel == null || _aroundNormalModel.IsDefault;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _aroundNormalIsUndefined => _aroundNormalFn == _undefinedFn_aroundNormal;
		public double AlongCross {
			get {
				if (this._alongCrossFn==null) return this._alongCross;
				var rfn = this._alongCrossFn;
				this._alongCrossFn = _circularEvaluationSentinel<double>;
				try { this._alongCross = rfn(); }
				catch (CircularEvaluationException e){
					CircularEvaluationException circular = new CircularEvaluationException(this._alongCrossModel, e.Value != null ? e : null);
					throw circular;
				}
				finally { this._alongCrossFn = rfn; }
				return this._alongCross;
			}
			set {
				this._alongCrossFn = null;
				this._alongCross = value;
				_triggerUpdateEvent(_ModelAttributes?.alongCross);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _alongCrossModel => _ModelValue?.LocateElement("alongCross");
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _alongCrossIsDefault => _alongCrossModel == null || _alongCrossModel.IsDefault;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _alongCrossIsUndefined => _alongCrossFn == _undefinedFn_alongCross;
		public double AroundCross {
			get {
				if (this._aroundCrossFn==null) return this._aroundCross;
				var rfn = this._aroundCrossFn;
				this._aroundCrossFn = _circularEvaluationSentinel<double>;
				try { this._aroundCross = rfn(); }
				catch (CircularEvaluationException e){
					CircularEvaluationException circular = new CircularEvaluationException(this._aroundCrossModel, e.Value != null ? e : null);
					throw circular;
				}
				finally { this._aroundCrossFn = rfn; }
				return this._aroundCross;
			}
			set {
				this._aroundCrossFn = null;
				this._aroundCross = value;
				_triggerUpdateEvent(_ModelAttributes?.aroundCross);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _aroundCrossModel => _ModelValue?.LocateElement("aroundCross");
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _aroundCrossIsDefault => _aroundCrossModel == null || _aroundCrossModel.IsDefault;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _aroundCrossIsUndefined => _aroundCrossFn == _undefinedFn_aroundCross;
		/// <summary>
		/// Allocates without the normal construction path and links the instance to the type's
		/// default model value, then installs the placeholders. It stops before defaults are
		/// applied, so a caller can set values in between, and _initialize will then keep them.
		/// </summary>
		public static new @InteractionData6D _preConstructor() {
			@InteractionData6D instance = new @InteractionData6D(OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
			instance._preInitialize();
			return instance;
		}
		/// <summary>
		/// Order matters. The placeholders come first, then the fallbacks fill only what is still
		/// unset, and OnInit runs last, so it sees finished values.
		/// </summary>
		public static new @InteractionData6D _constructor() {
			var instance = @InteractionData6D._preConstructor();
			instance._initialize();
			instance._TriggerOnInit();
			return instance;
		}

		public new void _defaultAllocator() {
			base._defaultAllocator();
		}

		/// <summary>
		/// Puts every value in the "undefined" state. Reading one before _initialize, or without a
		/// fallback, throws with the attribute's name.
		/// </summary>
		public new void _preInitialize() {
			base._preInitialize();

			this._defaultValueFn = _undefinedFn_defaultValue;
			this._alongTangentFn = _undefinedFn_alongTangent;
			this._aroundTangentFn = _undefinedFn_aroundTangent;
			this._alongNormalFn = _undefinedFn_alongNormal;
			this._aroundNormalFn = _undefinedFn_aroundNormal;
			this._alongCrossFn = _undefinedFn_alongCross;
			this._aroundCrossFn = _undefinedFn_aroundCross;
		}

		/// <summary>
		/// Replaces only the placeholders that are still in place. Values set or given functions
		/// after pre-construction are kept. DefaultValue gets no fallback here, so in the base type
		/// it stays undefined unless it is set. Example: if DefaultValue is 5 and AlongNormal is 2,
		/// then AlongTangent reads 5 and AlongNormal reads 2.
		/// </summary>
		public new void _initialize() {
			if (_alongTangentFn==_undefinedFn_alongTangent) this._alongTangentFn = () => DefaultValue;
			if (_aroundTangentFn==_undefinedFn_aroundTangent) this._aroundTangentFn = () => DefaultValue;
			if (_alongNormalFn==_undefinedFn_alongNormal) this._alongNormalFn = () => DefaultValue;
			if (_aroundNormalFn==_undefinedFn_aroundNormal) this._aroundNormalFn = () => DefaultValue;
			if (_alongCrossFn==_undefinedFn_alongCross) this._alongCrossFn = () => DefaultValue;
			if (_aroundCrossFn==_undefinedFn_aroundCross) this._aroundCrossFn = () => DefaultValue;
			base._initialize();
		}


		/// <summary>
		/// Placeholder producers. They are compared by reference in the IsUndefined checks and in
		/// _initialize, so they must stay single static methods.
		/// </summary>
		public static double _undefinedFn_defaultValue() { throw new Exception("Physics.Mechanics.InteractionData6D.defaultValue is undefined"); }
		public static double _undefinedFn_alongTangent() { throw new Exception("Physics.Mechanics.InteractionData6D.alongTangent is undefined"); }
		public static double _undefinedFn_aroundTangent() { throw new Exception("Physics.Mechanics.InteractionData6D.aroundTangent is undefined"); }
		public static double _undefinedFn_alongNormal() { throw new Exception("Physics.Mechanics.InteractionData6D.alongNormal is undefined"); }
		public static double _undefinedFn_aroundNormal() { throw new Exception("Physics.Mechanics.InteractionData6D.aroundNormal is undefined"); }
		public static double _undefinedFn_alongCross() { throw new Exception("Physics.Mechanics.InteractionData6D.alongCross is undefined"); }
		public static double _undefinedFn_aroundCross() { throw new Exception("Physics.Mechanics.InteractionData6D.aroundCross is undefined"); }

		/// <summary>
		/// The _initialized flag makes this idempotent: repeated calls, such as from subclass
		/// constructors, run OnInit at most once.
		/// </summary>
		public override void _TriggerOnInit() {
			if (_initialized) return;
			_initialized = true;
			_TriggerDynamicChildrenOnInit();
			OnInit();
		}

		public static new TypePath ModelPath = new TypePath("Physics.Mechanics.InteractionData6D");

		/// <summary>
		/// Holds the attribute handles that _initModel fills. Until the model is built, every field
		/// is null.
		/// </summary>
		public class ModelAttributes {
			public Attribute defaultValue;
			public Attribute alongTangent;
			public Attribute aroundTangent;
			public Attribute alongNormal;
			public Attribute aroundNormal;
			public Attribute alongCross;
			public Attribute aroundCross;
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static new ModelAttributes _ModelAttributes = new ModelAttributes();
		private static bool _isRegistered = false;
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.InteractionData6D", "InteractionData6D", typeof(InteractionData6D), ModelPath, _initModel); }
		public interface IDamping6D : IInteractionData6D {}
		public interface IStiffness6D : IInteractionData6D {}
		#region ENTITY SUBCLASSES

		public new partial class Damping6D : InteractionData6D, global::Brick.Physics.Mechanics.InteractionData6D.IDamping6D {
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private static new Brick.Type _modelType = null; // must be re-declared in each derived class
			public Damping6D(_OnlyAllocate a)  : base(a) {}
			public Damping6D() : base() {}

			public new object this[string name] { get => base[name]; set => base[name] = value; }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public override Brick.Type _ModelType => ModelType;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public override Brick.TypePath _ModelPath => ModelPath;

			public static new Damping6D Create() {
				return (ModelType.CreateInstance()) as Damping6D;
			}
			
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static new Brick.Type ModelType {
				get {
					registerModel();
					if (_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
					return _modelType;
				}
			}
		/// <summary>
		/// Builds a type derived from the base model (through Origin) and overrides only
		/// defaultValue. The six references to this.defaultValue are inherited, so they resolve to
		/// the overridden value.
		/// </summary>
		private static void _initModel(EntityType t)  {
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;
			t.Doc = @"";
			t.Origin = (EntityType)InteractionData6D.ModelType;
			t.CompiledConstructor = typeof(Generated.InteractionData6D.Damping6D).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
			t.CompiledPreConstructor = typeof(Generated.InteractionData6D.Damping6D).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
			t.CompiledPreInitializer = typeof(Generated.InteractionData6D.Damping6D).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
			t.CompiledInitializer = typeof(Generated.InteractionData6D.Damping6D).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.Origin = t.Origin.DefaultValue;
			t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
			var v0 = _Real.ModelType.CreateValue();
			// This must match the value in _preInitialize. One feeds the model default and the
			// other feeds the compiled instance.
			v0.Val = 100000000; // override value
			v0.Name = "defaultValue";
			t.DefaultValue.Set("defaultValue", v0);
			t.LoadState = LoadState.Loaded;
		}
			public new static @Damping6D _preConstructor() {
				@Damping6D instance = new @Damping6D(OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
				instance._preInitialize();
				return instance;
			}
			public new static @Damping6D _constructor() {
				var instance = @Damping6D._preConstructor();
				instance._initialize();
				instance._TriggerOnInit();
				return instance;
			}

			public new void _defaultAllocator() {
				base._defaultAllocator();
			}

			/// <summary>
			/// Replaces the throwing placeholder with a constant, so DefaultValue is defined before
			/// base._initialize sets up the fallbacks. Example: AroundCross reads 100000000 unless
			/// it is set.
			/// </summary>
			public new void _preInitialize() {
				base._preInitialize();

				this._defaultValue = 100000000;
				this._defaultValueFn = null;
			}

			public new void _initialize() {
				base._initialize();
			}

			public override void _TriggerOnInit() {
				if (_initialized) return;
				_initialized = true;
				_TriggerDynamicChildrenOnInit();
				OnInit();
			}

			public static new TypePath ModelPath = new TypePath("Physics.Mechanics.InteractionData6D.Damping6D");

			public new class ModelAttributes : InteractionData6D.ModelAttributes {}
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static new ModelAttributes _ModelAttributes = new ModelAttributes();
			private static bool _isRegistered = false;
			internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.InteractionData6D", "Damping6D", typeof(Damping6D), ModelPath, _initModel, isDefault: false); }
		}
		public new partial class Stiffness6D : InteractionData6D, global::Brick.Physics.Mechanics.InteractionData6D.IStiffness6D {
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private static new Brick.Type _modelType = null; // must be re-declared in each derived class
			public Stiffness6D(_OnlyAllocate a)  : base(a) {}
			public Stiffness6D() : base() {}

			public new object this[string name] { get => base[name]; set => base[name] = value; }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public override Brick.Type _ModelType => ModelType;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public override Brick.TypePath _ModelPath => ModelPath;

			public static new Stiffness6D Create() {
				return (ModelType.CreateInstance()) as Stiffness6D;
			}
			
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static new Brick.Type ModelType {
				get {
					registerModel();
					if (_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
					return _modelType;
				}
			}
		private static void _initModel(EntityType t)  {
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;
			t.Doc = @"";
			t.Origin = (EntityType)InteractionData6D.ModelType;
			t.CompiledConstructor = typeof(Generated.InteractionData6D.Stiffness6D).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
			t.CompiledPreConstructor = typeof(Generated.InteractionData6D.Stiffness6D).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
			t.CompiledPreInitializer = typeof(Generated.InteractionData6D.Stiffness6D).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
			t.CompiledInitializer = typeof(Generated.InteractionData6D.Stiffness6D).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.Origin = t.Origin.DefaultValue;
			t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
			var v0 = _Real.ModelType.CreateValue();
			// Must stay equal to the constant in _preInitialize below.
			v0.Val = 2000000000; // override value
			v0.Name = "defaultValue";
			t.DefaultValue.Set("defaultValue", v0);
			t.LoadState = LoadState.Loaded;
		}
			public new static @Stiffness6D _preConstructor() {
				@Stiffness6D instance = new @Stiffness6D(OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
				instance._preInitialize();
				return instance;
			}
			public new static @Stiffness6D _constructor() {
				var instance = @Stiffness6D._preConstructor();
				instance._initialize();
				instance._TriggerOnInit();
				return instance;
			}

			public new void _defaultAllocator() {
				base._defaultAllocator();
			}

			/// <summary>
			/// Same pattern as Damping6D: DefaultValue is pinned to 2000000000 before the fallbacks
			/// are set up.
			/// </summary>
			public new void _preInitialize() {
				base._preInitialize();

				this._defaultValue = 2000000000;
				this._defaultValueFn = null;
			}

			public new void _initialize() {
				base._initialize();
			}

			public override void _TriggerOnInit() {
				if (_initialized) return;
				_initialized = true;
				_TriggerDynamicChildrenOnInit();
				OnInit();
			}

			public static new TypePath ModelPath = new TypePath("Physics.Mechanics.InteractionData6D.Stiffness6D");

			public new class ModelAttributes : InteractionData6D.ModelAttributes {}
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static new ModelAttributes _ModelAttributes = new ModelAttributes();
			private static bool _isRegistered = false;
			internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.InteractionData6D", "Stiffness6D", typeof(Stiffness6D), ModelPath, _initModel, isDefault: false); }
		}
		#endregion
	}
	#endregion
}
#pragma warning restore 0436
#endregion
