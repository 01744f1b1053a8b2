/*
 * Defines the assertion model types: an abstract Assertion base with name, state and error
 * attributes, and nested subclasses that each check one, two or three operands. Each class
 * registers itself lazily: its static ModelType getter calls registerModel once to find or create
 * an EntityType in the "Assertion" namespace, then runs _initModel to describe the attributes and
 * bind the activation methods found by reflection. Instances come from _constructor, which
 * allocates, attaches the type's default model value, seeds the fields in _preInitialize, runs
 * _initialize and then fires _TriggerOnInit once. Attribute properties can be backed by a function
 * that runs on every read, with a guard against re-entry; setters store a fixed value and raise an
 * update event. The implemented Evaluate methods report a failure only by assigning Error, which
 * PrintFailInfo reports and which sits beside the status mark PrintResults draws from State.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace Brick {

	
	/// <summary>
	/// Shared base of every assertion kind. Its own _preConstructor and _constructor throw, so
	/// working instances come from the nested subclasses. The three shared attributes default to an
	/// empty name, the NotEvaluated state and a null error, both in the model (_initModel) and in
	/// the C# fields (_preInitialize).
	/// </summary>
	public abstract class Assertion : Object, IAssertion, IObject {
		/// <summary>
		/// Path used for the ModelRegistry entry and returned by _ModelPath. Each subclass declares
		/// its own path with new, for example "Assertion.Equal", so static references resolve to
		/// the class named in the expression.
		/// </summary>
		public static TypePath ModelPath = new Brick.TypePath(Path.Unsafe("Assertion"));
		/// <summary>
		/// Set on the first registerModel call and never reset, so the namespace lookup and the
		/// registry entry happen once for this class. Every nested class keeps its own separate
		/// flag.
		/// </summary>
		private static bool _isRegistered = false;
		/// <summary>
		/// Model type bound by registerModel. It stays null until ModelType or registerModel has
		/// run, so other code should read it through ModelType rather than directly.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static Type _modelType;
		/// <summary>
		/// Holds the Attribute objects built in _initModel, so each setter can name the changed
		/// attribute when it calls _triggerUpdateEvent. Its fields are null until _initModel runs,
		/// and the setters then pass null through the ?. operator chain.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static ModelAttributes _ModelAttributes = new ModelAttributes();
		/// <summary>
		/// _name and _nameFn form the storage pair behind Name. While _nameFn is non-null, each
		/// read calls it and caches the result in _name. Once it is null, _name is returned as
		/// stored. The state and error pairs below work the same way.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public string _name;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<string> _nameFn;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public TestState _state;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<TestState> _stateFn;
		/// <summary>
		/// Holds the failure recorded by Evaluate. _TriggerOnInit reads this field directly instead
		/// of going through the Error getter, so no _errorFn runs during the init cascade.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public Error _error;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<Error> _errorFn;

		/// <summary>
		/// Fails when Equal.Compare reports the operands equal, so it follows the same reference,
		/// null and type-conversion rules as Equal. Both operands are Any-typed in the model and
		/// object-typed in C#.
		/// </summary>
		public class NotEqual : Assertion, Assertion.INotEqual {
			/// <summary>
			/// Extends the base attribute holder with lhs and rhs. It is declared new so that
			/// NotEqual._ModelAttributes has this wider type. The inherited name, state and error
			/// fields of this holder are not filled anywhere shown; the base setters use
			/// Assertion's holder instead.
			/// </summary>
			public new class ModelAttributes : Assertion.ModelAttributes {
				public Attribute lhs;
				public Attribute rhs;
			}

			/// <summary>
			/// Dotted path for the ModelRegistry entry. registerModel separately places the
			/// EntityType as the child "NotEqual" of the "Assertion" namespace.
			/// </summary>
			public new static TypePath ModelPath = new Brick.TypePath(Path.Unsafe("Assertion.NotEqual"));
			private static bool _isRegistered = false;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static Type _modelType;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public new static ModelAttributes _ModelAttributes = new ModelAttributes();
			/// <summary>
			/// Storage for Lhs. After _preInitialize, _lhsFn holds the throwing placeholder, so
			/// _lhs is only meaningful once a value or a real function has been assigned.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public object _lhs;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<object> _lhsFn;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public object _rhs;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<object> _rhsFn;

			/// <summary>
			/// A pass leaves Error untouched, so a previous failure is not cleared. Unlike
			/// Equal.Evaluate this method catches nothing: an unset operand's "is undefined"
			/// exception, or a conversion exception from Compare, propagates to the caller.
			/// Example: Lhs 4 and Rhs 4 compare equal and set "Values are equal"; Lhs 4 and Rhs 5
			/// set nothing.
			/// </summary>
			public override void Evaluate()
			{
				if (Equal.Compare(this.Lhs, this.Rhs)) {
					this.Error = new Error( "Values are equal");
				}
			}
			// # Only Allocate
			public NotEqual(_OnlyAllocate _) : base(_) {}
			// # Model
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override Type _ModelType { get { return Assertion.NotEqual.ModelType; } }
			/// <summary>
			/// Returns the static dotted path, so an instance reached through an Assertion
			/// reference still reports Assertion.NotEqual.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override TypePath _ModelPath { get { return Assertion.NotEqual.ModelPath; } }
			
			// # Wrappers
			public static Assertion.NotEqual Create() => Assertion.NotEqual.ModelType.CreateInstance() as Assertion.NotEqual;
			/// <summary>
			/// Entry point for the NotEqual model type. registerModel binds the node once, and
			/// _initModel runs only while the node's LoadState is Uninitialized. That covers a node
			/// newly created by registerModel, and also a found node that is still in that state.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Type ModelType {
				get {
					registerModel();
					// Trigger only init, to not block execution if a dependency is recursive
					if (_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
					// Return here, we don't need to wait for the trigger, since we are done after init
					return _modelType;
				} 
			}

			/// <summary>
			/// Builds the NotEqual EntityType. The state is set to Loading first, so a nested
			/// ModelType read during this method sees a state other than Uninitialized and returns
			/// the half-built type instead of recursing. The method then sets Doc and Origin, the
			/// reflected activation methods, the default value wiring and the lhs and rhs
			/// attributes, and finally marks the type Loaded.
			/// </summary>
			private static void _initModel(EntityType t)
			{
				t.lDebug("Register compiled model");
				t.LoadState = LoadState.Loading;
				t.Doc = "Verify inverse equality of two values";
				// Reading Assertion.ModelType here registers and, if needed, initialises the base
				// model first. The Origin set here must be present before DefaultValue.Origin
				// below reads t.Origin.DefaultValue.
				t.Origin = (EntityType)Assertion.ModelType;
				
				#region Define compiled loaders
				// These lookups bind by name to the activation methods declared in this class. The
				// two factories are found with Static binding flags and the two initialisers with
				// Instance. Renaming either kind, or changing whether it is static, makes
				// GetMethod return null.
				t.CompiledConstructor = typeof(Brick.Assertion.NotEqual).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
				t.CompiledPreConstructor = typeof(Brick.Assertion.NotEqual).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
				t.CompiledPreInitializer = typeof(Brick.Assertion.NotEqual).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				t.CompiledInitializer = typeof(Brick.Assertion.NotEqual).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				// The type's default value produces its object through _constructor, so a default
				// NotEqual value is a fully activated instance that has already had _TriggerOnInit
				// called.
				t.DefaultValue.ValFn = Brick.Assertion.NotEqual._constructor;
				t.DefaultValue.Scope = t.Scope;
				t.DefaultValue.Origin = t.Origin.DefaultValue;
				// Expression.Call with only a MethodInfo builds a call to a static method with no
				// parameters, and _constructor is one. Expression.Call throws if
				// CompiledConstructor was not found. The type would then stay in Loading, because
				// ModelType retries only from Uninitialized.
				t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
				#endregion

				#region Model local attributes
				
// The operands are typed Any and this code gives them no default Value, unlike the three base
// attributes, which each receive one.
var attr_lhs = new Attribute() {
	Name = Brick.Name.Unsafe("lhs"),
	Type = _Any.ModelType
	};
// Kept in the static holder so the Lhs setter can pass this same Attribute instance to
// _triggerUpdateEvent.
_ModelAttributes.lhs = attr_lhs;
t.AddAttribute(attr_lhs);
var attr_rhs = new Attribute() {
	Name = Brick.Name.Unsafe("rhs"),
	Type = _Any.ModelType
	};
_ModelAttributes.rhs = attr_rhs;
t.AddAttribute(attr_rhs);
				#endregion
				// Reached only after every attribute has been added. If any step above throws, the
				// type remains in Loading and neither ModelType nor a later call retries
				// _initModel.
				t.LoadState = LoadState.Loaded;
			}

			/// <summary>
			/// Binds this C# class to its model node in the "Assertion" namespace exactly once. An
			/// existing "NotEqual" child only has its NativeType replaced. Otherwise a new
			/// Uninitialized EntityType is created, with a Loader that runs _initModel, and added
			/// to the namespace. In both cases the dotted path and the class are then recorded in
			/// ModelRegistry.
			/// </summary>
			internal static void registerModel()
			{
				if (_isRegistered) return;
				// Set before any lookup, so a re-entrant call made while this method is still
				// running returns immediately.
				_isRegistered = true;
				var scope = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe ( "Assertion"));
				var cachedType = scope.GetChildNode<EntityType>(Brick.Name.Unsafe("NotEqual"));
				// A found node keeps the LoadState, Loader and attributes it already had. Only
				// NativeType is overwritten to point at this class.
				if(cachedType != null) {
					cachedType.NativeType = typeof(Brick.Assertion.NotEqual);
				} else {
					var t = new EntityType() {
						Name = Brick.Name.Unsafe("NotEqual"),
						NativeType = typeof(Brick.Assertion.NotEqual)
					};
					cachedType = t;
					t.LoadState = LoadState.Uninitialized;
					// The Loader closes over the new node, so code that holds only the EntityType
					// can run the same _initModel that ModelType calls directly.
					t.Loader = () => _initModel(t);
					scope.AddChildNode(t);
				}
				_modelType = cachedType;
				// Registers under ModelPath.Path, which comes from the static field, alongside
				// _modelType.NativeType, the class bound above.
				ModelRegistry.RegisterModel(new TypeRegistration(){
					Path = ModelPath.Path,
					Class = _modelType.NativeType
				});
			}

			#region Attributes accessors
			// # lhs: Any
			public object Lhs {
				// While _lhsFn is set, each read runs it again and caches the result in _lhs.
				// During the call the field holds the circular-evaluation sentinel, so a read of
				// Lhs from inside fn reaches the sentinel instead of recursing. The finally block
				// puts fn back, so the next read evaluates afresh.
				get { if (this._lhsFn != null) {
					var fn = this._lhsFn;
					this._lhsFn = Brick.Object._circularEvaluationSentinel<object>;
					try {
						this._lhs = fn();
					} catch(CircularEvaluationException e) {
						// A CircularEvaluationException is rethrown as a new one naming this
						// attribute's model value, and the caught exception is chained only when
						// its Value is non-null. Any other exception, including the "is undefined"
						// one, passes through unchanged once finally has restored fn.
						var prev = e.Value != null ? e : null;
						throw new CircularEvaluationException(this._lhsModel, prev);
					}
					finally {
						this._lhsFn = fn;
					}
				} return this._lhs; }
				// Assigning a fixed value drops _lhsFn, which removes the undefined placeholder as
				// well, so later reads return _lhs directly. The update event names the lhs
				// Attribute, or null if _initModel has not run yet.
				set  { this._lhsFn = null; this._lhs = value; this._triggerUpdateEvent(_ModelAttributes?.lhs); }
			}
			/// <summary>
			/// Finds the element named "lhs" inside this object's model value. The ?. operator
			/// yields null when no model value is attached.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Value _lhsModel { get => this._ModelValue?.LocateElement(Brick.Name.Unsafe("lhs")); }
			/// <summary>
			/// True when no model element exists or when that element reports IsDefault. It looks
			/// only at the model side, never at _lhs or _lhsFn.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _lhsIsDefault { get => this._lhsModel == null || this._lhsModel.IsDefault; }
			/// <summary>
			/// Delegate == compares the target and the method, and two delegates over the same
			/// static method are equal. So this is true while the placeholder installed by
			/// _preInitialize is still in place, and false after any assignment to Lhs.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _lhsIsUndefined { get => this._lhsFn == new System.Func<object>(_undefinedFn_lhs); }
			// # rhs: Any
			public object Rhs {
				// Same re-evaluating, sentinel-guarded read as Lhs, applied to _rhs and _rhsFn,
				// and reported against the rhs model element when a cycle is detected.
				get { if (this._rhsFn != null) {
					var fn = this._rhsFn;
					this._rhsFn = Brick.Object._circularEvaluationSentinel<object>;
					try {
						this._rhs = fn();
					} catch(CircularEvaluationException e) {
						var prev = e.Value != null ? e : null;
						throw new CircularEvaluationException(this._rhsModel, prev);
					}
					finally {
						this._rhsFn = fn;
					}
				} return this._rhs; }
				// Fixes Rhs to a stored value and clears any function, then raises the update
				// event for the rhs Attribute.
				set  { this._rhsFn = null; this._rhs = value; this._triggerUpdateEvent(_ModelAttributes?.rhs); }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Value _rhsModel { get => this._ModelValue?.LocateElement(Brick.Name.Unsafe("rhs")); }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _rhsIsDefault { get => this._rhsModel == null || this._rhsModel.IsDefault; }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _rhsIsUndefined { get => this._rhsFn == new System.Func<object>(_undefinedFn_rhs); }
			#endregion

			// # C# activation
			// ## _preConstructor
			public static NotEqual _preConstructor() {
				// Allocates through the constructor that takes the allocate-only marker, attaches
				// the type's DefaultValue as the model value, then seeds the fields. It leaves
				// _initialize and _TriggerOnInit to the caller, which is what _constructor does
				// next.
				NotEqual _this = new NotEqual(Brick.Object.OnlyAllocate);
				// Reading NotEqual.ModelType here forces registration and model setup before
				// DefaultValue is used. The cast requires that value to be an EntityValue.
				_this._ModelValue = (EntityValue)NotEqual.ModelType.DefaultValue;
				_this._preInitialize();
				return _this;
			}
			// ## _constructor
			public static new NotEqual _constructor() {
				// Full activation runs in a fixed order: allocate and pre-initialise, run
				// _initialize, then fire _TriggerOnInit. Anything that reacts in OnInit still sees
				// both operands as the undefined placeholders unless something assigned them
				// during _initialize.
				NotEqual _this = NotEqual._preConstructor();
				_this._initialize();
				_this._TriggerOnInit();
				return _this;
			}
			// ## _defaultAllocator
			public new void _defaultAllocator() {
				// Adds nothing to the base allocator. Because it is declared with new rather than
				// override, the static type of the reference decides which version runs.
				base._defaultAllocator();
			}
			// ## _preInitialize
			public new void _preInitialize() {
				// Seeds the base fields first, then installs a throwing function for each operand.
				// Reading Lhs or Rhs before either is assigned therefore throws an exception whose
				// message names the class and the attribute.
				base._preInitialize();
				// Values
				this._lhsFn = _undefinedFn_lhs;
				this._rhsFn = _undefinedFn_rhs;
			}
			// ## _initializer
			public new void _initialize() {
				// Initialize
				base._initialize();
			}
			/// <summary>
			/// Installed as _lhsFn by _preInitialize. The same static method also serves as the
			/// identity that _lhsIsUndefined compares against.
			/// </summary>
			public static object _undefinedFn_lhs() {
				throw new System.Exception("Assertion.NotEqual.lhs is undefined");
			}
			public static object _undefinedFn_rhs() {
				throw new System.Exception("Assertion.NotEqual.rhs is undefined");
			}

			/// <summary>
			/// Runs once per instance. The flag is set before any other step, so a re-entrant call
			/// from the error object, a child or OnInit returns immediately. It cascades to the
			/// error object, if one is stored, and to dynamic children, and calls OnInit last. The
			/// operands are not visited.
			/// </summary>
			public override void _TriggerOnInit()
			{
				if (this._initialized) return;
				this._initialized = true;
				if (this._error != null) this._error._TriggerOnInit();
				this._TriggerDynamicChildrenOnInit();
				OnInit();
			}
		}
		
		/// <summary>
		/// Delegates to the attached model value. An instance without _ModelValue throws a
		/// NullReferenceException here, and both PrintResults and PrintFailInfo depend on this
		/// property.
		/// </summary>
		public Path LocalPath { get => this._ModelValue.LocalPath; }
		/// <summary>
		/// Does no seeding of its own: no model value is attached and _preInitialize is not called
		/// here, so the fields keep their C# defaults rather than the model defaults.
		/// </summary>
		public Assertion() {}
		/// <summary>
		/// Each kind supplies its own check. The implemented checks report a failure only by
		/// assigning Error; none of them writes State.
		/// </summary>
		public abstract void Evaluate();

		/// <summary>
		/// Holder type for the three shared attributes. Subclass holders derive from it, but only
		/// Assertion._ModelAttributes gets name, state and error filled, and the Name, State and
		/// Error setters read from that instance.
		/// </summary>
		public new class ModelAttributes
		{
			public Attribute name;
			public Attribute state;
			public Attribute error;
		}

		/// <summary>
		/// Writes one status line: the indentation, a coloured mark chosen from State, then the
		/// local path. Passed gives a light green check, NotEvaluated a dark grey dash, and every
		/// other state a red cross. Pastel wraps each glyph in console colour codes, so the output
		/// carries escape sequences.
		/// </summary>
		public void PrintResults(TextWriter writer, Indentation indentation)
		{
			writer.Write(indentation);
			if (this.State == TestState.Passed) {
				writer.Write("✔".Pastel(System.Drawing.Color.LightGreen));
			} else if (this.State == TestState.NotEvaluated) {
				writer.Write("-".Pastel(System.Drawing.Color.DarkGray));
			} else {
				writer.Write("✖".Pastel(System.Drawing.Color.Red));
			}
			// The leading space separates the path from the mark. For example, a passed assertion
			// at path a.b prints the green check followed by " a.b".
			writer.WriteLine($" {this.LocalPath}");
		}

		/// <summary>
		/// Writes a headline with the local path, the model type path and the error message, then
		/// one line per local attribute of the runtime model type, each as "name: value (type
		/// path)". Error must be non-null, because its Message is read without a check, so call
		/// this only for assertions that recorded a failure.
		/// </summary>
		public void PrintFailInfo(TextWriter writer, Indentation indentation)
		{
			writer.Write(indentation);
			writer.WriteLine($" {this.LocalPath} ({this._ModelType.TypePath}): {this.Error.Message}");
			// Raises the indentation for the attribute lines so they nest under the headline.
			indentation += 1;
			// The cast assumes the runtime model type is an EntityType, which holds for every type
			// this file registers. LocalAttributes decides which attributes are listed.
			foreach (var a in ((EntityType)this._ModelType).LocalAttributes.Values)
			{
				// Each value is read through the model value rather than the C# properties. m must
				// be non-null, because its Val and Type are used without checks.
				var m = this._ModelValue.Get(a);
				writer.WriteLine($"{indentation}{a.Name}: {m.Val} ({m.Type.TypePath})");
			}
		}
		// # Only Allocate
		public Assertion(_OnlyAllocate _) : base(_) {}
		// # Model
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override Type _ModelType { get { return Assertion.ModelType; } }
		/// <summary>
		/// Static path for the abstract base. Subclass instances override this property, so this
		/// version is reached only for types that do not override it.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override TypePath _ModelPath { get { return Assertion.ModelPath; } }
		
		// # Wrappers
		public static Assertion Create() => Assertion.ModelType.CreateInstance() as Assertion;
		/// <summary>
		/// Lazy entry point for the base model type. Each subclass's _initModel reads it to set
		/// Origin, so the base is registered no later than the first subclass model.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static Type ModelType {
			get {
				registerModel();
				// Trigger only init, to not block execution if a dependency is recursive
				if (_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
				// Return here, we don't need to wait for the trigger, since we are done after init
				return _modelType;
			} 
		}

		/// <summary>
		/// Describes the abstract base: the Doc text, the reflected activation methods and the
		/// three shared attributes, each given a default model value. Unlike the subclasses, it
		/// sets no Origin and does not wire DefaultValue; its factories only throw.
		/// </summary>
		private static void _initModel(EntityType t)
		{
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;
			t.Doc = "Assertions are used to verify the model state. They are evaluated after the owner model is loaded.";
			
			#region Define compiled loaders
			// CompiledConstructor and CompiledPreConstructor point at the two throwing factories,
			// so activating the base type through them raises "Can not instantiate abstract type".
			t.CompiledConstructor = typeof(Brick.Assertion).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
			t.CompiledPreConstructor = typeof(Brick.Assertion).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
			t.CompiledPreInitializer = typeof(Brick.Assertion).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
			t.CompiledInitializer = typeof(Brick.Assertion).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
			#endregion

			#region Model local attributes
			
// name is a String attribute whose model default is the empty string, matching the "" that
// _preInitialize puts into _name.
var attr_name = new Attribute() {
	Name = Brick.Name.Unsafe("name"),
	Type = _String.ModelType
	};
_ModelAttributes.name = attr_name;
// A fresh String value is created, given its Val and named after the attribute, so the attribute
// carries a ready default. The state attribute below repeats this with a TestState value.
attr_name.Value = _String.ModelType.CreateValue();
attr_name.Value.Val = "";
attr_name.Value.Name = Brick.Name.Unsafe("name");
t.AddAttribute(attr_name);
var attr_state = new Attribute() {
	Name = Brick.Name.Unsafe("state"),
	Type = _TestState.ModelType
	};
_ModelAttributes.state = attr_state;
attr_state.Value = _TestState.ModelType.CreateValue();
// The default is looked up by member name in the TestState enum model, so it depends on a member
// spelled exactly NotEvaluated. _preInitialize seeds _state with the matching C# value.
attr_state.Value.Val = ((EnumType)_TestState.ModelType).Get("NotEvaluated");
attr_state.Value.Name = Brick.Name.Unsafe("state");
t.AddAttribute(attr_state);
// error is typed Error and defaults to a Null value of that type, so the model side starts without
// an error, just as _error does.
var attr_error = new Attribute() {
	Name = Brick.Name.Unsafe("error"),
	Type = Brick.Error.ModelType
	};
_ModelAttributes.error = attr_error;
attr_error.Value = new Null(Brick.Error.ModelType);
attr_error.Value.Name = Brick.Name.Unsafe("error");
t.AddAttribute(attr_error);
			#endregion
			// After this point the base type is Loaded, and subclasses that read it for Origin get
			// the finished model.
			t.LoadState = LoadState.Loaded;
		}

		/// <summary>
		/// Same once-only binding as in the subclasses, except the node is the child "Assertion"
		/// inside the "Assertion" namespace, and a newly created node is also set as the
		/// namespace's DefaultModel. A found node is left with whatever DefaultModel status it
		/// already had.
		/// </summary>
		internal static void registerModel()
		{
			if (_isRegistered) return;
			_isRegistered = true;
			var scope = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe ( "Assertion"));
			var cachedType = scope.GetChildNode<EntityType>(Brick.Name.Unsafe("Assertion"));
			if(cachedType != null) {
				cachedType.NativeType = typeof(Brick.Assertion);
			} else {
				var t = new EntityType() {
					Name = Brick.Name.Unsafe("Assertion"),
					NativeType = typeof(Brick.Assertion)
				};
				cachedType = t;
				t.LoadState = LoadState.Uninitialized;
				t.Loader = () => _initModel(t);
				scope.AddChildNode(t);
				// Set only when this method creates the node. Of the registerModel methods in this
				// file, this is the only one that touches DefaultModel.
				scope.DefaultModel = t;
			}
			_modelType = cachedType;
			ModelRegistry.RegisterModel(new TypeRegistration(){
				Path = ModelPath.Path,
				Class = _modelType.NativeType
			});
		}

		#region Attributes accessors
		// # name: String
		public string Name {
			// Uses the same re-evaluating, sentinel-guarded read as the subclass operands. Because
			// _preInitialize leaves _nameFn null, by default this simply returns _name, the empty
			// string.
			get { if (this._nameFn != null) {
				var fn = this._nameFn;
				this._nameFn = Brick.Object._circularEvaluationSentinel<string>;
				try {
					this._name = fn();
				} catch(CircularEvaluationException e) {
					var prev = e.Value != null ? e : null;
					throw new CircularEvaluationException(this._nameModel, prev);
				}
				finally {
					this._nameFn = fn;
				}
			} return this._name; }
			// Stores the name, clears any function and raises an update event with the name
			// Attribute from Assertion's own holder.
			set  { this._nameFn = null; this._name = value; this._triggerUpdateEvent(_ModelAttributes?.name); }
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Value _nameModel { get => this._ModelValue?.LocateElement(Brick.Name.Unsafe("name")); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool _nameIsDefault { get => this._nameModel == null || this._nameModel.IsDefault; }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool _nameIsUndefined { get => this._nameFn == new System.Func<string>(_undefinedFn_name); }
		// # state: TestState
		public TestState State {
			// Same read logic as Name. With _stateFn null after _preInitialize, this returns
			// _state, which starts as NotEvaluated and changes only through the setter or a direct
			// field write.
			get { if (this._stateFn != null) {
				var fn = this._stateFn;
				this._stateFn = Brick.Object._circularEvaluationSentinel<Brick.TestState>;
				try {
					this._state = fn();
				} catch(CircularEvaluationException e) {
					var prev = e.Value != null ? e : null;
					throw new CircularEvaluationException(this._stateModel, prev);
				}
				finally {
					this._stateFn = fn;
				}
			} return this._state; }
			// Fixes State and raises the update event for the state attribute. PrintResults reads
			// this value to choose the mark.
			set  { this._stateFn = null; this._state = value; this._triggerUpdateEvent(_ModelAttributes?.state); }
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Value _stateModel { get => this._ModelValue?.LocateElement(Brick.Name.Unsafe("state")); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool _stateIsDefault { get => this._stateModel == null || this._stateModel.IsDefault; }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool _stateIsUndefined { get => this._stateFn == new System.Func<Brick.TestState>(_undefinedFn_state); }
		// # error: Error
		public Error Error {
			// Each implemented Evaluate writes its failure here. With _errorFn null by default, a
			// read returns _error, which stays null until a failure is assigned.
			get { if (this._errorFn != null) {
				var fn = this._errorFn;
				this._errorFn = Brick.Object._circularEvaluationSentinel<Brick.Error>;
				try {
					this._error = fn();
				} catch(CircularEvaluationException e) {
					var prev = e.Value != null ? e : null;
					throw new CircularEvaluationException(this._errorModel, prev);
				}
				finally {
					this._errorFn = fn;
				}
			} return this._error; }
			// Every failure recorded by Evaluate passes through this setter. It drops any _errorFn
			// and raises an update event for the error attribute. The new Error is not sent
			// through _TriggerOnInit here.
			set  { this._errorFn = null; this._error = value; this._triggerUpdateEvent(_ModelAttributes?.error); }
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Value _errorModel { get => this._ModelValue?.LocateElement(Brick.Name.Unsafe("error")); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool _errorIsDefault { get => this._errorModel == null || this._errorModel.IsDefault; }
		/// <summary>
		/// False after base _preInitialize, which sets _errorFn to null rather than to the
		/// placeholder. The same holds for the name and state checks above.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool _errorIsUndefined { get => this._errorFn == new System.Func<Brick.Error>(_undefinedFn_error); }
		#endregion

		// # C# activation
		// ## _preConstructor
		public static Assertion _preConstructor() {
			// The abstract base is never allocated. _initModel still records this method as
			// CompiledPreConstructor, so reaching it through the model type throws this exception.
			throw new System.Exception("Can not instantiate abstract type");
		}
		// ## _constructor
		public static Assertion _constructor() {
			throw new System.Exception("Can not instantiate abstract type");
		}
		// ## _defaultAllocator
		public new void _defaultAllocator() {
			base._defaultAllocator();
		}
		// ## _preInitialize
		public new void _preInitialize() {
			// Seeds the three shared fields with the same defaults the model attributes carry, and
			// clears their functions so reads return the stored values. Every subclass's
			// _preInitialize calls this first.
			base._preInitialize();
			// Values
			this._name = "";
			this._nameFn = null;
			this._state = TestState.NotEvaluated;
			this._stateFn = null;
			this._error = null;
			this._errorFn = null;
		}
		// ## _initializer
		public new void _initialize() {
			// Initialize
			base._initialize();
		}
		/// <summary>
		/// The base _preInitialize never installs _undefinedFn_name, _undefinedFn_state or
		/// _undefinedFn_error. They act only as the identities the IsUndefined checks compare
		/// against.
		/// </summary>
		public static string _undefinedFn_name() {
			throw new System.Exception("Assertion.name is undefined");
		}
		public static Brick.TestState _undefinedFn_state() {
			throw new System.Exception("Assertion.state is undefined");
		}
		public static Brick.Error _undefinedFn_error() {
			throw new System.Exception("Assertion.error is undefined");
		}

		/// <summary>
		/// Base version of the once-only init cascade. Every subclass overrides it with the same
		/// steps: set the flag, init the stored error, init dynamic children, then call OnInit.
		/// </summary>
		public override void _TriggerOnInit()
		{
			if (this._initialized) return;
			this._initialized = true;
			if (this._error != null) this._error._TriggerOnInit();
			this._TriggerDynamicChildrenOnInit();
			OnInit();
		}
	
		/// <summary>
		/// Model type Assertion.LessThan with two Any-typed operands, lhs and rhs. Registration,
		/// attributes and activation follow the same pattern as NotEqual.
		/// </summary>
		public class LessThan : Assertion, Assertion.ILessThan {
			public new class ModelAttributes : Assertion.ModelAttributes {
				public Attribute lhs;
				public Attribute rhs;
			}

			/// <summary>
			/// Dotted path for this kind. registerModel places the node as "LessThan" under the
			/// "Assertion" namespace.
			/// </summary>
			public new static TypePath ModelPath = new Brick.TypePath(Path.Unsafe("Assertion.LessThan"));
			/// <summary>
			/// Separate once-only flag, so registering LessThan neither depends on nor triggers the
			/// registration of the other kinds, apart from the base via Origin.
			/// </summary>
			private static bool _isRegistered = false;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static Type _modelType;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public new static ModelAttributes _ModelAttributes = new ModelAttributes();
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public object _lhs;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<object> _lhsFn;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public object _rhs;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<object> _rhsFn;

			public override void Evaluate()
			{
				throw new System.Exception("TODO");
			}
			// # Only Allocate
			public LessThan(_OnlyAllocate _) : base(_) {}
			// # Model
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override Type _ModelType { get { return Assertion.LessThan.ModelType; } }
			/// <summary>
			/// Instance access to the static dotted path, so the instance reports
			/// Assertion.LessThan.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override TypePath _ModelPath { get { return Assertion.LessThan.ModelPath; } }
			
			// # Wrappers
			public static Assertion.LessThan Create() => Assertion.LessThan.ModelType.CreateInstance() as Assertion.LessThan;
			/// <summary>
			/// Registers LessThan if needed and runs _initModel only from the Uninitialized state.
			/// Create and _preConstructor both go through this getter.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Type ModelType {
				get {
					registerModel();
					// Trigger only init, to not block execution if a dependency is recursive
					if (_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
					// Return here, we don't need to wait for the trigger, since we are done after init
					return _modelType;
				} 
			}

			/// <summary>
			/// Follows the same steps as NotEqual._initModel; only the Doc text and the reflected
			/// class differ. The type is marked Loading first and Loaded only once both operands
			/// have been added.
			/// </summary>
			private static void _initModel(EntityType t)
			{
				t.lDebug("Register compiled model");
				t.LoadState = LoadState.Loading;
				t.Doc = "Verify less-than relation";
				// Reading Assertion.ModelType may run the base _initModel before this type gets
				// its Origin.
				t.Origin = (EntityType)Assertion.ModelType;
				
				#region Define compiled loaders
				t.CompiledConstructor = typeof(Brick.Assertion.LessThan).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
				t.CompiledPreConstructor = typeof(Brick.Assertion.LessThan).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
				t.CompiledPreInitializer = typeof(Brick.Assertion.LessThan).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				t.CompiledInitializer = typeof(Brick.Assertion.LessThan).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				// ValFn and LinqDataInitializer both lead to _constructor, one as a delegate and
				// one as an expression tree, so either way of building the default gives the same
				// fully activated instance.
				t.DefaultValue.ValFn = Brick.Assertion.LessThan._constructor;
				t.DefaultValue.Scope = t.Scope;
				t.DefaultValue.Origin = t.Origin.DefaultValue;
				t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
				#endregion

				#region Model local attributes
				
var attr_lhs = new Attribute() {
	Name = Brick.Name.Unsafe("lhs"),
	Type = _Any.ModelType
	};
// The Lhs setter uses this stored Attribute when it raises its update event.
_ModelAttributes.lhs = attr_lhs;
t.AddAttribute(attr_lhs);
var attr_rhs = new Attribute() {
	Name = Brick.Name.Unsafe("rhs"),
	Type = _Any.ModelType
	};
_ModelAttributes.rhs = attr_rhs;
t.AddAttribute(attr_rhs);
				#endregion
				// Marked Loaded only after both operands are added. An exception before this point
				// leaves the type in Loading.
				t.LoadState = LoadState.Loaded;
			}

			/// <summary>
			/// Binds LessThan to its namespace node once. Later calls return immediately because
			/// the flag is set before any lookup.
			/// </summary>
			internal static void registerModel()
			{
				if (_isRegistered) return;
				_isRegistered = true;
				var scope = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe ( "Assertion"));
				// Looks up an existing node by its bare name in the shared namespace, so a node
				// already present under this name is reused rather than duplicated.
				var cachedType = scope.GetChildNode<EntityType>(Brick.Name.Unsafe("LessThan"));
				if(cachedType != null) {
					cachedType.NativeType = typeof(Brick.Assertion.LessThan);
				} else {
					var t = new EntityType() {
						Name = Brick.Name.Unsafe("LessThan"),
						NativeType = typeof(Brick.Assertion.LessThan)
					};
					cachedType = t;
					t.LoadState = LoadState.Uninitialized;
					t.Loader = () => _initModel(t);
					scope.AddChildNode(t);
				}
				_modelType = cachedType;
				ModelRegistry.RegisterModel(new TypeRegistration(){
					Path = ModelPath.Path,
					Class = _modelType.NativeType
				});
			}

			#region Attributes accessors
			// # lhs: Any
			public object Lhs {
				// Because fn is restored in finally and never cleared, a function-backed Lhs
				// recomputes on every read. Only the setter turns it into a stored value.
				get { if (this._lhsFn != null) {
					var fn = this._lhsFn;
					this._lhsFn = Brick.Object._circularEvaluationSentinel<object>;
					try {
						this._lhs = fn();
					} catch(CircularEvaluationException e) {
						var prev = e.Value != null ? e : null;
						throw new CircularEvaluationException(this._lhsModel, prev);
					}
					finally {
						this._lhsFn = fn;
					}
				} return this._lhs; }
				// Assigning a value removes the placeholder, so the operand counts as defined from
				// then on.
				set  { this._lhsFn = null; this._lhs = value; this._triggerUpdateEvent(_ModelAttributes?.lhs); }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Value _lhsModel { get => this._ModelValue?.LocateElement(Brick.Name.Unsafe("lhs")); }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _lhsIsDefault { get => this._lhsModel == null || this._lhsModel.IsDefault; }
			/// <summary>
			/// True only while _lhsFn is still LessThan's own lhs placeholder; an assignment makes
			/// it false.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _lhsIsUndefined { get => this._lhsFn == new System.Func<object>(_undefinedFn_lhs); }
			// # rhs: Any
			public object Rhs {
				// Same guarded read for the right operand. A re-entrant read of Rhs from inside
				// its own function reaches the sentinel.
				get { if (this._rhsFn != null) {
					var fn = this._rhsFn;
					this._rhsFn = Brick.Object._circularEvaluationSentinel<object>;
					try {
						this._rhs = fn();
					} catch(CircularEvaluationException e) {
						var prev = e.Value != null ? e : null;
						throw new CircularEvaluationException(this._rhsModel, prev);
					}
					finally {
						this._rhsFn = fn;
					}
				} return this._rhs; }
				set  { this._rhsFn = null; this._rhs = value; this._triggerUpdateEvent(_ModelAttributes?.rhs); }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Value _rhsModel { get => this._ModelValue?.LocateElement(Brick.Name.Unsafe("rhs")); }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _rhsIsDefault { get => this._rhsModel == null || this._rhsModel.IsDefault; }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _rhsIsUndefined { get => this._rhsFn == new System.Func<object>(_undefinedFn_rhs); }
			#endregion

			// # C# activation
			// ## _preConstructor
			public static LessThan _preConstructor() {
				// Allocates through the allocate-only constructor, attaches the LessThan default
				// model value and seeds the fields. Nothing reacts to OnInit yet at this stage.
				LessThan _this = new LessThan(Brick.Object.OnlyAllocate);
				_this._ModelValue = (EntityValue)LessThan.ModelType.DefaultValue;
				_this._preInitialize();
				return _this;
			}
			// ## _constructor
			public static new LessThan _constructor() {
				// Completes activation in the same order as the other kinds. The returned instance
				// has already run OnInit.
				LessThan _this = LessThan._preConstructor();
				_this._initialize();
				_this._TriggerOnInit();
				return _this;
			}
			// ## _defaultAllocator
			public new void _defaultAllocator() {
				base._defaultAllocator();
			}
			// ## _preInitialize
			public new void _preInitialize() {
				// Calls the base seeding first, then installs throwing functions for lhs and rhs,
				// so each must be assigned before it is read.
				base._preInitialize();
				// Values
				this._lhsFn = _undefinedFn_lhs;
				this._rhsFn = _undefinedFn_rhs;
			}
			// ## _initializer
			public new void _initialize() {
				// Initialize
				base._initialize();
			}
			/// <summary>
			/// Message names the class and attribute, so a failed read identifies which operand was
			/// left unset.
			/// </summary>
			public static object _undefinedFn_lhs() {
				throw new System.Exception("Assertion.LessThan.lhs is undefined");
			}
			public static object _undefinedFn_rhs() {
				throw new System.Exception("Assertion.LessThan.rhs is undefined");
			}

			/// <summary>
			/// Marks the instance initialised before any cascade. Only the stored error and the
			/// dynamic children are cascaded, never the operands.
			/// </summary>
			public override void _TriggerOnInit()
			{
				if (this._initialized) return;
				this._initialized = true;
				if (this._error != null) this._error._TriggerOnInit();
				this._TriggerDynamicChildrenOnInit();
				OnInit();
			}
		}

		/// <summary>
		/// Model type Assertion.GreaterThan with two Any-typed operands. Its registration,
		/// attributes and activation match the other two-operand kinds.
		/// </summary>
		public class GreaterThan : Assertion, Assertion.IGreaterThan {
			public new class ModelAttributes : Assertion.ModelAttributes {
				public Attribute lhs;
				public Attribute rhs;
			}

			/// <summary>
			/// Dotted registry path. The namespace node itself is named "GreaterThan".
			/// </summary>
			public new static TypePath ModelPath = new Brick.TypePath(Path.Unsafe("Assertion.GreaterThan"));
			private static bool _isRegistered = false;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static Type _modelType;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public new static ModelAttributes _ModelAttributes = new ModelAttributes();
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public object _lhs;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<object> _lhsFn;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public object _rhs;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<object> _rhsFn;

			public override void Evaluate()
			{
				throw new System.Exception("TODO");
			}
			// # Only Allocate
			public GreaterThan(_OnlyAllocate _) : base(_) {}
			// # Model
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override Type _ModelType { get { return Assertion.GreaterThan.ModelType; } }
			/// <summary>
			/// Instance route to the static dotted path for this kind.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override TypePath _ModelPath { get { return Assertion.GreaterThan.ModelPath; } }
			
			// # Wrappers
			public static Assertion.GreaterThan Create() => Assertion.GreaterThan.ModelType.CreateInstance() as Assertion.GreaterThan;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Type ModelType {
				// Lazy entry point. Because _initModel sets Loading before anything else, a nested
				// read of this getter during setup returns the type as it stands instead of
				// recursing.
				get {
					registerModel();
					// Trigger only init, to not block execution if a dependency is recursive
					if (_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
					// Return here, we don't need to wait for the trigger, since we are done after init
					return _modelType;
				} 
			}

			/// <summary>
			/// Builds the GreaterThan model. If reflection cannot find _constructor,
			/// Expression.Call throws at the end of the loader region and the type remains in
			/// Loading.
			/// </summary>
			private static void _initModel(EntityType t)
			{
				t.lDebug("Register compiled model");
				t.LoadState = LoadState.Loading;
				t.Doc = "Verify greater-than relation";
				// Links to the base model, which is itself registered and set up on first read.
				t.Origin = (EntityType)Assertion.ModelType;
				
				#region Define compiled loaders
				t.CompiledConstructor = typeof(Brick.Assertion.GreaterThan).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
				t.CompiledPreConstructor = typeof(Brick.Assertion.GreaterThan).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
				t.CompiledPreInitializer = typeof(Brick.Assertion.GreaterThan).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				t.CompiledInitializer = typeof(Brick.Assertion.GreaterThan).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				t.DefaultValue.ValFn = Brick.Assertion.GreaterThan._constructor;
				t.DefaultValue.Scope = t.Scope;
				t.DefaultValue.Origin = t.Origin.DefaultValue;
				// A parameterless static call expression over _constructor, matching ValFn above.
				t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
				#endregion

				#region Model local attributes
				
var attr_lhs = new Attribute() {
	Name = Brick.Name.Unsafe("lhs"),
	Type = _Any.ModelType
	};
_ModelAttributes.lhs = attr_lhs;
t.AddAttribute(attr_lhs);
var attr_rhs = new Attribute() {
	Name = Brick.Name.Unsafe("rhs"),
	Type = _Any.ModelType
	};
_ModelAttributes.rhs = attr_rhs;
t.AddAttribute(attr_rhs);
				#endregion
				t.LoadState = LoadState.Loaded;
			}

			/// <summary>
			/// Repeat calls return at once because of _isRegistered. The first call either adopts
			/// an existing "GreaterThan" node or creates one with a Loader.
			/// </summary>
			internal static void registerModel()
			{
				if (_isRegistered) return;
				_isRegistered = true;
				var scope = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe ( "Assertion"));
				var cachedType = scope.GetChildNode<EntityType>(Brick.Name.Unsafe("GreaterThan"));
				if(cachedType != null) {
					cachedType.NativeType = typeof(Brick.Assertion.GreaterThan);
				} else {
					var t = new EntityType() {
						Name = Brick.Name.Unsafe("GreaterThan"),
						NativeType = typeof(Brick.Assertion.GreaterThan)
					};
					cachedType = t;
					t.LoadState = LoadState.Uninitialized;
					// The Loader runs the same _initModel that ModelType calls, for code that
					// holds only the EntityType.
					t.Loader = () => _initModel(t);
					scope.AddChildNode(t);
				}
				_modelType = cachedType;
				ModelRegistry.RegisterModel(new TypeRegistration(){
					Path = ModelPath.Path,
					Class = _modelType.NativeType
				});
			}

			#region Attributes accessors
			// # lhs: Any
			public object Lhs {
				// Example: with _lhsFn returning 7, each read sets _lhs to 7 and returns it. After
				// an assignment of 3, _lhsFn is null and reads return 3 without calling anything.
				get { if (this._lhsFn != null) {
					var fn = this._lhsFn;
					this._lhsFn = Brick.Object._circularEvaluationSentinel<object>;
					try {
						this._lhs = fn();
					} catch(CircularEvaluationException e) {
						var prev = e.Value != null ? e : null;
						throw new CircularEvaluationException(this._lhsModel, prev);
					}
					finally {
						this._lhsFn = fn;
					}
				} return this._lhs; }
				// Clears the function first, so a read between these statements cannot re-run it.
				// It then stores the value and raises the lhs update event.
				set  { this._lhsFn = null; this._lhs = value; this._triggerUpdateEvent(_ModelAttributes?.lhs); }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Value _lhsModel { get => this._ModelValue?.LocateElement(Brick.Name.Unsafe("lhs")); }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _lhsIsDefault { get => this._lhsModel == null || this._lhsModel.IsDefault; }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _lhsIsUndefined { get => this._lhsFn == new System.Func<object>(_undefinedFn_lhs); }
			// # rhs: Any
			public object Rhs {
				// Right-operand counterpart of Lhs. A CircularEvaluationException is reported
				// against the rhs model element.
				get { if (this._rhsFn != null) {
					var fn = this._rhsFn;
					this._rhsFn = Brick.Object._circularEvaluationSentinel<object>;
					try {
						this._rhs = fn();
					} catch(CircularEvaluationException e) {
						var prev = e.Value != null ? e : null;
						throw new CircularEvaluationException(this._rhsModel, prev);
					}
					finally {
						this._rhsFn = fn;
					}
				} return this._rhs; }
				set  { this._rhsFn = null; this._rhs = value; this._triggerUpdateEvent(_ModelAttributes?.rhs); }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Value _rhsModel { get => this._ModelValue?.LocateElement(Brick.Name.Unsafe("rhs")); }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _rhsIsDefault { get => this._rhsModel == null || this._rhsModel.IsDefault; }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _rhsIsUndefined { get => this._rhsFn == new System.Func<object>(_undefinedFn_rhs); }
			#endregion

			// # C# activation
			// ## _preConstructor
			public static GreaterThan _preConstructor() {
				// Reading GreaterThan.ModelType here makes sure the model exists before its
				// DefaultValue becomes this object's model value.
				GreaterThan _this = new GreaterThan(Brick.Object.OnlyAllocate);
				_this._ModelValue = (EntityValue)GreaterThan.ModelType.DefaultValue;
				_this._preInitialize();
				return _this;
			}
			// ## _constructor
			public static new GreaterThan _constructor() {
				// Activation order is pre-construct, initialise, then the once-only OnInit
				// cascade.
				GreaterThan _this = GreaterThan._preConstructor();
				_this._initialize();
				_this._TriggerOnInit();
				return _this;
			}
			// ## _defaultAllocator
			public new void _defaultAllocator() {
				base._defaultAllocator();
			}
			// ## _preInitialize
			public new void _preInitialize() {
				// The base defaults come first, then both operands are set to throwing
				// placeholders.
				base._preInitialize();
				// Values
				this._lhsFn = _undefinedFn_lhs;
				this._rhsFn = _undefinedFn_rhs;
			}
			// ## _initializer
			public new void _initialize() {
				// Initialize
				base._initialize();
			}
			public static object _undefinedFn_lhs() {
				throw new System.Exception("Assertion.GreaterThan.lhs is undefined");
			}
			public static object _undefinedFn_rhs() {
				throw new System.Exception("Assertion.GreaterThan.rhs is undefined");
			}

			/// <summary>
			/// Once-only init cascade. A second call, including one made from inside OnInit,
			/// returns immediately.
			/// </summary>
			public override void _TriggerOnInit()
			{
				if (this._initialized) return;
				this._initialized = true;
				if (this._error != null) this._error._TriggerOnInit();
				this._TriggerDynamicChildrenOnInit();
				OnInit();
			}
		}

		/// <summary>
		/// Model type Assertion.LessThanOrEqual with Any-typed lhs and rhs. Its registration,
		/// attributes and activation follow the shared pattern.
		/// </summary>
		public class LessThanOrEqual : Assertion, Assertion.ILessThanOrEqual {
			public new class ModelAttributes : Assertion.ModelAttributes {
				public Attribute lhs;
				public Attribute rhs;
			}

			/// <summary>
			/// Dotted path for the registry. The namespace node is named "LessThanOrEqual".
			/// </summary>
			public new static TypePath ModelPath = new Brick.TypePath(Path.Unsafe("Assertion.LessThanOrEqual"));
			private static bool _isRegistered = false;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static Type _modelType;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public new static ModelAttributes _ModelAttributes = new ModelAttributes();
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public object _lhs;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<object> _lhsFn;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public object _rhs;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<object> _rhsFn;

			public override void Evaluate()
			{
				throw new System.Exception("TODO");
			}
			// # Only Allocate
			public LessThanOrEqual(_OnlyAllocate _) : base(_) {}
			// # Model
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override Type _ModelType { get { return Assertion.LessThanOrEqual.ModelType; } }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override TypePath _ModelPath { get { return Assertion.LessThanOrEqual.ModelPath; } }
			
			// # Wrappers
			public static Assertion.LessThanOrEqual Create() => Assertion.LessThanOrEqual.ModelType.CreateInstance() as Assertion.LessThanOrEqual;
			/// <summary>
			/// Registers and, from Uninitialized, sets up the model. Every later call returns the
			/// same cached type.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Type ModelType {
				get {
					registerModel();
					// Trigger only init, to not block execution if a dependency is recursive
					if (_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
					// Return here, we don't need to wait for the trigger, since we are done after init
					return _modelType;
				} 
			}

			/// <summary>
			/// Same steps as the other kinds' _initModel: Loading, Doc, Origin, reflected
			/// activation methods, default value wiring, the lhs and rhs attributes, then Loaded.
			/// </summary>
			private static void _initModel(EntityType t)
			{
				t.lDebug("Register compiled model");
				t.LoadState = LoadState.Loading;
				t.Doc = "Verify less-than-or-equal relation";
				// Origin is needed before the default value's Origin is taken from
				// t.Origin.DefaultValue below.
				t.Origin = (EntityType)Assertion.ModelType;
				
				#region Define compiled loaders
				t.CompiledConstructor = typeof(Brick.Assertion.LessThanOrEqual).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
				t.CompiledPreConstructor = typeof(Brick.Assertion.LessThanOrEqual).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
				t.CompiledPreInitializer = typeof(Brick.Assertion.LessThanOrEqual).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				t.CompiledInitializer = typeof(Brick.Assertion.LessThanOrEqual).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				// The default model value produces a LessThanOrEqual instance through
				// _constructor.
				t.DefaultValue.ValFn = Brick.Assertion.LessThanOrEqual._constructor;
				t.DefaultValue.Scope = t.Scope;
				t.DefaultValue.Origin = t.Origin.DefaultValue;
				t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
				#endregion

				#region Model local attributes
				
var attr_lhs = new Attribute() {
	Name = Brick.Name.Unsafe("lhs"),
	Type = _Any.ModelType
	};
_ModelAttributes.lhs = attr_lhs;
t.AddAttribute(attr_lhs);
var attr_rhs = new Attribute() {
	Name = Brick.Name.Unsafe("rhs"),
	Type = _Any.ModelType
	};
_ModelAttributes.rhs = attr_rhs;
t.AddAttribute(attr_rhs);
				#endregion
				t.LoadState = LoadState.Loaded;
			}

			/// <summary>
			/// Registers this kind once. An existing node keeps its load state, and a new node
			/// starts Uninitialized with a Loader.
			/// </summary>
			internal static void registerModel()
			{
				if (_isRegistered) return;
				_isRegistered = true;
				var scope = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe ( "Assertion"));
				var cachedType = scope.GetChildNode<EntityType>(Brick.Name.Unsafe("LessThanOrEqual"));
				if(cachedType != null) {
					cachedType.NativeType = typeof(Brick.Assertion.LessThanOrEqual);
				} else {
					var t = new EntityType() {
						Name = Brick.Name.Unsafe("LessThanOrEqual"),
						NativeType = typeof(Brick.Assertion.LessThanOrEqual)
					};
					cachedType = t;
					t.LoadState = LoadState.Uninitialized;
					t.Loader = () => _initModel(t);
					scope.AddChildNode(t);
				}
				// Cached for ModelType. It points either at the adopted node or at the one just
				// created.
				_modelType = cachedType;
				ModelRegistry.RegisterModel(new TypeRegistration(){
					Path = ModelPath.Path,
					Class = _modelType.NativeType
				});
			}

			#region Attributes accessors
			// # lhs: Any
			public object Lhs {
				// Re-runs _lhsFn on every read while a function is set, swapping in the sentinel
				// for the duration of the call.
				get { if (this._lhsFn != null) {
					var fn = this._lhsFn;
					this._lhsFn = Brick.Object._circularEvaluationSentinel<object>;
					try {
						this._lhs = fn();
					} catch(CircularEvaluationException e) {
						var prev = e.Value != null ? e : null;
						throw new CircularEvaluationException(this._lhsModel, prev);
					}
					finally {
						this._lhsFn = fn;
					}
				} return this._lhs; }
				// Stores a fixed lhs and raises its update event. The IsUndefined check then
				// reports false.
				set  { this._lhsFn = null; this._lhs = value; this._triggerUpdateEvent(_ModelAttributes?.lhs); }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Value _lhsModel { get => this._ModelValue?.LocateElement(Brick.Name.Unsafe("lhs")); }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _lhsIsDefault { get => this._lhsModel == null || this._lhsModel.IsDefault; }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _lhsIsUndefined { get => this._lhsFn == new System.Func<object>(_undefinedFn_lhs); }
			// # rhs: Any
			public object Rhs {
				// Same guarded evaluation for the right operand of this kind.
				get { if (this._rhsFn != null) {
					var fn = this._rhsFn;
					this._rhsFn = Brick.Object._circularEvaluationSentinel<object>;
					try {
						this._rhs = fn();
					} catch(CircularEvaluationException e) {
						var prev = e.Value != null ? e : null;
						throw new CircularEvaluationException(this._rhsModel, prev);
					}
					finally {
						this._rhsFn = fn;
					}
				} return this._rhs; }
				set  { this._rhsFn = null; this._rhs = value; this._triggerUpdateEvent(_ModelAttributes?.rhs); }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Value _rhsModel { get => this._ModelValue?.LocateElement(Brick.Name.Unsafe("rhs")); }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _rhsIsDefault { get => this._rhsModel == null || this._rhsModel.IsDefault; }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _rhsIsUndefined { get => this._rhsFn == new System.Func<object>(_undefinedFn_rhs); }
			#endregion

			// # C# activation
			// ## _preConstructor
			public static LessThanOrEqual _preConstructor() {
				// Allocates, attaches the LessThanOrEqual default model value, then seeds the
				// fields. _initialize and OnInit follow in _constructor.
				LessThanOrEqual _this = new LessThanOrEqual(Brick.Object.OnlyAllocate);
				_this._ModelValue = (EntityValue)LessThanOrEqual.ModelType.DefaultValue;
				_this._preInitialize();
				return _this;
			}
			// ## _constructor
			public static new LessThanOrEqual _constructor() {
				// The full factory recorded as CompiledConstructor and used for ValFn and the
				// expression-tree initializer.
				LessThanOrEqual _this = LessThanOrEqual._preConstructor();
				_this._initialize();
				_this._TriggerOnInit();
				return _this;
			}
			// ## _defaultAllocator
			public new void _defaultAllocator() {
				base._defaultAllocator();
			}
			// ## _preInitialize
			public new void _preInitialize() {
				// Both operands start as throwing placeholders once the base fields are seeded.
				base._preInitialize();
				// Values
				this._lhsFn = _undefinedFn_lhs;
				this._rhsFn = _undefinedFn_rhs;
			}
			// ## _initializer
			public new void _initialize() {
				// Initialize
				base._initialize();
			}
			/// <summary>
			/// Thrown by any read of Lhs before an assignment; the message names this kind and
			/// operand.
			/// </summary>
			public static object _undefinedFn_lhs() {
				throw new System.Exception("Assertion.LessThanOrEqual.lhs is undefined");
			}
			public static object _undefinedFn_rhs() {
				throw new System.Exception("Assertion.LessThanOrEqual.rhs is undefined");
			}

			/// <summary>
			/// Same once-only cascade as the base: set the flag, init the stored error, init
			/// dynamic children, then call OnInit.
			/// </summary>
			public override void _TriggerOnInit()
			{
				if (this._initialized) return;
				this._initialized = true;
				if (this._error != null) this._error._TriggerOnInit();
				this._TriggerDynamicChildrenOnInit();
				OnInit();
			}
		}

		/// <summary>
		/// Model type Assertion.GreaterThanOrEqual with two Any-typed operands, wired like the
		/// other ordering kinds.
		/// </summary>
		public class GreaterThanOrEqual : Assertion, Assertion.IGreaterThanOrEqual {
			public new class ModelAttributes : Assertion.ModelAttributes {
				public Attribute lhs;
				public Attribute rhs;
			}

			/// <summary>
			/// Registry path for this kind; the namespace node is "GreaterThanOrEqual".
			/// </summary>
			public new static TypePath ModelPath = new Brick.TypePath(Path.Unsafe("Assertion.GreaterThanOrEqual"));
			private static bool _isRegistered = false;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static Type _modelType;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public new static ModelAttributes _ModelAttributes = new ModelAttributes();
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public object _lhs;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<object> _lhsFn;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public object _rhs;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<object> _rhsFn;

			public override void Evaluate()
			{
				throw new System.Exception("TODO");
			}
			// # Only Allocate
			public GreaterThanOrEqual(_OnlyAllocate _) : base(_) {}
			// # Model
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override Type _ModelType { get { return Assertion.GreaterThanOrEqual.ModelType; } }
			/// <summary>
			/// Instance route to the static path for this kind.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override TypePath _ModelPath { get { return Assertion.GreaterThanOrEqual.ModelPath; } }
			
			// # Wrappers
			public static Assertion.GreaterThanOrEqual Create() => Assertion.GreaterThanOrEqual.ModelType.CreateInstance() as Assertion.GreaterThanOrEqual;
			/// <summary>
			/// Lazy getter. _initModel runs at most while the type is Uninitialized, and Create
			/// relies on it before calling CreateInstance.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Type ModelType {
				get {
					registerModel();
					// Trigger only init, to not block execution if a dependency is recursive
					if (_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
					// Return here, we don't need to wait for the trigger, since we are done after init
					return _modelType;
				} 
			}

			/// <summary>
			/// Describes GreaterThanOrEqual: the Doc text, Origin, the reflected activation
			/// methods, default value wiring and the two operand attributes, between the Loading
			/// and Loaded states.
			/// </summary>
			private static void _initModel(EntityType t)
			{
				t.lDebug("Register compiled model");
				t.LoadState = LoadState.Loading;
				t.Doc = "Verify greater-than-or-equal relation";
				t.Origin = (EntityType)Assertion.ModelType;
				
				#region Define compiled loaders
				t.CompiledConstructor = typeof(Brick.Assertion.GreaterThanOrEqual).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
				t.CompiledPreConstructor = typeof(Brick.Assertion.GreaterThanOrEqual).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
				t.CompiledPreInitializer = typeof(Brick.Assertion.GreaterThanOrEqual).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				t.CompiledInitializer = typeof(Brick.Assertion.GreaterThanOrEqual).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				// Both default value producers call _constructor, so a default instance has
				// already been through OnInit.
				t.DefaultValue.ValFn = Brick.Assertion.GreaterThanOrEqual._constructor;
				t.DefaultValue.Scope = t.Scope;
				t.DefaultValue.Origin = t.Origin.DefaultValue;
				t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
				#endregion

				#region Model local attributes
				
var attr_lhs = new Attribute() {
	Name = Brick.Name.Unsafe("lhs"),
	Type = _Any.ModelType
	};
_ModelAttributes.lhs = attr_lhs;
t.AddAttribute(attr_lhs);
var attr_rhs = new Attribute() {
	Name = Brick.Name.Unsafe("rhs"),
	Type = _Any.ModelType
	};
_ModelAttributes.rhs = attr_rhs;
t.AddAttribute(attr_rhs);
				#endregion
				t.LoadState = LoadState.Loaded;
			}

			/// <summary>
			/// Once-only binding of this class to the "GreaterThanOrEqual" node, followed by the
			/// ModelRegistry entry.
			/// </summary>
			internal static void registerModel()
			{
				if (_isRegistered) return;
				_isRegistered = true;
				var scope = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe ( "Assertion"));
				var cachedType = scope.GetChildNode<EntityType>(Brick.Name.Unsafe("GreaterThanOrEqual"));
				if(cachedType != null) {
					cachedType.NativeType = typeof(Brick.Assertion.GreaterThanOrEqual);
				} else {
					var t = new EntityType() {
						Name = Brick.Name.Unsafe("GreaterThanOrEqual"),
						NativeType = typeof(Brick.Assertion.GreaterThanOrEqual)
					};
					cachedType = t;
					t.LoadState = LoadState.Uninitialized;
					// Same on-demand loader as the other kinds, bound to this new node.
					t.Loader = () => _initModel(t);
					scope.AddChildNode(t);
				}
				_modelType = cachedType;
				ModelRegistry.RegisterModel(new TypeRegistration(){
					Path = ModelPath.Path,
					Class = _modelType.NativeType
				});
			}

			#region Attributes accessors
			// # lhs: Any
			public object Lhs {
				// Function-backed reads evaluate again each time and cache the result in _lhs; a
				// cycle is reported against the lhs model element.
				get { if (this._lhsFn != null) {
					var fn = this._lhsFn;
					this._lhsFn = Brick.Object._circularEvaluationSentinel<object>;
					try {
						this._lhs = fn();
					} catch(CircularEvaluationException e) {
						var prev = e.Value != null ? e : null;
						throw new CircularEvaluationException(this._lhsModel, prev);
					}
					finally {
						this._lhsFn = fn;
					}
				} return this._lhs; }
				// Fixes the left operand and raises the lhs update event, removing any function.
				set  { this._lhsFn = null; this._lhs = value; this._triggerUpdateEvent(_ModelAttributes?.lhs); }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Value _lhsModel { get => this._ModelValue?.LocateElement(Brick.Name.Unsafe("lhs")); }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _lhsIsDefault { get => this._lhsModel == null || this._lhsModel.IsDefault; }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _lhsIsUndefined { get => this._lhsFn == new System.Func<object>(_undefinedFn_lhs); }
			// # rhs: Any
			public object Rhs {
				// Right-operand read with the same sentinel guard and restore in finally.
				get { if (this._rhsFn != null) {
					var fn = this._rhsFn;
					this._rhsFn = Brick.Object._circularEvaluationSentinel<object>;
					try {
						this._rhs = fn();
					} catch(CircularEvaluationException e) {
						var prev = e.Value != null ? e : null;
						throw new CircularEvaluationException(this._rhsModel, prev);
					}
					finally {
						this._rhsFn = fn;
					}
				} return this._rhs; }
				set  { this._rhsFn = null; this._rhs = value; this._triggerUpdateEvent(_ModelAttributes?.rhs); }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Value _rhsModel { get => this._ModelValue?.LocateElement(Brick.Name.Unsafe("rhs")); }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _rhsIsDefault { get => this._rhsModel == null || this._rhsModel.IsDefault; }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _rhsIsUndefined { get => this._rhsFn == new System.Func<object>(_undefinedFn_rhs); }
			#endregion

			// # C# activation
			// ## _preConstructor
			public static GreaterThanOrEqual _preConstructor() {
				// Pre-construction for this kind: allocate, attach the default model value, seed
				// the fields.
				GreaterThanOrEqual _this = new GreaterThanOrEqual(Brick.Object.OnlyAllocate);
				_this._ModelValue = (EntityValue)GreaterThanOrEqual.ModelType.DefaultValue;
				_this._preInitialize();
				return _this;
			}
			// ## _constructor
			public static new GreaterThanOrEqual _constructor() {
				// Builds a fully activated GreaterThanOrEqual: pre-construct, initialise, then
				// OnInit.
				GreaterThanOrEqual _this = GreaterThanOrEqual._preConstructor();
				_this._initialize();
				_this._TriggerOnInit();
				return _this;
			}
			// ## _defaultAllocator
			public new void _defaultAllocator() {
				base._defaultAllocator();
			}
			// ## _preInitialize
			public new void _preInitialize() {
				// After the base seeding, lhs and rhs get throwing placeholders that must be
				// replaced before either is read.
				base._preInitialize();
				// Values
				this._lhsFn = _undefinedFn_lhs;
				this._rhsFn = _undefinedFn_rhs;
			}
			// ## _initializer
			public new void _initialize() {
				// Initialize
				base._initialize();
			}
			public static object _undefinedFn_lhs() {
				throw new System.Exception("Assertion.GreaterThanOrEqual.lhs is undefined");
			}
			public static object _undefinedFn_rhs() {
				throw new System.Exception("Assertion.GreaterThanOrEqual.rhs is undefined");
			}

			/// <summary>
			/// Once-only cascade; the operands are not visited.
			/// </summary>
			public override void _TriggerOnInit()
			{
				if (this._initialized) return;
				this._initialized = true;
				if (this._error != null) this._error._TriggerOnInit();
				this._TriggerDynamicChildrenOnInit();
				OnInit();
			}
		}

		/// <summary>
		/// Checks a single Bool-typed operand. Evaluate reads Value and records "Value is false"
		/// when it is false. Its storage is a plain bool, not object.
		/// </summary>
		public class True : Assertion, Assertion.ITrue {
			public new class ModelAttributes : Assertion.ModelAttributes {
				public Attribute value;
			}

			public new static TypePath ModelPath = new Brick.TypePath(Path.Unsafe("Assertion.True"));
			private static bool _isRegistered = false;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static Type _modelType;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public new static ModelAttributes _ModelAttributes = new ModelAttributes();
			/// <summary>
			/// Being a bool, _value starts false. Whether Value was ever assigned shows in
			/// _valueIsUndefined, not in _value.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _value;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<bool> _valueFn;

			/// <summary>
			/// Unlike _constructor, this constructor's own body does not attach a model value or
			/// call _preInitialize.
			/// </summary>
			public True() {}

			/// <summary>
			/// Example: Value false sets Error to "Value is false", while Value true leaves Error
			/// as it was. If Value was never assigned, the "is undefined" exception propagates out
			/// of Evaluate.
			/// </summary>
			public override void Evaluate()
			{
				if (!this.Value) {
					this.Error = new Error( "Value is false");
				}
			}
			// # Only Allocate
			public True(_OnlyAllocate _) : base(_) {}
			// # Model
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override Type _ModelType { get { return Assertion.True.ModelType; } }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override TypePath _ModelPath { get { return Assertion.True.ModelPath; } }
			
			// # Wrappers
			public static Assertion.True Create() => Assertion.True.ModelType.CreateInstance() as Assertion.True;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Type ModelType {
				get {
					registerModel();
					// Trigger only init, to not block execution if a dependency is recursive
					if (_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
					// Return here, we don't need to wait for the trigger, since we are done after init
					return _modelType;
				} 
			}

			private static void _initModel(EntityType t)
			{
				t.lDebug("Register compiled model");
				t.LoadState = LoadState.Loading;
				// The Doc text is stored on the model type only; nothing in this file reads it
				// back.
				t.Doc = "Verify truthness of a value";
				t.Origin = (EntityType)Assertion.ModelType;
				
				#region Define compiled loaders
				t.CompiledConstructor = typeof(Brick.Assertion.True).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
				t.CompiledPreConstructor = typeof(Brick.Assertion.True).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
				t.CompiledPreInitializer = typeof(Brick.Assertion.True).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				t.CompiledInitializer = typeof(Brick.Assertion.True).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				t.DefaultValue.ValFn = Brick.Assertion.True._constructor;
				t.DefaultValue.Scope = t.Scope;
				t.DefaultValue.Origin = t.Origin.DefaultValue;
				t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
				#endregion

				#region Model local attributes
				
// Bool-typed, whereas the value attribute of IsNull and NotNull is Any.
var attr_value = new Attribute() {
	Name = Brick.Name.Unsafe("value"),
	Type = _Bool.ModelType
	};
_ModelAttributes.value = attr_value;
t.AddAttribute(attr_value);
				#endregion
				t.LoadState = LoadState.Loaded;
			}

			internal static void registerModel()
			{
				if (_isRegistered) return;
				_isRegistered = true;
				var scope = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe ( "Assertion"));
				// Looks up "True" in the shared namespace, so this kind's node is separate from
				// False's.
				var cachedType = scope.GetChildNode<EntityType>(Brick.Name.Unsafe("True"));
				if(cachedType != null) {
					cachedType.NativeType = typeof(Brick.Assertion.True);
				} else {
					var t = new EntityType() {
						Name = Brick.Name.Unsafe("True"),
						NativeType = typeof(Brick.Assertion.True)
					};
					cachedType = t;
					t.LoadState = LoadState.Uninitialized;
					t.Loader = () => _initModel(t);
					scope.AddChildNode(t);
				}
				_modelType = cachedType;
				ModelRegistry.RegisterModel(new TypeRegistration(){
					Path = ModelPath.Path,
					Class = _modelType.NativeType
				});
			}

			#region Attributes accessors
			// # value: Bool
			public bool Value {
				// Uses the bool instantiation of the sentinel to match the Func<bool> field.
				get { if (this._valueFn != null) {
					var fn = this._valueFn;
					this._valueFn = Brick.Object._circularEvaluationSentinel<bool>;
					try {
						this._value = fn();
					} catch(CircularEvaluationException e) {
						var prev = e.Value != null ? e : null;
						throw new CircularEvaluationException(this._valueModel, prev);
					}
					finally {
						this._valueFn = fn;
					}
				} return this._value; }
				// Fixes Value and clears the placeholder, so Evaluate can run without throwing.
				set  { this._valueFn = null; this._value = value; this._triggerUpdateEvent(_ModelAttributes?.value); }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Value _valueModel { get => this._ModelValue?.LocateElement(Brick.Name.Unsafe("value")); }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _valueIsDefault { get => this._valueModel == null || this._valueModel.IsDefault; }
			/// <summary>
			/// True while the bool placeholder is still installed.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _valueIsUndefined { get => this._valueFn == new System.Func<bool>(_undefinedFn_value); }
			#endregion

			// # C# activation
			// ## _preConstructor
			public static True _preConstructor() {
				// Allocates a True instance through the allocate-only constructor rather than the
				// public parameterless one, so it gets a model value and seeding.
				True _this = new True(Brick.Object.OnlyAllocate);
				_this._ModelValue = (EntityValue)True.ModelType.DefaultValue;
				_this._preInitialize();
				return _this;
			}
			// ## _constructor
			public static new True _constructor() {
				True _this = True._preConstructor();
				_this._initialize();
				_this._TriggerOnInit();
				return _this;
			}
			// ## _defaultAllocator
			public new void _defaultAllocator() {
				base._defaultAllocator();
			}
			// ## _preInitialize
			public new void _preInitialize() {
				// After the base seeding, Value is set to its thrower, so Evaluate on a fresh
				// instance throws until Value is assigned.
				base._preInitialize();
				// Values
				this._valueFn = _undefinedFn_value;
			}
			// ## _initializer
			public new void _initialize() {
				// Initialize
				base._initialize();
			}
			/// <summary>
			/// Declared to return bool so that it fits the Func&lt;bool&gt; field.
			/// </summary>
			public static bool _undefinedFn_value() {
				throw new System.Exception("Assertion.True.value is undefined");
			}

			public override void _TriggerOnInit()
			{
				if (this._initialized) return;
				this._initialized = true;
				if (this._error != null) this._error._TriggerOnInit();
				this._TriggerDynamicChildrenOnInit();
				OnInit();
			}
		}

		/// <summary>
		/// Inverse of True: a single Bool operand that fails when it is true.
		/// </summary>
		public class False : Assertion, Assertion.IFalse {
			public new class ModelAttributes : Assertion.ModelAttributes {
				public Attribute value;
			}

			public new static TypePath ModelPath = new Brick.TypePath(Path.Unsafe("Assertion.False"));
			private static bool _isRegistered = false;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static Type _modelType;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public new static ModelAttributes _ModelAttributes = new ModelAttributes();
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public bool _value;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<bool> _valueFn;

			/// <summary>
			/// Example: Value true sets Error to "Value is true", while Value false passes and
			/// leaves Error untouched. An unset Value throws out of Evaluate.
			/// </summary>
			public override void Evaluate()
			{
				if (this.Value) {
					this.Error = new Error( "Value is true");
				}
			}
			// # Only Allocate
			public False(_OnlyAllocate _) : base(_) {}
			// # Model
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override Type _ModelType { get { return Assertion.False.ModelType; } }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override TypePath _ModelPath { get { return Assertion.False.ModelPath; } }
			
			// # Wrappers
			public static Assertion.False Create() => Assertion.False.ModelType.CreateInstance() as Assertion.False;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Type ModelType {
				get {
					registerModel();
					// Trigger only init, to not block execution if a dependency is recursive
					if (_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
					// Return here, we don't need to wait for the trigger, since we are done after init
					return _modelType;
				} 
			}

			private static void _initModel(EntityType t)
			{
				t.lDebug("Register compiled model");
				t.LoadState = LoadState.Loading;
				// Doc text for the inverse check, stored on the model type.
				t.Doc = "Verify inverse truthness of a value";
				t.Origin = (EntityType)Assertion.ModelType;
				
				#region Define compiled loaders
				t.CompiledConstructor = typeof(Brick.Assertion.False).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
				t.CompiledPreConstructor = typeof(Brick.Assertion.False).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
				t.CompiledPreInitializer = typeof(Brick.Assertion.False).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				t.CompiledInitializer = typeof(Brick.Assertion.False).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				t.DefaultValue.ValFn = Brick.Assertion.False._constructor;
				t.DefaultValue.Scope = t.Scope;
				t.DefaultValue.Origin = t.Origin.DefaultValue;
				t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
				#endregion

				#region Model local attributes
				
// Bool-typed operand, matching True and the bool field _value.
var attr_value = new Attribute() {
	Name = Brick.Name.Unsafe("value"),
	Type = _Bool.ModelType
	};
_ModelAttributes.value = attr_value;
t.AddAttribute(attr_value);
				#endregion
				t.LoadState = LoadState.Loaded;
			}

			internal static void registerModel()
			{
				if (_isRegistered) return;
				_isRegistered = true;
				var scope = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe ( "Assertion"));
				// Its own node named "False" in the shared namespace.
				var cachedType = scope.GetChildNode<EntityType>(Brick.Name.Unsafe("False"));
				if(cachedType != null) {
					cachedType.NativeType = typeof(Brick.Assertion.False);
				} else {
					var t = new EntityType() {
						Name = Brick.Name.Unsafe("False"),
						NativeType = typeof(Brick.Assertion.False)
					};
					cachedType = t;
					t.LoadState = LoadState.Uninitialized;
					t.Loader = () => _initModel(t);
					scope.AddChildNode(t);
				}
				_modelType = cachedType;
				ModelRegistry.RegisterModel(new TypeRegistration(){
					Path = ModelPath.Path,
					Class = _modelType.NativeType
				});
			}

			#region Attributes accessors
			// # value: Bool
			public bool Value {
				// Guarded, re-evaluating read of the bool operand.
				get { if (this._valueFn != null) {
					var fn = this._valueFn;
					this._valueFn = Brick.Object._circularEvaluationSentinel<bool>;
					try {
						this._value = fn();
					} catch(CircularEvaluationException e) {
						var prev = e.Value != null ? e : null;
						throw new CircularEvaluationException(this._valueModel, prev);
					}
					finally {
						this._valueFn = fn;
					}
				} return this._value; }
				set  { this._valueFn = null; this._value = value; this._triggerUpdateEvent(_ModelAttributes?.value); }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Value _valueModel { get => this._ModelValue?.LocateElement(Brick.Name.Unsafe("value")); }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _valueIsDefault { get => this._valueModel == null || this._valueModel.IsDefault; }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _valueIsUndefined { get => this._valueFn == new System.Func<bool>(_undefinedFn_value); }
			#endregion

			// # C# activation
			// ## _preConstructor
			public static False _preConstructor() {
				// Pre-construction of a False instance: allocate, attach its default model value,
				// seed the fields.
				False _this = new False(Brick.Object.OnlyAllocate);
				_this._ModelValue = (EntityValue)False.ModelType.DefaultValue;
				_this._preInitialize();
				return _this;
			}
			// ## _constructor
			public static new False _constructor() {
				False _this = False._preConstructor();
				_this._initialize();
				_this._TriggerOnInit();
				return _this;
			}
			// ## _defaultAllocator
			public new void _defaultAllocator() {
				base._defaultAllocator();
			}
			// ## _preInitialize
			public new void _preInitialize() {
				// Base seeding first, then the value placeholder that throws on read.
				base._preInitialize();
				// Values
				this._valueFn = _undefinedFn_value;
			}
			// ## _initializer
			public new void _initialize() {
				// Initialize
				base._initialize();
			}
			/// <summary>
			/// Signals a read of Value before any assignment.
			/// </summary>
			public static bool _undefinedFn_value() {
				throw new System.Exception("Assertion.False.value is undefined");
			}

			/// <summary>
			/// Once-only cascade: flag, error, dynamic children, then OnInit.
			/// </summary>
			public override void _TriggerOnInit()
			{
				if (this._initialized) return;
				this._initialized = true;
				if (this._error != null) this._error._TriggerOnInit();
				this._TriggerDynamicChildrenOnInit();
				OnInit();
			}
		}

		/// <summary>
		/// Single Any-typed operand that must be null.
		/// </summary>
		public class IsNull : Assertion, Assertion.IIsNull {
			public new class ModelAttributes : Assertion.ModelAttributes {
				public Attribute value;
			}

			public new static TypePath ModelPath = new Brick.TypePath(Path.Unsafe("Assertion.IsNull"));
			private static bool _isRegistered = false;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static Type _modelType;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public new static ModelAttributes _ModelAttributes = new ModelAttributes();
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public object _value;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<object> _valueFn;

			/// <summary>
			/// Null is a plain reference test. A boxed false, a 0 or an empty string is non-null
			/// and fails with "Value is not null".
			/// </summary>
			public override void Evaluate()
			{
				if (this.Value != null) {
					this.Error = new Error( "Value is not null");
				}
			}
			// # Only Allocate
			public IsNull(_OnlyAllocate _) : base(_) {}
			// # Model
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override Type _ModelType { get { return Assertion.IsNull.ModelType; } }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override TypePath _ModelPath { get { return Assertion.IsNull.ModelPath; } }
			
			// # Wrappers
			public static Assertion.IsNull Create() => Assertion.IsNull.ModelType.CreateInstance() as Assertion.IsNull;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Type ModelType {
				get {
					registerModel();
					// Trigger only init, to not block execution if a dependency is recursive
					if (_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
					// Return here, we don't need to wait for the trigger, since we are done after init
					return _modelType;
				} 
			}

			private static void _initModel(EntityType t)
			{
				t.lDebug("Register compiled model");
				t.LoadState = LoadState.Loading;
				t.Doc = "Verify that a value is null";
				t.Origin = (EntityType)Assertion.ModelType;
				
				#region Define compiled loaders
				t.CompiledConstructor = typeof(Brick.Assertion.IsNull).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
				t.CompiledPreConstructor = typeof(Brick.Assertion.IsNull).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
				t.CompiledPreInitializer = typeof(Brick.Assertion.IsNull).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				t.CompiledInitializer = typeof(Brick.Assertion.IsNull).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				t.DefaultValue.ValFn = Brick.Assertion.IsNull._constructor;
				t.DefaultValue.Scope = t.Scope;
				t.DefaultValue.Origin = t.Origin.DefaultValue;
				t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
				#endregion

				#region Model local attributes
				
// Typed Any, so any value, including null, can be stored.
var attr_value = new Attribute() {
	Name = Brick.Name.Unsafe("value"),
	Type = _Any.ModelType
	};
_ModelAttributes.value = attr_value;
t.AddAttribute(attr_value);
				#endregion
				t.LoadState = LoadState.Loaded;
			}

			internal static void registerModel()
			{
				if (_isRegistered) return;
				_isRegistered = true;
				var scope = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe ( "Assertion"));
				// Node named "IsNull" in the shared namespace.
				var cachedType = scope.GetChildNode<EntityType>(Brick.Name.Unsafe("IsNull"));
				if(cachedType != null) {
					cachedType.NativeType = typeof(Brick.Assertion.IsNull);
				} else {
					var t = new EntityType() {
						Name = Brick.Name.Unsafe("IsNull"),
						NativeType = typeof(Brick.Assertion.IsNull)
					};
					cachedType = t;
					t.LoadState = LoadState.Uninitialized;
					t.Loader = () => _initModel(t);
					scope.AddChildNode(t);
				}
				_modelType = cachedType;
				ModelRegistry.RegisterModel(new TypeRegistration(){
					Path = ModelPath.Path,
					Class = _modelType.NativeType
				});
			}

			#region Attributes accessors
			// # value: Any
			public object Value {
				// An object-typed guarded read. If the function legitimately returns null, that
				// null is cached and returned.
				get { if (this._valueFn != null) {
					var fn = this._valueFn;
					this._valueFn = Brick.Object._circularEvaluationSentinel<object>;
					try {
						this._value = fn();
					} catch(CircularEvaluationException e) {
						var prev = e.Value != null ? e : null;
						throw new CircularEvaluationException(this._valueModel, prev);
					}
					finally {
						this._valueFn = fn;
					}
				} return this._value; }
				set  { this._valueFn = null; this._value = value; this._triggerUpdateEvent(_ModelAttributes?.value); }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Value _valueModel { get => this._ModelValue?.LocateElement(Brick.Name.Unsafe("value")); }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _valueIsDefault { get => this._valueModel == null || this._valueModel.IsDefault; }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _valueIsUndefined { get => this._valueFn == new System.Func<object>(_undefinedFn_value); }
			#endregion

			// # C# activation
			// ## _preConstructor
			public static IsNull _preConstructor() {
				// Allocation and seeding for IsNull; _constructor completes the activation.
				IsNull _this = new IsNull(Brick.Object.OnlyAllocate);
				_this._ModelValue = (EntityValue)IsNull.ModelType.DefaultValue;
				_this._preInitialize();
				return _this;
			}
			// ## _constructor
			public static new IsNull _constructor() {
				IsNull _this = IsNull._preConstructor();
				_this._initialize();
				_this._TriggerOnInit();
				return _this;
			}
			// ## _defaultAllocator
			public new void _defaultAllocator() {
				base._defaultAllocator();
			}
			// ## _preInitialize
			public new void _preInitialize() {
				// Value begins as a thrower rather than null. A fresh instance therefore does not
				// pass Evaluate; reading it throws instead.
				base._preInitialize();
				// Values
				this._valueFn = _undefinedFn_value;
			}
			// ## _initializer
			public new void _initialize() {
				// Initialize
				base._initialize();
			}
			/// <summary>
			/// The placeholder for Value; reading it before assignment throws this message.
			/// </summary>
			public static object _undefinedFn_value() {
				throw new System.Exception("Assertion.IsNull.value is undefined");
			}

			public override void _TriggerOnInit()
			{
				if (this._initialized) return;
				this._initialized = true;
				if (this._error != null) this._error._TriggerOnInit();
				this._TriggerDynamicChildrenOnInit();
				OnInit();
			}
		}

		/// <summary>
		/// Single Any-typed operand that must not be null.
		/// </summary>
		public class NotNull : Assertion, Assertion.INotNull {
			public new class ModelAttributes : Assertion.ModelAttributes {
				public Attribute value;
			}

			public new static TypePath ModelPath = new Brick.TypePath(Path.Unsafe("Assertion.NotNull"));
			private static bool _isRegistered = false;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static Type _modelType;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public new static ModelAttributes _ModelAttributes = new ModelAttributes();
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public object _value;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<object> _valueFn;

			/// <summary>
			/// Only a null reference fails. An empty string, 0 or false passes.
			/// </summary>
			public override void Evaluate()
			{
				if (this.Value == null) {
					this.Error = new Error( "Value is null");
				}
			}
			// # Only Allocate
			public NotNull(_OnlyAllocate _) : base(_) {}
			// # Model
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override Type _ModelType { get { return Assertion.NotNull.ModelType; } }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override TypePath _ModelPath { get { return Assertion.NotNull.ModelPath; } }
			
			// # Wrappers
			public static Assertion.NotNull Create() => Assertion.NotNull.ModelType.CreateInstance() as Assertion.NotNull;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Type ModelType {
				get {
					registerModel();
					// Trigger only init, to not block execution if a dependency is recursive
					if (_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
					// Return here, we don't need to wait for the trigger, since we are done after init
					return _modelType;
				} 
			}

			private static void _initModel(EntityType t)
			{
				t.lDebug("Register compiled model");
				t.LoadState = LoadState.Loading;
				// Doc text for the non-null check.
				t.Doc = "Verify that a value is not null";
				t.Origin = (EntityType)Assertion.ModelType;
				
				#region Define compiled loaders
				t.CompiledConstructor = typeof(Brick.Assertion.NotNull).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
				t.CompiledPreConstructor = typeof(Brick.Assertion.NotNull).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
				t.CompiledPreInitializer = typeof(Brick.Assertion.NotNull).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				t.CompiledInitializer = typeof(Brick.Assertion.NotNull).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				t.DefaultValue.ValFn = Brick.Assertion.NotNull._constructor;
				t.DefaultValue.Scope = t.Scope;
				t.DefaultValue.Origin = t.Origin.DefaultValue;
				t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
				#endregion

				#region Model local attributes
				
// Any-typed operand, the same as IsNull's value.
var attr_value = new Attribute() {
	Name = Brick.Name.Unsafe("value"),
	Type = _Any.ModelType
	};
_ModelAttributes.value = attr_value;
t.AddAttribute(attr_value);
				#endregion
				t.LoadState = LoadState.Loaded;
			}

			internal static void registerModel()
			{
				if (_isRegistered) return;
				_isRegistered = true;
				var scope = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe ( "Assertion"));
				// Node named "NotNull" in the shared namespace.
				var cachedType = scope.GetChildNode<EntityType>(Brick.Name.Unsafe("NotNull"));
				if(cachedType != null) {
					cachedType.NativeType = typeof(Brick.Assertion.NotNull);
				} else {
					var t = new EntityType() {
						Name = Brick.Name.Unsafe("NotNull"),
						NativeType = typeof(Brick.Assertion.NotNull)
					};
					cachedType = t;
					t.LoadState = LoadState.Uninitialized;
					t.Loader = () => _initModel(t);
					scope.AddChildNode(t);
				}
				_modelType = cachedType;
				ModelRegistry.RegisterModel(new TypeRegistration(){
					Path = ModelPath.Path,
					Class = _modelType.NativeType
				});
			}

			#region Attributes accessors
			// # value: Any
			public object Value {
				// A function-backed read that may legitimately produce null, which Evaluate then
				// reports as a failure.
				get { if (this._valueFn != null) {
					var fn = this._valueFn;
					this._valueFn = Brick.Object._circularEvaluationSentinel<object>;
					try {
						this._value = fn();
					} catch(CircularEvaluationException e) {
						var prev = e.Value != null ? e : null;
						throw new CircularEvaluationException(this._valueModel, prev);
					}
					finally {
						this._valueFn = fn;
					}
				} return this._value; }
				set  { this._valueFn = null; this._value = value; this._triggerUpdateEvent(_ModelAttributes?.value); }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Value _valueModel { get => this._ModelValue?.LocateElement(Brick.Name.Unsafe("value")); }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _valueIsDefault { get => this._valueModel == null || this._valueModel.IsDefault; }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _valueIsUndefined { get => this._valueFn == new System.Func<object>(_undefinedFn_value); }
			#endregion

			// # C# activation
			// ## _preConstructor
			public static NotNull _preConstructor() {
				// Allocation and seeding for NotNull.
				NotNull _this = new NotNull(Brick.Object.OnlyAllocate);
				_this._ModelValue = (EntityValue)NotNull.ModelType.DefaultValue;
				_this._preInitialize();
				return _this;
			}
			// ## _constructor
			public static new NotNull _constructor() {
				NotNull _this = NotNull._preConstructor();
				_this._initialize();
				_this._TriggerOnInit();
				return _this;
			}
			// ## _defaultAllocator
			public new void _defaultAllocator() {
				base._defaultAllocator();
			}
			// ## _preInitialize
			public new void _preInitialize() {
				// Placeholder installed so that an unassigned Value throws instead of reading as
				// null.
				base._preInitialize();
				// Values
				this._valueFn = _undefinedFn_value;
			}
			// ## _initializer
			public new void _initialize() {
				// Initialize
				base._initialize();
			}
			public static object _undefinedFn_value() {
				throw new System.Exception("Assertion.NotNull.value is undefined");
			}

			public override void _TriggerOnInit()
			{
				if (this._initialized) return;
				this._initialized = true;
				if (this._error != null) this._error._TriggerOnInit();
				this._TriggerDynamicChildrenOnInit();
				OnInit();
			}
		}

		/// <summary>
		/// Two-operand equality. Compare converts mismatched types before calling Equals, and
		/// Evaluate turns any exception into an Error instead of throwing. NotEqual reuses Compare.
		/// </summary>
		public class Equal : Assertion, Assertion.IEqual {
			public new class ModelAttributes : Assertion.ModelAttributes {
				public Attribute lhs;
				public Attribute rhs;
			}

			public new static TypePath ModelPath = new Brick.TypePath(Path.Unsafe("Assertion.Equal"));
			private static bool _isRegistered = false;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static Type _modelType;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public new static ModelAttributes _ModelAttributes = new ModelAttributes();
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public object _lhs;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<object> _lhsFn;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public object _rhs;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<object> _rhsFn;
			/// <summary>
			/// Static so that NotEqual can call it. It returns true for the same reference or two
			/// nulls, false when exactly one side is null, and otherwise the result of Equals after
			/// an optional conversion of one side to the other's type.
			/// </summary>
			public static bool Compare(object lhs, object rhs) {
				// Object == here is reference identity, so two separately boxed 5s do not match at
				// this step and fall through to Equals.
				if (lhs == rhs) return true;
				if (lhs == null || rhs == null) return false;
				var lhsT = lhs.GetType();
				var rhsT = rhs.GetType();
				// When the types differ, lhs is converted to the right operand's type if
				// IsCastableTo allows it; otherwise rhs may be converted to the left operand's
				// type. If neither is allowed, the values stay as they are, and Equals on two
				// different boxed numeric types returns false.
				if(lhsT != rhsT) {
					if(lhsT.IsCastableTo(rhsT, true)) {
						// Example: int 3 against long 3L. If int is reported castable to long,
						// ChangeType turns 3 into 3L and Equals returns true; without the
						// conversion, a boxed int never equals a boxed long. ChangeType can throw,
						// for instance on a non-IConvertible value or an overflow.
						lhs = System.Convert.ChangeType(lhs, rhsT);
					} else if (rhsT.IsCastableTo(lhsT, true)) {
						rhs = System.Convert.ChangeType(rhs, lhsT);
					}
				}
				// The final check uses the left operand's Equals, after any conversion above.
				return lhs.Equals(rhs);
			}

			/// <summary>
			/// Any exception raised while reading the operands or comparing them, including an
			/// unset operand's "is undefined" exception, becomes an Error whose Message comes from
			/// AstError.FormatException, so Evaluate itself does not throw.
			/// </summary>
			public override void Evaluate()
			{
				try {
					// Only a false result records "Values are not equal"; a match leaves Error as
					// it was.
					if (!Compare(this.Lhs, this.Rhs)) {
						this.Error = new Error() {
							Message = "Values are not equal"
						};
					}
						
				} catch (System.Exception e) {
					this.Error = new Error() {
						Message = Brick.Format.AstError.FormatException(e)
					};
				}
			}
			// # Only Allocate
			public Equal(_OnlyAllocate _) : base(_) {}
			// # Model
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override Type _ModelType { get { return Assertion.Equal.ModelType; } }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override TypePath _ModelPath { get { return Assertion.Equal.ModelPath; } }
			
			// # Wrappers
			public static Assertion.Equal Create() => Assertion.Equal.ModelType.CreateInstance() as Assertion.Equal;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Type ModelType {
				get {
					registerModel();
					// Trigger only init, to not block execution if a dependency is recursive
					if (_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
					// Return here, we don't need to wait for the trigger, since we are done after init
					return _modelType;
				} 
			}

			private static void _initModel(EntityType t)
			{
				t.lDebug("Register compiled model");
				t.LoadState = LoadState.Loading;
				// Doc text for the equality check, stored on the model type.
				t.Doc = "Verify equality of two values";
				t.Origin = (EntityType)Assertion.ModelType;
				
				#region Define compiled loaders
				t.CompiledConstructor = typeof(Brick.Assertion.Equal).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
				t.CompiledPreConstructor = typeof(Brick.Assertion.Equal).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
				t.CompiledPreInitializer = typeof(Brick.Assertion.Equal).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				t.CompiledInitializer = typeof(Brick.Assertion.Equal).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				t.DefaultValue.ValFn = Brick.Assertion.Equal._constructor;
				t.DefaultValue.Scope = t.Scope;
				t.DefaultValue.Origin = t.Origin.DefaultValue;
				t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
				#endregion

				#region Model local attributes
				
// Both operands are Any-typed, so values of different C# types can be compared through Compare's
// conversion step.
var attr_lhs = new Attribute() {
	Name = Brick.Name.Unsafe("lhs"),
	Type = _Any.ModelType
	};
_ModelAttributes.lhs = attr_lhs;
t.AddAttribute(attr_lhs);
var attr_rhs = new Attribute() {
	Name = Brick.Name.Unsafe("rhs"),
	Type = _Any.ModelType
	};
_ModelAttributes.rhs = attr_rhs;
t.AddAttribute(attr_rhs);
				#endregion
				t.LoadState = LoadState.Loaded;
			}

			internal static void registerModel()
			{
				if (_isRegistered) return;
				_isRegistered = true;
				var scope = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe ( "Assertion"));
				// Node named "Equal" in the shared namespace.
				var cachedType = scope.GetChildNode<EntityType>(Brick.Name.Unsafe("Equal"));
				if(cachedType != null) {
					cachedType.NativeType = typeof(Brick.Assertion.Equal);
				} else {
					var t = new EntityType() {
						Name = Brick.Name.Unsafe("Equal"),
						NativeType = typeof(Brick.Assertion.Equal)
					};
					cachedType = t;
					t.LoadState = LoadState.Uninitialized;
					t.Loader = () => _initModel(t);
					scope.AddChildNode(t);
				}
				_modelType = cachedType;
				ModelRegistry.RegisterModel(new TypeRegistration(){
					Path = ModelPath.Path,
					Class = _modelType.NativeType
				});
			}

			#region Attributes accessors
			// # lhs: Any
			public object Lhs {
				// Re-evaluates _lhsFn on each read. Compare reads each operand once per Evaluate,
				// so each function runs once per evaluation.
				get { if (this._lhsFn != null) {
					var fn = this._lhsFn;
					this._lhsFn = Brick.Object._circularEvaluationSentinel<object>;
					try {
						this._lhs = fn();
					} catch(CircularEvaluationException e) {
						var prev = e.Value != null ? e : null;
						throw new CircularEvaluationException(this._lhsModel, prev);
					}
					finally {
						this._lhsFn = fn;
					}
				} return this._lhs; }
				// Fixes the left operand and raises the lhs update event.
				set  { this._lhsFn = null; this._lhs = value; this._triggerUpdateEvent(_ModelAttributes?.lhs); }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Value _lhsModel { get => this._ModelValue?.LocateElement(Brick.Name.Unsafe("lhs")); }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _lhsIsDefault { get => this._lhsModel == null || this._lhsModel.IsDefault; }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _lhsIsUndefined { get => this._lhsFn == new System.Func<object>(_undefinedFn_lhs); }
			// # rhs: Any
			public object Rhs {
				// Right-operand counterpart with the same sentinel guard.
				get { if (this._rhsFn != null) {
					var fn = this._rhsFn;
					this._rhsFn = Brick.Object._circularEvaluationSentinel<object>;
					try {
						this._rhs = fn();
					} catch(CircularEvaluationException e) {
						var prev = e.Value != null ? e : null;
						throw new CircularEvaluationException(this._rhsModel, prev);
					}
					finally {
						this._rhsFn = fn;
					}
				} return this._rhs; }
				set  { this._rhsFn = null; this._rhs = value; this._triggerUpdateEvent(_ModelAttributes?.rhs); }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Value _rhsModel { get => this._ModelValue?.LocateElement(Brick.Name.Unsafe("rhs")); }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _rhsIsDefault { get => this._rhsModel == null || this._rhsModel.IsDefault; }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _rhsIsUndefined { get => this._rhsFn == new System.Func<object>(_undefinedFn_rhs); }
			#endregion

			// # C# activation
			// ## _preConstructor
			public static Equal _preConstructor() {
				// Allocation and seeding for Equal; _constructor finishes with _initialize and
				// OnInit.
				Equal _this = new Equal(Brick.Object.OnlyAllocate);
				_this._ModelValue = (EntityValue)Equal.ModelType.DefaultValue;
				_this._preInitialize();
				return _this;
			}
			// ## _constructor
			public static new Equal _constructor() {
				Equal _this = Equal._preConstructor();
				_this._initialize();
				_this._TriggerOnInit();
				return _this;
			}
			// ## _defaultAllocator
			public new void _defaultAllocator() {
				base._defaultAllocator();
			}
			// ## _preInitialize
			public new void _preInitialize() {
				// Both operands start as throwers, which Evaluate catches and records as an Error
				// message.
				base._preInitialize();
				// Values
				this._lhsFn = _undefinedFn_lhs;
				this._rhsFn = _undefinedFn_rhs;
			}
			// ## _initializer
			public new void _initialize() {
				// Initialize
				base._initialize();
			}
			public static object _undefinedFn_lhs() {
				throw new System.Exception("Assertion.Equal.lhs is undefined");
			}
			public static object _undefinedFn_rhs() {
				throw new System.Exception("Assertion.Equal.rhs is undefined");
			}

			/// <summary>
			/// Once-only cascade: flag, error, dynamic children, then OnInit.
			/// </summary>
			public override void _TriggerOnInit()
			{
				if (this._initialized) return;
				this._initialized = true;
				if (this._error != null) this._error._TriggerOnInit();
				this._TriggerDynamicChildrenOnInit();
				OnInit();
			}
		}
		/// <summary>
		/// Three-operand model type with value, min and max, all typed Any. Its registration,
		/// attributes and activation follow the common pattern.
		/// </summary>
		public class InsideClosedBound : Assertion, Assertion.IInsideClosedBound {
			public new class ModelAttributes : Assertion.ModelAttributes {
				public Attribute value;
				public Attribute min;
				public Attribute max;
			}

			public new static TypePath ModelPath = new Brick.TypePath(Path.Unsafe("Assertion.InsideClosedBound"));
			private static bool _isRegistered = false;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static Type _modelType;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public new static ModelAttributes _ModelAttributes = new ModelAttributes();
			/// <summary>
			/// Storage for the checked value. The min and max pairs below use the same
			/// field-plus-function layout.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public object _value;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<object> _valueFn;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public object _min;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<object> _minFn;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public object _max;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<object> _maxFn;

			public override void Evaluate()
			{
				throw new System.Exception();
			}
			// # Only Allocate
			public InsideClosedBound(_OnlyAllocate _) : base(_) {}
			// # Model
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override Type _ModelType { get { return Assertion.InsideClosedBound.ModelType; } }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override TypePath _ModelPath { get { return Assertion.InsideClosedBound.ModelPath; } }
			
			// # Wrappers
			public static Assertion.InsideClosedBound Create() => Assertion.InsideClosedBound.ModelType.CreateInstance() as Assertion.InsideClosedBound;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Type ModelType {
				get {
					registerModel();
					// Trigger only init, to not block execution if a dependency is recursive
					if (_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
					// Return here, we don't need to wait for the trigger, since we are done after init
					return _modelType;
				} 
			}

			private static void _initModel(EntityType t)
			{
				t.lDebug("Register compiled model");
				t.LoadState = LoadState.Loading;
				// Doc text for the bound check, stored on the model type.
				t.Doc = "Verify closed bound";
				t.Origin = (EntityType)Assertion.ModelType;
				
				#region Define compiled loaders
				t.CompiledConstructor = typeof(Brick.Assertion.InsideClosedBound).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
				t.CompiledPreConstructor = typeof(Brick.Assertion.InsideClosedBound).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
				t.CompiledPreInitializer = typeof(Brick.Assertion.InsideClosedBound).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				t.CompiledInitializer = typeof(Brick.Assertion.InsideClosedBound).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				t.DefaultValue.ValFn = Brick.Assertion.InsideClosedBound._constructor;
				t.DefaultValue.Scope = t.Scope;
				t.DefaultValue.Origin = t.Origin.DefaultValue;
				t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
				#endregion

				#region Model local attributes
				
// All three attributes are typed Any and get no default Value here.
var attr_value = new Attribute() {
	Name = Brick.Name.Unsafe("value"),
	Type = _Any.ModelType
	};
_ModelAttributes.value = attr_value;
t.AddAttribute(attr_value);
var attr_min = new Attribute() {
	Name = Brick.Name.Unsafe("min"),
	Type = _Any.ModelType
	};
_ModelAttributes.min = attr_min;
t.AddAttribute(attr_min);
var attr_max = new Attribute() {
	Name = Brick.Name.Unsafe("max"),
	Type = _Any.ModelType
	};
_ModelAttributes.max = attr_max;
t.AddAttribute(attr_max);
				#endregion
				t.LoadState = LoadState.Loaded;
			}

			internal static void registerModel()
			{
				if (_isRegistered) return;
				_isRegistered = true;
				var scope = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe ( "Assertion"));
				// Node named "InsideClosedBound" in the shared namespace.
				var cachedType = scope.GetChildNode<EntityType>(Brick.Name.Unsafe("InsideClosedBound"));
				if(cachedType != null) {
					cachedType.NativeType = typeof(Brick.Assertion.InsideClosedBound);
				} else {
					var t = new EntityType() {
						Name = Brick.Name.Unsafe("InsideClosedBound"),
						NativeType = typeof(Brick.Assertion.InsideClosedBound)
					};
					cachedType = t;
					t.LoadState = LoadState.Uninitialized;
					t.Loader = () => _initModel(t);
					scope.AddChildNode(t);
				}
				_modelType = cachedType;
				ModelRegistry.RegisterModel(new TypeRegistration(){
					Path = ModelPath.Path,
					Class = _modelType.NativeType
				});
			}

			#region Attributes accessors
			// # value: Any
			public object Value {
				// Guarded, re-evaluating read of the checked value.
				get { if (this._valueFn != null) {
					var fn = this._valueFn;
					this._valueFn = Brick.Object._circularEvaluationSentinel<object>;
					try {
						this._value = fn();
					} catch(CircularEvaluationException e) {
						var prev = e.Value != null ? e : null;
						throw new CircularEvaluationException(this._valueModel, prev);
					}
					finally {
						this._valueFn = fn;
					}
				} return this._value; }
				set  { this._valueFn = null; this._value = value; this._triggerUpdateEvent(_ModelAttributes?.value); }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Value _valueModel { get => this._ModelValue?.LocateElement(Brick.Name.Unsafe("value")); }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _valueIsDefault { get => this._valueModel == null || this._valueModel.IsDefault; }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _valueIsUndefined { get => this._valueFn == new System.Func<object>(_undefinedFn_value); }
			// # min: Any
			public object Min {
				// Same read logic for min; a cycle is reported against the min model element.
				get { if (this._minFn != null) {
					var fn = this._minFn;
					this._minFn = Brick.Object._circularEvaluationSentinel<object>;
					try {
						this._min = fn();
					} catch(CircularEvaluationException e) {
						var prev = e.Value != null ? e : null;
						throw new CircularEvaluationException(this._minModel, prev);
					}
					finally {
						this._minFn = fn;
					}
				} return this._min; }
				set  { this._minFn = null; this._min = value; this._triggerUpdateEvent(_ModelAttributes?.min); }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Value _minModel { get => this._ModelValue?.LocateElement(Brick.Name.Unsafe("min")); }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _minIsDefault { get => this._minModel == null || this._minModel.IsDefault; }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _minIsUndefined { get => this._minFn == new System.Func<object>(_undefinedFn_min); }
			// # max: Any
			public object Max {
				// Same read logic for max; a cycle is reported against the max model element.
				get { if (this._maxFn != null) {
					var fn = this._maxFn;
					this._maxFn = Brick.Object._circularEvaluationSentinel<object>;
					try {
						this._max = fn();
					} catch(CircularEvaluationException e) {
						var prev = e.Value != null ? e : null;
						throw new CircularEvaluationException(this._maxModel, prev);
					}
					finally {
						this._maxFn = fn;
					}
				} return this._max; }
				set  { this._maxFn = null; this._max = value; this._triggerUpdateEvent(_ModelAttributes?.max); }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Value _maxModel { get => this._ModelValue?.LocateElement(Brick.Name.Unsafe("max")); }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _maxIsDefault { get => this._maxModel == null || this._maxModel.IsDefault; }
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _maxIsUndefined { get => this._maxFn == new System.Func<object>(_undefinedFn_max); }
			#endregion

			// # C# activation
			// ## _preConstructor
			public static InsideClosedBound _preConstructor() {
				// Allocation, default model value and seeding for this three-operand kind.
				InsideClosedBound _this = new InsideClosedBound(Brick.Object.OnlyAllocate);
				_this._ModelValue = (EntityValue)InsideClosedBound.ModelType.DefaultValue;
				_this._preInitialize();
				return _this;
			}
			// ## _constructor
			public static new InsideClosedBound _constructor() {
				InsideClosedBound _this = InsideClosedBound._preConstructor();
				_this._initialize();
				_this._TriggerOnInit();
				return _this;
			}
			// ## _defaultAllocator
			public new void _defaultAllocator() {
				base._defaultAllocator();
			}
			// ## _preInitialize
			public new void _preInitialize() {
				// All three operands begin as throwers, so each must be assigned before it can be
				// read.
				base._preInitialize();
				// Values
				this._valueFn = _undefinedFn_value;
				this._minFn = _undefinedFn_min;
				this._maxFn = _undefinedFn_max;
			}
			// ## _initializer
			public new void _initialize() {
				// Initialize
				base._initialize();
			}
			/// <summary>
			/// Placeholder for value; the min and max placeholders below behave the same way for
			/// their own attributes.
			/// </summary>
			public static object _undefinedFn_value() {
				throw new System.Exception("Assertion.InsideClosedBound.value is undefined");
			}
			public static object _undefinedFn_min() {
				throw new System.Exception("Assertion.InsideClosedBound.min is undefined");
			}
			public static object _undefinedFn_max() {
				throw new System.Exception("Assertion.InsideClosedBound.max is undefined");
			}

			/// <summary>
			/// Once-only cascade; value, min and max are not visited.
			/// </summary>
			public override void _TriggerOnInit()
			{
				if (this._initialized) return;
				this._initialized = true;
				if (this._error != null) this._error._TriggerOnInit();
				this._TriggerDynamicChildrenOnInit();
				OnInit();
			}
		}

		// # Interfaces

		public interface IEqual : IAssertion, IObject {
			/// <summary>
			/// Each interface exposes just the attribute properties of one kind, mirroring the
			/// public accessors of the matching class, and extends IAssertion and IObject.
			/// </summary>
			object Lhs { get; set; }
			object Rhs { get; set; }
		}
		public interface ITrue : IAssertion, IObject {
			/// <summary>
			/// Bool-typed, like True.Value.
			/// </summary>
			bool Value { get; set; }
		}
		public interface IFalse : IAssertion, IObject {
			/// <summary>
			/// Bool-typed, like False.Value.
			/// </summary>
			bool Value { get; set; }
		}
		public interface ILessThan : IAssertion, IObject {
			object Lhs { get; set; }
			object Rhs { get; set; }
		}
		public interface IGreaterThan : IAssertion, IObject {
			object Lhs { get; set; }
			object Rhs { get; set; }
		}
		public interface ILessThanOrEqual : IAssertion, IObject {
			object Lhs { get; set; }
			object Rhs { get; set; }
		}
		public interface IGreaterThanOrEqual : IAssertion, IObject {
			object Lhs { get; set; }
			object Rhs { get; set; }
		}
		public interface IIsNull : IAssertion, IObject {
			/// <summary>
			/// Object-typed, so null can be assigned and is what IsNull accepts.
			/// </summary>
			object Value { get; set; }
		}
		public interface INotNull : IAssertion, IObject {
			/// <summary>
			/// Object-typed; NotNull.Evaluate fails only when this is null.
			/// </summary>
			object Value { get; set; }
		}
		public interface INotEqual : IAssertion, IObject {
			/// <summary>
			/// Same two object operands as IEqual; the implementing class decides the check.
			/// </summary>
			object Lhs { get; set; }
			object Rhs { get; set; }
		}
		/// <summary>
		/// The only interface with three properties, matching InsideClosedBound's value, min and
		/// max.
		/// </summary>
		public interface IInsideClosedBound : IAssertion, IObject {
			object Value { get; set; }
			object Min { get; set; }
			object Max { get; set; }
		}
	}
}
