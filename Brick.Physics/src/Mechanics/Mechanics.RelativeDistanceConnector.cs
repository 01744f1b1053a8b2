/*
 * Gives the relative-distance connector a runtime type description and an interaction attribute
 * that holds a RelativeDistanceInteraction1D. On first use, ModelType registers the class and
 * fills the description. It adds an interaction attribute whose value derives from the interaction
 * type's default and carries the name "interaction". Each instance keeps the interaction either in
 * _interaction or behind the pending function _interactionFn. _preInitialize puts in an undefined
 * marker that throws, and _initialize swaps that marker for a freshly built default unless the
 * interaction was assigned in between. The getter re-runs any pending function on each read, with
 * a sentinel in place to catch cycles. The setter clears the function and raises an update event.
 */
#pragma warning disable 108, 109, 219, 414, 1591
using System;
using Brick;
using Brick.Scene;
using Serilog;

namespace Brick.Physics.Mechanics
{
	public partial class RelativeDistanceConnector : Mechanics.TranslateRelativeConnector, IRelativeDistanceConnector
	{
		/// <summary>
		/// Stored interaction; Interaction returns it directly whenever _interactionFn is null.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Mechanics.AttachmentPairInteraction.RelativeDistanceInteraction1D _interaction;
		
		/// <summary>
		/// When set, this takes precedence over _interaction and is called again on every read;
		/// _preInitialize stores _undefinedFn_interaction here as the undefined marker.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public System.Func<Mechanics.AttachmentPairInteraction.RelativeDistanceInteraction1D> _interactionFn;
		
		public RelativeDistanceConnector(Object._OnlyAllocate a) : base(a) { }
		public RelativeDistanceConnector() { }
		
