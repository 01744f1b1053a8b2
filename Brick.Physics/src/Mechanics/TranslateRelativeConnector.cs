/*
 * Specializes the relative connector to a translation along the attachment tangents;
 * PositionRotation reports false. ReadyToUse checks that the world tangents are parallel, works
 * out a move distance from RelativeValue and the current gap, and asks GetValidTranslation for a
 * move of each attachment that has a body. It sets ConnectOrder from the side that can move, then
 * calls the base ReadyToUse, whose relative-dof check here reads that order. On success the chosen
 * transform goes to Finalize, and the constraint dof it adds is a no-translation dof.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Brick.Math;
namespace Brick.Physics.Mechanics {
public partial class
	TranslateRelativeConnector : TransformRelativeConnector, ITranslateRelativeConnector
{

	#region Fields

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static Type _modelType;

	public new static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.TranslateRelativeConnector"), null);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public new static ModelAttributes _ModelAttributes = new ModelAttributes();

	private static bool _isRegistered = false;
	/// <summary>
	/// Once-only registration under this type's own name and path.
	/// </summary>
	internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.TranslateRelativeConnector", "TranslateRelativeConnector", typeof(TranslateRelativeConnector), ModelPath, _initModel); }

	#endregion

	#region Constructors

	public TranslateRelativeConnector(Object._OnlyAllocate onlyAllocate) : base(onlyAllocate)
	{
	}

	public TranslateRelativeConnector()
	{
	}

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

	#endregion

	#region Methods

	/// <summary>
	/// Tells the positioning code that this connector does not set rotation.
	/// </summary>
	protected override bool
	PositionRotation
	{
		get {
			return false;
		}
	}

	protected override bool
	CheckRelativeDofsConstrained() 
	{
		// The base check must pass, and a ConnectOrder of zero is rejected.
		if (!base.CheckRelativeDofsConstrained())
			return false;
		if (this.ConnectOrder == 0)
			return false;

		// The relative side, opposite the one that moves under ReadyToUse's sign rule, is checked;
		// a zero order has already failed above.
		var rba = this.ConnectOrder > 0 ? this.Attachment2 : this.Attachment1;
		// A missing or non-rigid body fails the check.
		if (rba.Body is not RigidBody rb )
			return false;

		// Succeeds as soon as any attachment of the relative body holds a translational dof; a
		// body without one returns false.
		foreach (var ra in rb.Attachments)
		{
			foreach (var dof in ra.Dofs)
			{
				if (dof is DegreeOfFreedom.TranslationalDegreeOfFreedom tdof)					
					return true;
			}
		}

		return false;
	}

	public override void 
	CollectRemainingDofsAfterUse(RigidBodyAttachment constrainedAttachment, RigidBodyAttachment relativeAttachment)
	{

		// Adds a no-translation dof and then a rotational dof to the constrained attachment, both
		// relative to relativeAttachment.
		if (constrainedAttachment == null)
			throw new Exception("The constrained attachment can't be null.");

		var dofPoint = CreateNoTranslationalDof(constrainedAttachment, relativeAttachment);
		constrainedAttachment.Dofs.Add(dofPoint);

		var dofRot = CreateRotationalDof(constrainedAttachment, relativeAttachment);
		constrainedAttachment.Dofs.Add(dofRot);

	}


	protected override DegreeOfFreedom
	GetConstrainedDof(RigidBodyAttachment rba, RigidBodyAttachment relAtt)
	{
		return CreateNoTranslationalDof(rba,relAtt);
	}

	/// <inheritdoc/>
	public override bool
	ReadyToUse()
	{
		// Transforms chosen on an earlier call are dropped first, so a call that fails before
		// Finalize leaves DefiniteTransformsToUse empty.
		this.DefiniteTransformsToUse.Clear();
		var att1 = this.Attachment1;
		var att2 = this.Attachment2;
		var attachmentWorldTangent1 = att1.Tangent;
		if (att1.Body != null) 
		{
			attachmentWorldTangent1 = att1.Body.VectorToWorld(attachmentWorldTangent1);
		}
		var attachmentWorldTangent2 = att2.Tangent;
		if (att2.Body != null) 
		{
			attachmentWorldTangent2 = att2.Body.VectorToWorld(attachmentWorldTangent2);
		}
		var component = this.FindClosestParentComponent(this.Attachment1, this.Attachment2);
		var threshold = component != null ?  component.PositioningThreshold : 1e-7;

		var areParallel = Brick.Math.Utils.IsParallel(attachmentWorldTangent1, attachmentWorldTangent2, threshold);

		if (!areParallel)
		{
			this.PositioningResultString = "Tangent vectors of attachments " + Attachment1.Name + " and " + Attachment2.Name + " are not parallel";
			return false;
		}

		// dist is the full gap length, negated when the gap points along Attachment1's world
		// tangent. Example: att1 at (0,0,0), att2 at (3,0,0), tangent (1,0,0): the dot product is
		// 3, so dist = -3, and with RelativeValue 5, distToMove = 2.
		var gap = att2.Transform.Position - att1.Transform.Position;
		double dist = gap.length();
		if (gap*attachmentWorldTangent1 > 0)
			dist*=-1;

		double distToMove = this.RelativeValue + dist;
		
		// These are the attachments' own Tangent values, not the world vectors computed above.
		var worldTanget1 = att1.Tangent;
		var worldTanget2 = att2.Tangent;

		// Get transform point onto transform line for attachment1
		PartialNodeTransform Dofss1 = null;
		PartialNodeTransform Dofss2 = null;
		// Each side is offered the opposite move along the other attachment's tangent: Attachment1
		// by -distToMove, Attachment2 by +distToMove; a side without a body stays null.
		if (att1.Body != null)
			Dofss1 = this.GetValidTranslation(-distToMove, worldTanget2, this.Attachment1, this.Attachment2);

		// Get transform point onto transform line for attachment2
		if (att2.Body != null)
			Dofss2 = this.GetValidTranslation(distToMove, worldTanget1, this.Attachment2, this.Attachment1);

		// Unless the order is predefined, exactly one side may have a translation; both or neither
		// fails with a message.
		if (!this._preDefinedConnectOrder && (Dofss1 == null) == (Dofss2 == null))
		{
			string posResultString = "";
			if (Dofss1 != null)
				posResultString = "Both  " + Attachment1.Name + " and " + Attachment2.Name + " are allowed to move along the tangent.";
			if (Dofss1 == null)
				posResultString = "None of  " + Attachment1.Name + " and " + Attachment2.Name + " are allowed to move along the tangent.";
			this.PositioningResultString = posResultString;
			return false;
		}


		// Order 1 moves Attachment1 when it has a translation; otherwise order -1 moves
		// Attachment2.
		if (!this._preDefinedConnectOrder)
			this.ConnectOrder = Dofss1 == null ? -1 : 1;


  		// With a predefined order this can select a null transform, in which case Finalize is
  		// skipped and the base result is returned.
  		var pt = this.ConnectOrder < 0 ? Dofss2 : Dofss1;

		// Must run after ConnectOrder is set, because the base calls CheckRelativeDofsConstrained,
		// which reads it.
		var parentReady = base.ReadyToUse(); // Call to make sure composite constraint  so that no dofs are collected in the base if anything prevents readiness

		if (parentReady && pt is not null && att1 is not null && att2 is not null) // This should not be. If all is ok, we should have found a transform
		{ 
			this.Finalize(pt);
			return true;
		}
		return parentReady;
	}

	public new static TranslateRelativeConnector
	Create()
	{
		return ModelType.CreateInstance() as TranslateRelativeConnector;
	}

	private static void
	_initModel(EntityType t)
	{
		t.lDebug("Register compiled model");
		t.LoadState = LoadState.Loading;
		t.Doc = "";
		// Origin is the base connector model, which this read registers first.
		t.Origin = (EntityType)TransformRelativeConnector.ModelType;
		t.CompiledConstructor = typeof(TranslateRelativeConnector).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
		t.CompiledPreConstructor = typeof(TranslateRelativeConnector).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
		t.CompiledPreInitializer = typeof(TranslateRelativeConnector).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
		t.CompiledInitializer = typeof(TranslateRelativeConnector).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
		t.DefaultValue.ValFn = new Func<object>(_constructor);
		t.DefaultValue.Scope = t.Scope;
		t.DefaultValue.Origin = t.Origin.DefaultValue;
		t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
		t.LoadState = LoadState.Loaded;
	}

	/// <summary>Initialization before the constructor call chain</summary>
	public new static TranslateRelativeConnector
	_preConstructor()
	{
		var c = new TranslateRelativeConnector(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
		c._preInitialize();
		return c;
	}

	public new static TranslateRelativeConnector
	_constructor()
	{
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
	}

	public new void
	_initialize()
	{
		base._initialize();
	}

	public override void
	_TriggerOnInit()
	{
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

	public new class ModelAttributes : TransformRelativeConnector.ModelAttributes
	{
	}

	#endregion
}
}
