/*
 * Defines the connector entity type for the Brick model system. _initModel registers five
 * attributes with default values, along with the reflection handles used to build instances, and
 * ModelType makes sure that registration has happened before use. _constructor builds an instance
 * in order: _preConstructor allocates it and resets every attribute field through _preInitialize,
 * then _initialize runs, then OnInit fires once and attaches the interactions found among the
 * entity's values through Add. Each attribute property either returns a stored value or lazily
 * evaluates a bound function, with a guard against re-entrant evaluation. WriteYml serializes the
 * attributes, and ReadyToUse and Use throw unless a derived type overrides them.
 */
using System;
using System.Collections.Generic;
using Brick.Physics;
using System.IO;
using System.Linq;
using System.Diagnostics;
using Serilog;
using Brick;

namespace Brick.Physics {
	/// <summary>
	/// Base connector
	/// </summary>
	public partial class Connector : Object, IConnector, IObject {

		/// <summary>
		/// Inits the <see cref="Connector"/> type.
		/// </summary>
		/// <param name="t">The type to be inited.</param>
		static void _initModel(EntityType t) {
			
			t.lDebug("Register compiled model");
			
			// The type is marked as loading while its attributes are added and set to loaded at
			// the end. ModelType calls this method itself only when the state is still
			// uninitialized.
			t.LoadState = LoadState.Loading;
			
			t.Doc = "Base connector";
			
			// The four handles are found by name through reflection, so renaming _constructor,
			// _preConstructor, _preInitialize or _initialize breaks these lookups. The two
			// constructors are static and the two initializers are instance methods, which is why
			// the binding flags differ.
			t.CompiledConstructor = typeof(Connector).GetMethod(
				"_constructor",
				System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static
			);
			
			t.CompiledPreConstructor = typeof(Connector).GetMethod(
				"_preConstructor",
				System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static
			);
			
			t.CompiledPreInitializer = typeof(Connector).GetMethod(
				"_preInitialize",
				System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance
			);
			
			t.CompiledInitializer = typeof(Connector).GetMethod(
				"_initialize",
				System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance
			);
			
			// The type's default value builds instances through _constructor, both as a delegate
			// and as a static, no-argument call expression for LINQ.
			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
			
			// Each attribute is built the same way. It is stored in the shared _ModelAttributes so
			// property setters can name it in update events, given a default value of its model
			// type, and added to the type. These defaults must stay equal to the ones assigned in
			// _preInitialize.
			var name = new Attribute()
			{
				Name = Brick.Name.Unsafe("name"),
				Type = _String.ModelType,
			};
			_ModelAttributes.name = name;
			name.Value = _String.ModelType.CreateValue();
			name.Value.Val = "";
			name.Value.Name = Brick.Name.Unsafe("name");
			t.AddAttribute(name);
			
			var enabledPositioning = new Attribute()
			{
				Name = Brick.Name.Unsafe("enabledPositioning"),
				Type = _Bool.ModelType,
			};
			_ModelAttributes.enabledPositioning = enabledPositioning;
			enabledPositioning.Value = _Bool.ModelType.CreateValue();
			enabledPositioning.Value.Val = true;
			enabledPositioning.Value.Name = Brick.Name.Unsafe("enabledPositioning");
			t.AddAttribute(enabledPositioning);
			
			var enabledInteractions = new Attribute()
			{
				Name = Brick.Name.Unsafe("enabledInteractions"),
				Type = _Bool.ModelType,
			};
			_ModelAttributes.enabledInteractions = enabledInteractions;
			enabledInteractions.Value = _Bool.ModelType.CreateValue();
			enabledInteractions.Value.Val = true;
			enabledInteractions.Value.Name = Brick.Name.Unsafe("enabledInteractions");
			t.AddAttribute(enabledInteractions);
			
			var constrainDofs = new Attribute()
			{
				Name = Brick.Name.Unsafe("constrainDofs"),
				Type = _Bool.ModelType,
			};
			_ModelAttributes.constrainDofs = constrainDofs;
			constrainDofs.Value = _Bool.ModelType.CreateValue();
			constrainDofs.Value.Val = true;
			constrainDofs.Value.Name = Brick.Name.Unsafe("constrainDofs");
			t.AddAttribute(constrainDofs);
			
			var positioningResultString = new Attribute()
			{
				Name = Brick.Name.Unsafe("positioningResultString"),
				Type = _String.ModelType,
			};
			_ModelAttributes.positioningResultString = positioningResultString;
			positioningResultString.Value = _String.ModelType.CreateValue();
			positioningResultString.Value.Val = "Not Used For Positioning";
			positioningResultString.Value.Name = Brick.Name.Unsafe("positioningResultString");
			t.AddAttribute(positioningResultString);
			

			// Loaded is set only after every attribute has been added.
			t.LoadState = LoadState.Loaded;
		}
		
