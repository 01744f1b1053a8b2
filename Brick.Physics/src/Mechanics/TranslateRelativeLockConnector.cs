/*
 * Adds a translational lock interaction to the relative translation connector, exposed as
 * Interaction and declared as the model attribute interaction. The interaction uses the same
 * lazily evaluated field pattern as RelativeValue. _preInitialize marks it undefined, and
 * _initialize replaces that mark with a default interaction named "interaction" before base
 * initialization runs. _TriggerOnInit then passes OnInit to it along with the attachments and main
 * interaction.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Brick.Math;
namespace Brick.Physics.Mechanics {
public partial class
TranslateRelativeLockConnector : TranslateRelativeConnector, ITranslateRelativeLockConnector
{

	#region Fields

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static Type _modelType;
	
	/// <summary>
	/// Last assigned or computed interaction; returned directly when _interactionFn is null.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public AttachmentPairInteraction.TranslationalLockInteraction1D _interaction;

	/// <summary>
	/// Bound function for Interaction; while it holds the undefined placeholder, _initialize
	/// substitutes a default.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public Func<AttachmentPairInteraction.TranslationalLockInteraction1D> _interactionFn;

	public new static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.TranslateRelativeLockConnector"), null);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public new static ModelAttributes _ModelAttributes = new ModelAttributes();

	private static bool _isRegistered = false;
	/// <summary>
	/// Once-only registration of this type.
	/// </summary>
	internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.TranslateRelativeLockConnector", "TranslateRelativeLockConnector", typeof(TranslateRelativeLockConnector), ModelPath, _initModel); }
	
	#endregion

	#region Constructors

	public TranslateRelativeLockConnector(Object._OnlyAllocate onlyAllocate) : base(onlyAllocate)
	{
	}

	public TranslateRelativeLockConnector()
	{
	}

	#endregion
	
	#region Containments

	#endregion

	#region Properties

	public new object this[string name]
	{
		get { return base[name]; }
		set { base[name] = value; }
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public override Type _ModelType
	{
		get {
			return ModelType;
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public override TypePath _ModelPath
	{
		get {
			return ModelPath;
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public new static Type ModelType
	{
		get {
			registerModel();
			if (_modelType.LoadState == LoadState.Uninitialized)
				_initModel((EntityType)_modelType);
			return _modelType;
		}
	}
	
	/// <summary>
	/// Hides the base Interaction with the lock-specific type; a read through a base-typed
	/// reference reaches the base member instead.
	/// </summary>
	public new AttachmentPairInteraction.TranslationalLockInteraction1D Interaction
	{
		get 
		{
			if (_interactionFn == null)
			{
				return this._interaction;
			}
			else 
			{
				var savedFn = _interactionFn;
				// The sentinel in place during evaluation turns a self-referencing read into
				// CircularEvaluationException.
				this._interactionFn = Object._circularEvaluationSentinel<AttachmentPairInteraction.TranslationalLockInteraction1D>;
				try 
				{
					this._interaction = savedFn();
				}
				catch (CircularEvaluationException ex)
				{
					// Rethrown against this attribute's model value; the inner exception is kept
					// only when it carries a Value.
					var cex = ex.Value != null ? ex : null;
					throw new CircularEvaluationException(_interactionModel, cex);
				}
				finally 
				{
					// Restored in every case, so each read evaluates the function again.
					this._interactionFn = savedFn;
				}
				return this._interaction;
			}
		}
		set 
		{
			// Assigning drops the bound function and raises the update event for the interaction
			// attribute.
			this._interactionFn = null;
			this._interaction = value;
			_triggerUpdateEvent(_ModelAttributes?.interaction);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public Value _interactionModel
	{
		get {
			// Null when no model value is attached.
			return _ModelValue?.LocateElement(Brick.Name.Unsafe("interaction"));
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public bool _interactionIsDefault
	{
		get {
			return _interactionModel == null || _interactionModel.IsDefault;
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public bool _interactionIsUndefined
	{
		get {
			// True only while the throwing placeholder from _preInitialize is still bound.
			return _interactionFn == new Func<AttachmentPairInteraction.TranslationalLockInteraction1D>(_undefinedFn_interaction);
		}
	}
	#endregion
	
	#region Methods

	public new static TranslateRelativeLockConnector
	Create()
	{
		return ModelType.CreateInstance() as TranslateRelativeLockConnector;
	}

	private static void
	_initModel(EntityType t)
	{
		t.lDebug("Register compiled model");
		t.LoadState = LoadState.Loading;
		t.Doc = "";
		// Origin is the translate connector model, which this read registers first.
		t.Origin = (EntityType)TranslateRelativeConnector.ModelType;
		t.CompiledConstructor = typeof(TranslateRelativeLockConnector).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
		t.CompiledPreConstructor = typeof(TranslateRelativeLockConnector).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
		t.CompiledPreInitializer = typeof(TranslateRelativeLockConnector).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
		t.CompiledInitializer = typeof(TranslateRelativeLockConnector).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
		t.DefaultValue.ValFn = new Func<object>(_constructor);
		t.DefaultValue.Scope = t.Scope;
		t.DefaultValue.Origin = t.Origin.DefaultValue;
		t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);

		// The interaction attribute gets its own default value, built by the interaction type's
		// compiled constructor and holding a name entry set to "interaction".
		var interactionAttribute = new Attribute();
		interactionAttribute.Name = Brick.Name.Unsafe("interaction");
		interactionAttribute.Type = AttachmentPairInteraction.TranslationalLockInteraction1D.ModelType;
		_ModelAttributes.interaction = interactionAttribute;
		interactionAttribute.Value = AttachmentPairInteraction.TranslationalLockInteraction1D.ModelType.CreateValue();
		interactionAttribute.Value.Name = Brick.Name.Unsafe("interaction");
		interactionAttribute.Value.Origin = AttachmentPairInteraction.TranslationalLockInteraction1D.ModelType.DefaultValue;
		interactionAttribute.Value.LinqCompiledInitializer = new Func<AttachmentPairInteraction.TranslationalLockInteraction1D>(AttachmentPairInteraction.TranslationalLockInteraction1D._constructor);
		var nameValue = _String.ModelType.CreateValue();
		nameValue.Val = "interaction";
		nameValue.Name = Brick.Name.Unsafe("name");
		((EntityValue)interactionAttribute.Value).Set(Brick.Name.Unsafe("name"), nameValue);
		t.AddAttribute(interactionAttribute);

		t.LoadState = LoadState.Loaded;
	}

	/// <summary>Initialization before the constructor call chain</summary>
	public new static TranslateRelativeLockConnector
	_preConstructor()
	{
		// Allocates only, attaches the default model value, then pre-initializes.
		var c = new TranslateRelativeLockConnector(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
		c._preInitialize();
		return c;
	}

	public new static TranslateRelativeLockConnector
	_constructor()
	{
		// Same order as the base: pre-initialization, _initialize, then the OnInit cascade.
		var @this = _preConstructor();
		@this._initialize();
		@this._TriggerOnInit();
		return @this;
	}

	public new void
	_defaultAllocator()
	{
		base._defaultAllocator();
	}

	public new void
	_preInitialize()
	{
		base._preInitialize();
		// Marks interaction undefined; _initialize replaces the mark with a default.
		_interactionFn = _undefinedFn_interaction;
	}

	public new void
	_initialize()
	{
		// Only an instance still holding the placeholder gets the default; an interaction bound in
		// the meantime is kept.
		if (this._interactionFn == new Func<AttachmentPairInteraction.TranslationalLockInteraction1D>(_undefinedFn_interaction))
		{
			this._interactionFn = null;
			// Passing null makes _default_interaction construct a fresh interaction.
			this._interaction = _default_interaction(this, null);
		}

		// Base initialization runs only after the interaction exists.
		base._initialize();
	}

	public static AttachmentPairInteraction.TranslationalLockInteraction1D
	_undefinedFn_interaction() { throw new System.Exception("Physics.Mechanics.TranslateRelativeLockConnector.interaction is undefined"); }

	public static AttachmentPairInteraction.TranslationalLockInteraction1D 
	_default_interaction(TranslateRelativeLockConnector _this, AttachmentPairInteraction.TranslationalLockInteraction1D _val)
	{
		// A fresh interaction is pre-constructed and initialized but gets no OnInit here; that
		// comes later through _TriggerOnInit.
		if (_val == null) {
			_val = AttachmentPairInteraction.TranslationalLockInteraction1D._preConstructor();
			_val._initialize();
		}
		// The name function is cleared so that the stored name "interaction" is used instead of a
		// computed one.
		_val._nameFn = null;
		_val._name = "interaction"; 
		return _val;
	}

	public override void
	_TriggerOnInit()
	{
		// Runs once; the lock interaction receives OnInit after the attachments and main
		// interaction and before this connector.
		if (this._initialized)
			return;
		this._initialized = true;
		if (this._attachment1 != null) { this._attachment1._TriggerOnInit(); }
		if (this._attachment2 != null) { this._attachment2._TriggerOnInit(); }
		if (this._mainInteraction != null) { this._mainInteraction._TriggerOnInit(); }
		if (this._interaction != null) { this._interaction._TriggerOnInit(); }
		base._TriggerDynamicChildrenOnInit();
		OnInit();
		
	}

	#endregion

	#region Nested types

	/// <summary>
	/// Adds the interaction attribute to the inherited attribute set.
	/// </summary>
	public new class ModelAttributes : TranslateRelativeConnector.ModelAttributes
	{
		public Attribute interaction;
	}

	#endregion

}
}
