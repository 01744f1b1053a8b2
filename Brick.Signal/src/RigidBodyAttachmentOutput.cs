/*
 * Publishes a NodeVectorOutput whose node and reference node both default to a
 * RigidBodyAttachment. _initModel registers an attachment attribute with a typed Null default and
 * replaces the inherited node and referenceNode defaults with references to this.attachment. On
 * instances, _preInitialize leaves Attachment null and sets both inherited node getters to the
 * NodeVectorOutput undefined functions; _initialize then swaps any getter still undefined for one
 * that reads Attachment. Because those getters run on every read, assigning Attachment later also
 * changes node and referenceNode unless they were assigned directly. RelativeBodyFrame is a plain
 * stored flag with no model attribute.
 */
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Brick.Math;
using Brick.Physics.Mechanics;
using Brick.Scene;

namespace Brick.Signal {
public partial class RigidBodyAttachmentOutput : NodeVectorOutput, IRigidBodyAttachmentOutput {
	private bool _relativeBodyFrame;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static Type _modelType;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public RigidBodyAttachment _attachment;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public System.Func<RigidBodyAttachment> _attachmentFn;

	public bool RelativeBodyFrame { get => _relativeBodyFrame; set => _relativeBodyFrame = value; }

	public RigidBodyAttachmentOutput(Object._OnlyAllocate t) : base(t) {
	}

	public RigidBodyAttachmentOutput() {
	}

	public object this[string name] {
		get => base[name];
		set => base[name] = value;
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public override Type _ModelType => ModelType;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public override TypePath _ModelPath => ModelPath;

	public static RigidBodyAttachmentOutput Create() => ModelType.CreateInstance() as RigidBodyAttachmentOutput;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public static Type ModelType {
		get {
			registerModel();
			// Registration comes first; _initModel runs only from the Uninitialized state, and the
			// Loading state it sets keeps a nested read from starting it again.
			if (_modelType.LoadState == LoadState.Uninitialized) {
				_initModel((EntityType)_modelType);
			}
			return _modelType;
		}
	}

	private static void _initModel(EntityType t) {
		t.lDebug("Register compiled model");
		t.LoadState = LoadState.Loading;
		t.Doc = "Outputs a Vec3 given some 3D data in a RigidBodyAttachment. Data is expected to be to be computed externally, updated by the UpdateData function and cached in local variable.\n  The parent body of the RigidBodyAttachment will by default define the coordinate system for the Vector Output, unless the referenceFrame attribute is not default. If the referenceFrame is declared to null (not default null), the vector output is in world coordinates.";
		// The origin is NodeVectorOutput's model, whose node and referenceNode defaults are
		// overridden below.
		t.Origin = (EntityType)NodeVectorOutput.ModelType;
		t.CompiledConstructor = typeof(RigidBodyAttachmentOutput).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
		t.CompiledPreConstructor = typeof(RigidBodyAttachmentOutput).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
		t.CompiledPreInitializer = typeof(RigidBodyAttachmentOutput).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
		t.CompiledInitializer = typeof(RigidBodyAttachmentOutput).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
		t.DefaultValue.ValFn = new System.Func<object>(_constructor);
		t.DefaultValue.Scope = t.Scope;
		t.DefaultValue.Origin = t.Origin.DefaultValue;
		t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());

		Attribute attachmentAttribute = new Attribute();
		attachmentAttribute.Name = Brick.Name.Unsafe("attachment");
		attachmentAttribute.Type = RigidBodyAttachment.ModelType;
		_ModelAttributes.attachment = attachmentAttribute;
		// The attachment attribute gets an explicit Null default typed as RigidBodyAttachment and
		// named like the attribute.
		attachmentAttribute.Value = new Null(RigidBodyAttachment.ModelType);
		attachmentAttribute.Value.Name = Brick.Name.Unsafe("attachment");
		t.AddAttribute(attachmentAttribute);

		// Setting this on DefaultValue replaces the inherited node default with a reference to
		// this instance's attachment; referenceNode below gets an identical reference, so both
		// point at the same attachment.
		Value nodeValue = new ValueRef { Target = (TypePath)"this.attachment", Type = RigidBodyAttachment.ModelType };
		nodeValue.Declaration = "this.attachment";
		nodeValue.Name = Brick.Name.Unsafe("node");
		t.DefaultValue.Set(Brick.Name.Unsafe("node"), nodeValue);

		Value referenceNodeValue = new ValueRef { Target = (TypePath)"this.attachment", Type = RigidBodyAttachment.ModelType };
		referenceNodeValue.Declaration = "this.attachment";
		referenceNodeValue.Name = Brick.Name.Unsafe("referenceNode");
		t.DefaultValue.Set(Brick.Name.Unsafe("referenceNode"), referenceNodeValue);