		/// <summary>
		/// Whether the model type has been registered.
		/// </summary>
		static bool _isRegistered = false;
		/// <summary>
		/// The _isRegistered flag makes registration run at most once. The registered type is kept
		/// in _modelType, and _initModel is handed over as the callback that fills it.
		/// </summary>
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Connector", "Connector", typeof(Connector), ModelPath, _initModel); }
		
		/// <summary>
		/// The model path for this class.
		/// </summary>
		new public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Connector"), null);
		
		/// <summary>
		/// Model attributes.
		/// </summary>
		public class ModelAttributes {
			public Attribute name;
			public Attribute enabledPositioning;
			public Attribute enabledInteractions;
			public Attribute constrainDofs;
			public Attribute positioningResultString;
		}
		
		/// <summary>
		/// Shared by every instance. Its fields stay null until _initModel has run, so a setter
		/// called before then passes null to _triggerUpdateEvent.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static ModelAttributes _ModelAttributes = new ModelAttributes();
		
		
		public bool _useConnectHints;
		
		
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		static Type _modelType;
		
		/// <summary>
		/// _name and _nameFn form a pair. When the function is non-null, reading Name calls it and
		/// caches the result in _name, and setting Name clears the function. The four other
		/// attribute pairs below follow the same rule.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public string _name;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<string> _nameFn;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _enabledPositioning;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<bool> _enabledPositioningFn;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _enabledInteractions;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<bool> _enabledInteractionsFn;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _constrainDofs;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<bool> _constrainDofsFn;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public string _positioningResultString;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<string> _positioningResultStringFn;
		
		/// <summary>
		/// Called when this instance is initialized.
		/// </summary>
		public override void OnInit() {
			// The base initialization runs first. Then each Interaction found among the entity's
			// values is attached through Add, which may rename it and sets its Connector to this
			// instance.
			base.OnInit();
			foreach (var interaction in _Values.OfType<Interaction>()) {
				Add(interaction);
			}
		}
		
		/// <summary>
		/// Write to YML.
		/// </summary>
		/// <param name="rootComponent">The parent component to build relative paths from.</param>
		/// <param name="folderPath">The folder to write model files to.</param>
		/// <param name="writer">The TextWriter to write yml to.</param>
		/// <param name="indent">The indentation depth for this YML.</param>
		/// <param name="writePositions">Whether or not to write the calculated positions. Should be false for calculating the positions!</param>
		public virtual void WriteYml(
			Component rootComponent,
			string folderPath,
			System.IO.TextWriter writer,
			Brick.Indentation indent,
			bool writePositions
		) {
			// The connector's own key is the snake-cased name, while the name line below keeps
			// Name unchanged.
			var nameSnaked = WriteYmlUtils.SnakeCaseify(Name);
			writer.WriteLine($"{indent}{nameSnaked}:");
			indent += 1;
			// The type line comes from the virtual _ModelPath, so a derived type writes its own
			// path here.
			writer.WriteLine($"{indent}.type: {_ModelPath.Str}");
			writer.WriteLine($"{indent}name: {Name}");
			
			// enabledPositioning is written as true only when positions are not being written and
			// the attribute is itself true. For example, writePositions true with
			// EnabledPositioning true writes false, and writePositions false with
			// EnabledPositioning false also writes false.
			bool shouldWriteEnabledPositioning = !writePositions;
			if (!EnabledPositioning) {
				shouldWriteEnabledPositioning = false;
			}
			writer.WriteLine($"{indent}enabledPositioning: {WriteYmlUtils.BooleanYmlString(shouldWriteEnabledPositioning)}");
			
			writer.WriteLine($"{indent}enabledInteractions: {WriteYmlUtils.BooleanYmlString(EnabledInteractions)}");
			
			writer.WriteLine($"{indent}constrainDofs: {WriteYmlUtils.BooleanYmlString(ConstrainDofs)}");
			
			// The result text is written only when writing positions, so output made for calculating
			// positions holds no earlier result.
			if (writePositions) {
				writer.WriteLine($"{indent}positioningResultString: \"{PositioningResultString}\"");
			}
			
			indent -= 1;
		}
		
