/*
 * Defines a connector that places one attachment of a pair relative to the other by a scalar
 * RelativeValue, along with the model registration and construction chain its subclasses repeat.
 * ReadyToUse allows positioning only if an optional relative-dof check passes and the two
 * attachment tangents are parallel in world space. Subclasses compute a PartialNodeTransform and
 * hand it to Finalize, which applies it and, when ConstrainDofs is set, replaces the dofs it
 * consumed with those from GetConstrainedDof. ConnectOrder picks the moving side: a negative value
 * moves Attachment2, any other value moves Attachment1. Instances are built by _constructor, which
 * runs _preConstructor, _initialize and _TriggerOnInit in that order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Brick.Math;

namespace Brick.Physics.Mechanics {
public partial class
TransformRelativeConnector : AttachmentPairConnector, ITransformRelativeConnector
{

	#region Fields

	/// <summary>
	/// Read by subclasses: in TranslateRelativeConnector, true keeps the existing ConnectOrder
	/// instead of deriving it from which attachment can move, and skips the both-or-neither check.
	/// </summary>
	public bool _preDefinedConnectOrder = default;

	/// <summary>
	/// Read by ReadyToUse; when false, the CheckRelativeDofsConstrained gate is skipped entirely.
	/// </summary>
	public bool _checkRelativeDofsConstrained = true;

	/// <summary>
	/// Set once by registerModel; ModelType loads it on first use.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static Type _modelType;

	/// <summary>
	/// Last assigned or computed value of RelativeValue; returned directly only when
	/// _relativeValueFn is null.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public double _relativeValue;

	/// <summary>
	/// When non-null, RelativeValue calls this on every read. _preInitialize sets it to a function
	/// that throws, so reading a value that was never assigned fails.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public Func<double> _relativeValueFn;

	public new static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.TransformRelativeConnector"), null);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public new static ModelAttributes _ModelAttributes = new ModelAttributes();

	private static bool _isRegistered = false;
	/// <summary>
	/// The flag makes this idempotent, so repeated calls, such as one on every ModelType read,
	/// register the type only once; _initModel is passed as the loader that fills in the registered
	/// type.
	/// </summary>
	internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.TransformRelativeConnector", "TransformRelativeConnector", typeof(TransformRelativeConnector), ModelPath, _initModel); }
	
	#endregion

	#region Constructors

	public TransformRelativeConnector(Object._OnlyAllocate onlyAllocate) : base(onlyAllocate)
	{
	}

	public TransformRelativeConnector()
	{
	}

	#endregion
	
	#region Properties

	/// <summary>
	/// Redeclared with new only; both accessors forward to the base indexer.
	/// </summary>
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
			// Registers on first access and runs _initModel if the type is still Uninitialized, so
			// static use such as Create needs no prior setup.
			registerModel();
			if (_modelType.LoadState == LoadState.Uninitialized)
				_initModel((EntityType)_modelType);
			return _modelType;
		}
	}
	
	public double RelativeValue
	{
		get 
		{
			// With no bound function, the stored value is the result.
			if (_relativeValueFn == null)
			{
				return this._relativeValue;
			}
			else 
			{
				var savedFn = _relativeValueFn;
				// While the function runs, the field holds a sentinel, so a read of RelativeValue
				// from inside savedFn hits the sentinel and raises CircularEvaluationException
				// instead of recursing.
				this._relativeValueFn = Object._circularEvaluationSentinel<double>;
				try 
				{
					this._relativeValue = savedFn();
				}
				catch (CircularEvaluationException ex)
				{
					// Rethrown tagged with this attribute's model value; the inner exception is
					// kept only when it carries a Value.
					var cex = ex.Value != null ? ex : null;
					throw new CircularEvaluationException(_relativeValueModel, cex);
				}
				finally 
				{
					// Restored in every case, so each later read evaluates the function again;
					// _relativeValue only caches the latest result.
					this._relativeValueFn = savedFn;
				}
				return this._relativeValue;
			}
		}
		set 
		{
			// Assigning a constant drops any bound function, then raises the update event keyed by
			// the relativeValue attribute registered in _initModel.
			this._relativeValueFn = null;
			this._relativeValue = value;
			_triggerUpdateEvent(_ModelAttributes?.relativeValue);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public Value _relativeValueModel
	{
		get {
			// Null when no model value is attached.
			return _ModelValue?.LocateElement(Brick.Name.Unsafe("relativeValue"));
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public bool _relativeValueIsDefault
	{
		get {
			// A missing model value counts as default.
			return _relativeValueModel == null || _relativeValueModel.IsDefault;
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public bool _relativeValueIsUndefined
	{
		get {
			// Delegate equality compares target and method, so this is true exactly while the
			// throwing placeholder set by _preInitialize is still bound.
			return _relativeValueFn == new Func<double>(_undefinedFn_relativeValue);
		}
	}


	#endregion
	
	#region Methods

	/// <inheritdoc/>
	public override void
	WriteYml(Component rootComponent, string folderPath, TextWriter writer, Indentation indent, bool writePositions)
	{
		base.WriteYml(rootComponent, folderPath, writer, indent, writePositions);
		indent += 1;
		// Written one indentation level below the base output, in invariant culture so decimals
		// use a point; this reads RelativeValue, so it throws while the value is still undefined.
		writer.WriteLine(System.FormattableString.Invariant($"{indent}relativeValue: {this.RelativeValue}"));
		indent -= 1;
	}

	protected void
	Finalize(PartialNodeTransform pt)
	{
		// Subclasses call this once a transform is chosen: it is applied, then moved from the
		// potential list to the definite list, leaving PotentialTransformsToUse empty.
		this.PotentialTransformsToUse.Add(pt);
		this.ApplyTransform(pt);
		// Same rule the subclasses use when choosing the transform: a negative ConnectOrder means
		// Attachment2 is the one that moves.
		var sourceAttachment = this.ConnectOrder < 0 ? this.Attachment2 : this.Attachment1;
     		var relativeAttachment = this.ConnectOrder < 0 ? this.Attachment1 : this.Attachment2;
		if (this.ConstrainDofs) 
		{
			// Dofs consumed by the transform are taken off the moving attachment before the two
			// new constraint dofs are added.
			foreach(var dof in pt.passedDofs)
			{
				sourceAttachment.Dofs.Remove(dof);
			}

			// get dof of sourceAttachment relative to relativeAttachment
			var foundDof = GetConstrainedDof(sourceAttachment, relativeAttachment);
			sourceAttachment.Dofs.Add(foundDof);

			// get dof of relativeAttachment relative to sourceAttachment
			var dofRelativeAttachment = GetConstrainedDof(relativeAttachment, sourceAttachment);
      			// Each constrained dof goes on the attachment it was computed for.
      			relativeAttachment.Dofs.Add(dofRelativeAttachment);

		}
		this.DefiniteTransformsToUse.Add(pt);
		this.PotentialTransformsToUse.Clear();


	}


	/// <summary>
	/// Finalize calls this once per direction, each time building the dof that ties rba to relAtt.
	/// </summary>
	protected virtual DegreeOfFreedom
	GetConstrainedDof(RigidBodyAttachment rba, RigidBodyAttachment relAtt)
	{
		// This class should not be instansiated, only used as a base class.
		throw new Exception("Abstract class that does not constraint anything");
	}

	/// <inheritdoc/>
	public override bool
	ReadyToUse()
	{
    	// The relative-dof check runs first; it is virtual, and an override may read ConnectOrder,
    	// so that must already be set.
    	var useCheckRelativeDofsConstrained = this._checkRelativeDofsConstrained;
		if (useCheckRelativeDofsConstrained && !this.CheckRelativeDofsConstrained())
			return false;

		// Tangents are body-local; they are moved into world space only when a body is present and
		// are otherwise used as they are.
		var attachmentWorldTangent1 = this.Attachment1.Tangent;
		if (this.Attachment1.Body != null)
			attachmentWorldTangent1 = this.Attachment1.Body.VectorToWorld(attachmentWorldTangent1);

		var attachmentWorldTangent2 = this.Attachment2.Tangent;
		if (this.Attachment2.Body != null)
			attachmentWorldTangent2 = this.Attachment2.Body.VectorToWorld(attachmentWorldTangent2);

		var component = this.FindClosestParentComponent(this.Attachment1, this.Attachment2);
		// The tolerance for the parallel test comes from the nearest common parent component, or
		// is 1e-7 when there is none.
		var threshold = component != null ?  component.PositioningThreshold : 1e-7;

		var areParallel = Brick.Math.Utils.IsParallel(attachmentWorldTangent1, attachmentWorldTangent2, threshold);

		if (!areParallel)
		{
			// The message is left for the caller; false means the pair cannot be positioned yet.
			this.PositioningResultString = "Tangent vectors of attachments " + Attachment1.Name + " and " + Attachment2.Name + " are not parallel";
			return false;
		}

		return true;
	}

	public new static TransformRelativeConnector
	Create()
	{
		// The instance comes from the registered model type; the as cast yields null if that type
		// creates anything else.
		return ModelType.CreateInstance() as TransformRelativeConnector;
	}

	private static void
	_initModel(EntityType t)
	{
		t.lDebug("Register compiled model");
		// LoadState is Loading while the type is filled in and Loaded at the end; ModelType calls
		// this only while the state is Uninitialized.
		t.LoadState = LoadState.Loading;
		t.Doc = "";
		// Reading the base ModelType here registers and loads the base type first.
		t.Origin = (EntityType)AttachmentPairConnector.ModelType;
		// These are reflection lookups by method name, so renaming _constructor, _preConstructor,
		// _preInitialize or _initialize breaks construction through the model.
		t.CompiledConstructor = typeof(TransformRelativeConnector).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
		t.CompiledPreConstructor = typeof(TransformRelativeConnector).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
		t.CompiledPreInitializer = typeof(TransformRelativeConnector).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
		t.CompiledInitializer = typeof(TransformRelativeConnector).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
		t.DefaultValue.ValFn = new Func<object>(_constructor);
		t.DefaultValue.Scope = t.Scope;
		t.DefaultValue.Origin = t.Origin.DefaultValue;
		t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);

		// Declares relativeValue as a Real attribute and keeps it in _ModelAttributes, where the
		// setter looks it up for update events.
		var relativeValueAttribute = new Attribute();
		relativeValueAttribute.Name = Brick.Name.Unsafe("relativeValue");
		relativeValueAttribute.Type = _Real.ModelType;
		_ModelAttributes.relativeValue = relativeValueAttribute;
		t.AddAttribute(relativeValueAttribute);

		t.LoadState = LoadState.Loaded;
	}

	/// <summary>Initialization before the constructor call chain</summary>
	public new static TransformRelativeConnector
	_preConstructor()
	{
		// Allocates without the normal construction path and attaches the type's default model
		// value before pre-initialization.
		var c = new TransformRelativeConnector(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
		c._preInitialize();
		return c;
	}

	public new static TransformRelativeConnector
	_constructor()
	{
		// Order matters: pre-initialization, then _initialize, then the OnInit cascade.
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
		// Marks relativeValue undefined until something assigns it; _initialize in this class does
		// not replace it.
		_relativeValueFn = _undefinedFn_relativeValue;
	}

	public new void
	_initialize()
	{
		base._initialize();
	}

	public static double
	_undefinedFn_relativeValue() { throw new System.Exception("Physics.Mechanics.TransformRelativeConnector.relativeValue is undefined"); }

	public override void
	_TriggerOnInit()
	{
		// Runs once per instance; the attachments and the main interaction receive OnInit before
		// this connector does.
		if (this._initialized)
			return;
		this._initialized = true;
		if (this._attachment1 != null) { this._attachment1._TriggerOnInit(); }
		if (this._attachment2 != null) { this._attachment2._TriggerOnInit(); }
		if (this._mainInteraction != null) { this._mainInteraction._TriggerOnInit(); }
		base._TriggerDynamicChildrenOnInit();
		OnInit();
	}

	#endregion

	#region Nested types

	/// <summary>
	/// Holds the attributes this model declares; _initModel fills them and they serve as
	/// update-event keys.
	/// </summary>
	public new class ModelAttributes : AttachmentPairConnector.ModelAttributes
	{
		public Attribute relativeValue;
	}

	#endregion

}
}