	/// <summary>
	/// Interpret the string as an attribute, interaction or object and return the value as an object.
	/// A <see cref="KeyNotFoundException"/> is thrown if name cannot be interpreted.
	/// </summary>
	public new object this[string name]
		{
			get => base[name];
			set => base[name] = value;
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public override Brick.Type _ModelType => ModelType;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath => ModelPath;
		
		/// <summary>
		/// Builds through the registered description; the as-cast gives null if the result is some
		/// other class.
		/// </summary>
		public static RelativeDistanceConnector Create() => (ModelType.CreateInstance()) as Brick.Physics.Mechanics.RelativeDistanceConnector;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		static Brick.Type _modelType;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static new Brick.Type ModelType
		{
			get
			{
				// Registration has to run first because _modelType is null until the module
				// assigns it.
				registerModel();
				if ((_modelType.LoadState == LoadState.Uninitialized))
					_initModel((EntityType)_modelType);
				return _modelType;
			}
		}

		static void _initModel(EntityType t)
		{
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;
			t.Doc = "";
			// Origin must be set before the default value below reads t.Origin.DefaultValue.
			t.Origin = (EntityType)Mechanics.TranslateRelativeConnector.ModelType;
			t.CompiledConstructor = typeof(Brick.Physics.Mechanics.RelativeDistanceConnector).GetMethod("_constructor", (System.Reflection.BindingFlags.Static | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)));
			t.CompiledPreConstructor = typeof(Brick.Physics.Mechanics.RelativeDistanceConnector).GetMethod("_preConstructor", (System.Reflection.BindingFlags.Static | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)));
			t.CompiledPreInitializer = typeof(Brick.Physics.Mechanics.RelativeDistanceConnector).GetMethod("_preInitialize", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)));
			t.CompiledInitializer = typeof(Brick.Physics.Mechanics.RelativeDistanceConnector).GetMethod("_initialize", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)));
			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.Origin = t.Origin.DefaultValue;
			t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
			// This Attribute object is also stored in _ModelAttributes.interaction, which the
			// Interaction setter passes to _triggerUpdateEvent; until this runs, that field is
			// null.
			var _ModelAttribute_0 = new Brick.Attribute();
			_ModelAttribute_0.Name = Brick.Name.Unsafe("interaction");
			_ModelAttribute_0.Type = Mechanics.AttachmentPairInteraction.RelativeDistanceInteraction1D.ModelType;
			_ModelAttributes.interaction = _ModelAttribute_0;
			Brick.Value Attribute_0;
			// The attribute's value is a fresh value of the interaction type, with that type's
			// default as its origin and the interaction's _constructor as its compiled
			// initializer.
			_ModelAttribute_0.Value = Mechanics.AttachmentPairInteraction.RelativeDistanceInteraction1D.ModelType.CreateValue();
			_ModelAttribute_0.Value.Name = Brick.Name.Unsafe("interaction");
			_ModelAttribute_0.Value.Origin = Mechanics.AttachmentPairInteraction.RelativeDistanceInteraction1D.ModelType.DefaultValue;
			_ModelAttribute_0.Value.LinqCompiledInitializer = Mechanics.AttachmentPairInteraction.RelativeDistanceInteraction1D._constructor;
			// The string "interaction" is stored under name on the attribute's value, which
			// matches the _name that _default_interaction gives the instance.
			Attribute_0 = Brick._String.ModelType.CreateValue();
			Attribute_0.Val = "interaction";
			Attribute_0.Name = Brick.Name.Unsafe("name");
			((EntityValue)_ModelAttribute_0.Value).Set(Brick.Name.Unsafe("name"), Attribute_0);
			t.AddAttribute(_ModelAttribute_0);
			// Loaded is set only after the attribute has been added, so the description is
			// complete before it counts as loaded.
			t.LoadState = LoadState.Loaded;
		}

		public new Mechanics.AttachmentPairInteraction.RelativeDistanceInteraction1D Interaction
		{
			get
			{
				// With no pending function, the stored field is returned as is.
				if (_interactionFn == null) return _interaction;
				var fn = _interactionFn;
				// While fn runs, the sentinel stands in for it, so a re-entrant read of
				// Interaction calls the sentinel instead of recursing into fn.
				_interactionFn = Brick.Object._circularEvaluationSentinel<Mechanics.AttachmentPairInteraction.RelativeDistanceInteraction1D>;
				try
				{
					_interaction = fn();
				}
				catch (Brick.CircularEvaluationException e)
				{
					// The cycle error is rethrown with this connector's interaction model value;
					// the caught exception is passed on only when its Value is non-null, and null
					// is passed otherwise.
					var e2 = (e.Value != null) ? e : null;
					throw new Brick.CircularEvaluationException(_interactionModel, e2);
				}
				finally { _interactionFn = fn; }
				return _interaction;
			}
			set
			{
				// Clearing the function makes the assigned value win over any pending function or
				// the undefined marker, so a later _initialize keeps it.
				_interactionFn = null;
				_interaction = value;
				// The event gets the interaction attribute, or null when _ModelAttributes is null.
				_triggerUpdateEvent(_ModelAttributes?.interaction);
			}
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Brick.Value _interactionModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("interaction"));
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool _interactionIsDefault => (_interactionModel == null || _interactionModel.IsDefault);
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool _interactionIsUndefined => (_interactionFn == _undefinedFn_interaction);
		
		public static new Brick.Physics.Mechanics.RelativeDistanceConnector _preConstructor()
		{
			var e = new Brick.Physics.Mechanics.RelativeDistanceConnector(Object.OnlyAllocate){ _ModelValue = (EntityValue)ModelType.DefaultValue };
			e._preInitialize();
			return e;
		}

		public static new Brick.Physics.Mechanics.RelativeDistanceConnector _constructor()
		{
			var e = _preConstructor();
			e._initialize();
			e._TriggerOnInit();
			return e;
		}

		public new void _defaultAllocator() => base._defaultAllocator();

		public new void _preInitialize()
		{
			base._preInitialize();
			// Until _initialize runs, reading Interaction calls the marker and throws.
			_interactionFn = _undefinedFn_interaction;
		}

		public new void _initialize()
		{
			// Only an interaction that is still undefined gets the default; a value or function
			// assigned between _preInitialize and _initialize is kept.
			if (_interactionFn == _undefinedFn_interaction)
			{
				_interactionFn = null;
				// The default is built before base._initialize, so the interaction exists during
				// the base set-up.
				_interaction = _default_interaction(this, null);
			}
			base._initialize();
		}

		public static Mechanics.AttachmentPairInteraction.RelativeDistanceInteraction1D _undefinedFn_interaction()
		{
			// Reading Interaction while it is still undefined lets this exception pass straight
			// through the getter, since only CircularEvaluationException is caught there.
			throw new System.Exception("Physics.Mechanics.RelativeDistanceConnector.interaction is undefined");
		}

		public static Mechanics.AttachmentPairInteraction.RelativeDistanceInteraction1D _default_interaction(Mechanics.RelativeDistanceConnector _this, Mechanics.AttachmentPairInteraction.RelativeDistanceInteraction1D _val)
		{
			// A null _val gets a new interaction that is pre-constructed and initialized, but its
			// OnInit is left for the connector's _TriggerOnInit.
			if (_val == null)
			{
				_val = Mechanics.AttachmentPairInteraction.RelativeDistanceInteraction1D._preConstructor();
				_val._initialize();
			}
		
			// _nameFn is cleared and _name is set, so a supplied _val is renamed to interaction
			// too.
			_val._nameFn = null;
			_val._name = "interaction";
			return _val;
		}
		
		public override void _TriggerOnInit()
		{
			if (_initialized)
			{
				return;
			}
		
			// The flag is set before the children are notified, so a call back into this connector
			// returns early.
			_initialized = true;
			// Fields are read directly, so no pending function is evaluated here; the order is
			// both attachments, the main interaction, and then this interaction, skipping any that
			// are null.
			if ((_attachment1 != null))
			{
				_attachment1._TriggerOnInit();
			}
		
			if ((_attachment2 != null))
			{
				_attachment2._TriggerOnInit();
			}
		
			if ((_mainInteraction != null))
			{
				_mainInteraction._TriggerOnInit();
			}
		
			if ((_interaction != null))
			{
				_interaction._TriggerOnInit();
			}
		
			// Dynamic children come after the named ones, and OnInit comes last.
			_TriggerDynamicChildrenOnInit();
			OnInit();
		}
		
		public static new Brick.TypePath ModelPath = new TypePath(Brick.Path.Unsafe("Physics.Mechanics.RelativeDistanceConnector"), null);
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static RelativeDistanceConnector.ModelAttributes _ModelAttributes = new RelativeDistanceConnector.ModelAttributes();
		
		public new class ModelAttributes : Mechanics.TranslateRelativeConnector.ModelAttributes
		{
			/// <summary>
			/// This is filled by _initModel and stays null until ModelType has been read.
			/// </summary>
			public Brick.Attribute interaction;
			
			public ModelAttributes() : base()
			{
			}
		}
		
		
		static bool _isRegistered = false;
		/// <summary>
		/// Registers at most once; the flag is set before the module call, so a nested call returns
		/// early.
		/// </summary>
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.RelativeDistanceConnector", "RelativeDistanceConnector", typeof(RelativeDistanceConnector), ModelPath, _initModel); }
	}
}