		/// <summary>
		/// List of interactions.
		/// </summary>
		public List<Interaction> _interactions = new List<Interaction>();
		
		/// <summary>
		/// Only allocate constructor.
		/// </summary>
		public Connector(_OnlyAllocate a) : base(a) {}
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public Connector() {}
		
		/// <summary>
		/// Add `interaction` to the entity.
		/// </summary>
		/// <param name="interaction">Interaction.</param>
		public virtual void Add(Interaction interaction) {
			// Give the interaction a unique, snake-cased name.
			if (interaction.Name == null || interaction.Name == "") {
				// An unnamed interaction gets its model name plus the current list count. For
				// example, with two interactions already added, the suffix is 2.
				interaction.Name = WriteYmlUtils.ExtractModelName(interaction._ModelPath.Str) + _interactions.Count.ToString();
			}
			// The name is snake-cased even when it was given, so the duplicate check below
			// compares the same form that is stored.
			interaction.Name = WriteYmlUtils.SnakeCaseify(interaction.Name);
			// On a clash, an underscore and the current count are appended. The check runs against
			// this connector's names before the interaction is added to the list.
			if (WriteYmlUtils.HasInteractionWithName(this, interaction.Name)) {
				interaction.Name = interaction.Name + "_" + _interactions.Count.ToString();
			}
			
			// Add
			_interactions.Add(interaction);
			// The back-reference is set after the interaction is in the list.
			interaction.Connector = this;
		}
		
		/// <summary>
		/// Returns the stored list itself, so items added to it directly skip the naming and
		/// back-reference done in Add.
		/// </summary>
		public List<Interaction> Interactions {
			get {
				return _interactions;
			}
		}
		
		/// <summary>
		/// Whether or not both sides are ready to use.
		/// </summary>
		public virtual bool ReadyToUse() {
			// The base version always throws, so any connector type that is used must override
			// this.
			throw new Exception("Trying to call 'ReadyToUse' of abstract connector class.");
		}
		
		/// <summary>
		/// Attempt to use this connector.
		/// </summary>
		public virtual bool Use() {
			// The base version always throws, so any connector type that is used must override
			// this.
			throw new Exception("Trying to call 'Use' of abstract connector class.");
		}
		
		/// <summary>
		/// Get or set a named member by string name.
		/// </summary>
		/// <value>A member Value.</value>
		new public object this[string name] {
			// Both accessors forward to the base indexer unchanged.
			get { return base[name]; }
			set { base[name] = value; }
		}
		
		/// <summary>
		/// Get the type of this model instance.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override Brick.Type _ModelType {
			// Instance access to the static ModelType, so reading it also triggers registration on
			// first use.
			get { return ModelType; }
		}
		