		t.LoadState = LoadState.Loaded;
	}

	public RigidBodyAttachment Attachment {
		get {
			if (_attachmentFn == null) {
				return _attachment;
			}
			// Same scheme as the node properties: a null function returns the field, otherwise the
			// function runs with the circular-evaluation sentinel in place and is restored
			// afterwards.
			System.Func<RigidBodyAttachment> fn = _attachmentFn;
			_attachmentFn = new System.Func<RigidBodyAttachment>(Object._circularEvaluationSentinel<RigidBodyAttachment>);
			try {
				_attachment = fn();
			} catch (CircularEvaluationException e) {
				CircularEvaluationException inner = !(e.Value is null) ? e : null;
				throw new CircularEvaluationException(_attachmentModel, inner);
			} finally {
				_attachmentFn = fn;
			}
			return _attachment;
		}
		set {
			// Clearing the function first makes later reads return this value, and the update
			// event carries the attachment attribute.
			_attachmentFn = null;
			_attachment = value;
			base._triggerUpdateEvent(_ModelAttributes?.attachment);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public Value _attachmentModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("attachment"));

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public bool _attachmentIsDefault => _attachmentModel is null || _attachmentModel.IsDefault;

	/// <summary>
	/// Right after _preInitialize this is false, because _attachmentFn is null rather than the
	/// undefined function.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public bool _attachmentIsUndefined => _attachmentFn == new System.Func<RigidBodyAttachment>(_undefinedFn_attachment);

	public static RigidBodyAttachmentOutput _preConstructor() {
		RigidBodyAttachmentOutput t = new RigidBodyAttachmentOutput(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
		t._preInitialize();
		return t;
	}

	public static RigidBodyAttachmentOutput _constructor() {
		RigidBodyAttachmentOutput t = _preConstructor();
		t._initialize();
		t._TriggerOnInit();
		return t;
	}

	public void _defaultAllocator() {
		base._defaultAllocator();
	}

	public void _preInitialize() {
		base._preInitialize();
		// Attachment starts as a plain null with no function, so reading it returns null instead
		// of throwing.
		_attachment = null;
		_attachmentFn = null;
		// These must be the same NodeVectorOutput functions that _initialize compares against, or
		// the default binding to Attachment would never be applied.
		_nodeFn = new System.Func<Brick.Scene.Node>(NodeVectorOutput._undefinedFn_node);
		_referenceNodeFn = new System.Func<Brick.Scene.Node>(NodeVectorOutput._undefinedFn_referenceNode);
	}

	public void _initialize() {
		// Only a getter that is still undefined is replaced, so one installed between
		// _preInitialize and _initialize is kept. Example: after _constructor with nothing set,
		// reading Node runs this lambda, reads Attachment and yields null.
		if (_nodeFn == new System.Func<Brick.Scene.Node>(NodeVectorOutput._undefinedFn_node)) {
			_nodeFn = () => Attachment;
		}
		if (_referenceNodeFn == new System.Func<Brick.Scene.Node>(NodeVectorOutput._undefinedFn_referenceNode)) {
			_referenceNodeFn = () => Attachment;
		}
		// The base initializer runs only after both default bindings are in place.
		base._initialize();
	}

	public static RigidBodyAttachment _undefinedFn_attachment() {
		throw new System.Exception("Signal.RigidBodyAttachmentOutput.attachment is undefined");
	}

	public override void _TriggerOnInit() {
		if (_initialized) {
			return;
		}
		_initialized = true;
		// Stored node, reference node and attachment are initialized before dynamic children and
		// OnInit; values still held only behind functions are skipped.
		if (!(_node is null)) {
			_node._TriggerOnInit();
		}
		if (!(_referenceNode is null)) {
			_referenceNode._TriggerOnInit();
		}
		if (!(_attachment is null)) {
			_attachment._TriggerOnInit();
		}
		base._TriggerDynamicChildrenOnInit();
		OnInit();
	}

	public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.RigidBodyAttachmentOutput"), null);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public static RigidBodyAttachmentOutput.ModelAttributes _ModelAttributes = new RigidBodyAttachmentOutput.ModelAttributes();

	private static bool _isRegistered = false;
	/// <summary>
	/// The flag makes registration happen once; _initModel is passed as the callback for the
	/// registered type.
	/// </summary>
	internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("RigidBodyAttachmentOutput", "RigidBodyAttachmentOutput", typeof(RigidBodyAttachmentOutput), ModelPath, _initModel); }

	/// <summary>
	/// Extends the inherited attribute set with the attachment attribute that _initModel fills in.
	/// </summary>
	public class ModelAttributes : NodeVectorOutput.ModelAttributes {
		public Attribute attachment;

		public ModelAttributes() {
		}
	}
}
}