		/// <summary>
		/// Get the type-path of this model instance.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath {
			get { return ModelPath; }
		}
		
		/// <summary>
		/// Create a new empty instance of this type that is set up to create and reference
		/// a model instance.
		/// </summary>
		/// <returns>A new `Connector` instance that references its model type value.</returns>
		new public static Connector Create() {
			// Creation goes through the model type. The result is null if CreateInstance returns
			// something that is not a Connector.
			return ModelType.CreateInstance() as Connector;
		}
		
		/// <summary>
		/// Get the `Brick.Type` instance for the `Connector`.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		new public static Type ModelType {
			get {
				// Registration comes first so _modelType is set before its load state is read.
				// _initModel is called here only if the type is still uninitialized.
				registerModel();
				if (_modelType.LoadState == LoadState.Uninitialized) {
					_initModel(_modelType as EntityType);
				}
				return _modelType;
			}
		}
		
		public string Name {
			get {
				if (_nameFn != null) {
					var _fn = _nameFn;
					// While _fn runs, the field holds the sentinel, so a read of Name re-entered
					// during that call reaches the sentinel instead of calling _fn again. The
					// finally block restores _fn whether evaluation succeeded or threw, so later
					// reads evaluate again. The other four properties use the same pattern.
					_nameFn = _circularEvaluationSentinel<string>;
					try {
						_name = _fn();
					} catch (CircularEvaluationException e) {
						// A circular evaluation is rethrown tagged with this attribute's model
						// value. The inner exception is kept only when it carries a value.
						throw new CircularEvaluationException(_nameModel, e.Value == null ? null : e);
					} finally {
						_nameFn = _fn;
					}
				}
				return _name;
			}
			
			set {
				// Assigning a value drops any bound function, so later reads return this value
				// instead of re-evaluating, and listeners are told which attribute changed.
				_nameFn = null;
				_name = value;
				_triggerUpdateEvent(_ModelAttributes?.name);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Brick.Value _nameModel {
			get {
				// Looks up the attribute's element in the model value. The result is null when the
				// instance has no model value.
				return _ModelValue?.LocateElement(Brick.Name.Unsafe("name"));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _nameIsDefault {
			get {
				// A missing model element counts as default.
				return _nameModel == null || _nameModel.IsDefault;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _nameIsUndefined {
			get {
				// Delegates to the same static method compare equal, so this is true only when
				// this attribute's undefined-marker function is bound. Reading Name in that state
				// calls that function and throws.
				return _nameFn == new Func<string>(_undefinedFn_name);
			}
		}
		
		public bool EnabledPositioning {
			get {
				if (_enabledPositioningFn != null) {
					var _fn = _enabledPositioningFn;
					_enabledPositioningFn = _circularEvaluationSentinel<bool>;
					try {
						_enabledPositioning = _fn();
					} catch (CircularEvaluationException e) {
						throw new CircularEvaluationException(_enabledPositioningModel, e.Value == null ? null : e);
					} finally {
						_enabledPositioningFn = _fn;
					}
				}
				return _enabledPositioning;
			}
			
			set {
				_enabledPositioningFn = null;
				_enabledPositioning = value;
				_triggerUpdateEvent(_ModelAttributes?.enabledPositioning);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Brick.Value _enabledPositioningModel {
			get {
				return _ModelValue?.LocateElement(Brick.Name.Unsafe("enabledPositioning"));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _enabledPositioningIsDefault {
			get {
				return _enabledPositioningModel == null || _enabledPositioningModel.IsDefault;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _enabledPositioningIsUndefined {
			get {
				return _enabledPositioningFn == new Func<bool>(_undefinedFn_enabledPositioning);
			}
		}
		
		public bool EnabledInteractions {
			get {
				if (_enabledInteractionsFn != null) {
					var _fn = _enabledInteractionsFn;
					_enabledInteractionsFn = _circularEvaluationSentinel<bool>;
					try {
						_enabledInteractions = _fn();
					} catch (CircularEvaluationException e) {
						throw new CircularEvaluationException(_enabledInteractionsModel, e.Value == null ? null : e);
					} finally {
						_enabledInteractionsFn = _fn;
					}
				}
				return _enabledInteractions;
			}
			
			set {
				_enabledInteractionsFn = null;
				_enabledInteractions = value;
				_triggerUpdateEvent(_ModelAttributes?.enabledInteractions);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Brick.Value _enabledInteractionsModel {
			get {
				return _ModelValue?.LocateElement(Brick.Name.Unsafe("enabledInteractions"));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _enabledInteractionsIsDefault {
			get {
				return _enabledInteractionsModel == null || _enabledInteractionsModel.IsDefault;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _enabledInteractionsIsUndefined {
			get {
				return _enabledInteractionsFn == new Func<bool>(_undefinedFn_enabledInteractions);
			}
		}
		
		public bool ConstrainDofs {
			get {
				if (_constrainDofsFn != null) {
					var _fn = _constrainDofsFn;
					_constrainDofsFn = _circularEvaluationSentinel<bool>;
					try {
						_constrainDofs = _fn();
					} catch (CircularEvaluationException e) {
						throw new CircularEvaluationException(_constrainDofsModel, e.Value == null ? null : e);
					} finally {
						_constrainDofsFn = _fn;
					}
				}
				return _constrainDofs;
			}
			
			set {
				_constrainDofsFn = null;
				_constrainDofs = value;
				_triggerUpdateEvent(_ModelAttributes?.constrainDofs);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Brick.Value _constrainDofsModel {
			get {
				return _ModelValue?.LocateElement(Brick.Name.Unsafe("constrainDofs"));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _constrainDofsIsDefault {
			get {
				return _constrainDofsModel == null || _constrainDofsModel.IsDefault;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _constrainDofsIsUndefined {
			get {
				return _constrainDofsFn == new Func<bool>(_undefinedFn_constrainDofs);
			}
		}
		
		public string PositioningResultString {
			get {
				if (_positioningResultStringFn != null) {
					var _fn = _positioningResultStringFn;
					_positioningResultStringFn = _circularEvaluationSentinel<string>;
					try {
						_positioningResultString = _fn();
					} catch (CircularEvaluationException e) {
						throw new CircularEvaluationException(_positioningResultStringModel, e.Value == null ? null : e);
					} finally {
						_positioningResultStringFn = _fn;
					}
				}
				return _positioningResultString;
			}
			
			set {
				_positioningResultStringFn = null;
				_positioningResultString = value;
				_triggerUpdateEvent(_ModelAttributes?.positioningResultString);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Brick.Value _positioningResultStringModel {
			get {
				return _ModelValue?.LocateElement(Brick.Name.Unsafe("positioningResultString"));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _positioningResultStringIsDefault {
			get {
				return _positioningResultStringModel == null || _positioningResultStringModel.IsDefault;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _positioningResultStringIsUndefined {
			get {
				return _positioningResultStringFn == new Func<string>(_undefinedFn_positioningResultString);
			}
		}
		
		/// <summary>
		/// Preconstructor for use by derived classes.
		/// </summary>
		new public static Connector _preConstructor() {
			// The instance is only allocated, pointed at the type's default model value and given
			// attribute defaults. _initialize and OnInit have not run yet, which leaves derived
			// classes room to continue construction.
			var self = new Connector(OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
			self._preInitialize();
			return self;
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		new public static Connector _constructor() {
			// Order matters here. Fields are defaulted in _preConstructor before _initialize runs,
			// and OnInit fires last so it sees fully initialized state.
			var self = _preConstructor();
			self._initialize();
			self._TriggerOnInit();
			return self;
		}
		
		new public void _defaultAllocator() {
			base._defaultAllocator();
		}
		
		new public void _preInitialize() {
			base._preInitialize();
			// Every value matches the default given to its attribute in _initModel, and each
			// function is cleared so that reads return the stored value.
			_name = "";
			_nameFn = null;
			_enabledPositioning = true;
			_enabledPositioningFn = null;
			_enabledInteractions = true;
			_enabledInteractionsFn = null;
			_constrainDofs = true;
			_constrainDofsFn = null;
			_positioningResultString = "Not Used For Positioning";
			_positioningResultStringFn = null;
		}
		
		new public void _initialize() {
			base._initialize();
		}
		
		/// <summary>
		/// When bound as an attribute function, this marks the attribute as undefined. The matching
		/// IsUndefined property recognises it, and any read of the attribute throws.
		/// </summary>
		public static string _undefinedFn_name() {
			throw new Exception("Physics.Connector.name is undefined");
		}
		
		public static bool _undefinedFn_enabledPositioning() {
			throw new Exception("Physics.Connector.enabledPositioning is undefined");
		}
		
		public static bool _undefinedFn_enabledInteractions() {
			throw new Exception("Physics.Connector.enabledInteractions is undefined");
		}
		
		public static bool _undefinedFn_constrainDofs() {
			throw new Exception("Physics.Connector.constrainDofs is undefined");
		}
		
		public static string _undefinedFn_positioningResultString() {
			throw new Exception("Physics.Connector.positioningResultString is undefined");
		}
		
		/// <summary>
		/// Trigger init. For use by preConstructors.
		/// </summary>
		public override void _TriggerOnInit() {
			// The flag makes the init hook run at most once per instance, even if this method is
			// called again. Dynamic children get their init before this instance's OnInit runs.
			if (_initialized) {
				return;
			}
			_initialized = true;
			_TriggerDynamicChildrenOnInit();
			OnInit();
		}
	}

}
