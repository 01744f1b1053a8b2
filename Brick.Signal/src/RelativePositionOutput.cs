/*
 * Publishes a Vec3 signal: the position of Node's transform converted into ReferenceNode's local
 * coordinates through pointToLocal. The ModelType getter registers the type once through
 * registerModel, then runs _initModel, which fills the EntityType with its doc, its Output<Vec3>
 * origin, reflected factory and initializer methods, a default value and two Node attributes.
 * _constructor builds an instance in a fixed order: _preConstructor allocates it and binds the
 * default model value, _preInitialize installs throwing undefined getters for both nodes, then
 * _initialize and _TriggerOnInit run. Each node is either a stored value or a function that is run
 * again on every read.
 */
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Brick.Math;
using Brick.Scene;

namespace Brick.Signal {
public partial class RelativePositionOutput : Output<Vec3>, IRelativePositionOutput {
	/// <summary>
	/// Null until registerModel stores the registered type, which is why ModelType calls
	/// registerModel before reading it.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static Type _modelType;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public Brick.Scene.Node _node;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public System.Func<Brick.Scene.Node> _nodeFn;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public Brick.Scene.Node _referenceNode;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public System.Func<Brick.Scene.Node> _referenceNodeFn;

	/// <summary>
	/// C# evaluates the receiver ReferenceNode before the argument, so if neither node has been
	/// assigned or bound, the referenceNode undefined exception is the one raised.
	/// </summary>
	public override Vec3 GetData() => ReferenceNode.pointToLocal(Node.Transform.Position);

	public RelativePositionOutput(Object._OnlyAllocate t) : base(t) {
	}

	public RelativePositionOutput() {
	}

	public object this[string name] {
		get => base[name];
		set => base[name] = value;
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public override Type _ModelType => ModelType;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public override TypePath _ModelPath => ModelPath;

	/// <summary>
	/// Builds through the registered model type; the as cast yields null rather than throwing if
	/// CreateInstance returns some other type.
	/// </summary>
	public static RelativePositionOutput Create() => ModelType.CreateInstance() as RelativePositionOutput;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public static Type ModelType {
		get {
			// registerModel must run first so _modelType is set; _initModel then runs only while
			// the state is still Uninitialized.
			registerModel();
			if (_modelType.LoadState == LoadState.Uninitialized) {
				_initModel((EntityType)_modelType);
			}
			return _modelType;
		}
	}

	/// <summary>
	/// Sets LoadState to Loading before the attributes are added and to Loaded only at the end.
	/// This order is what ModelType checks, so it only re-enters this method while the state is
	/// Uninitialized.
	/// </summary>
	private static void _initModel(EntityType t) {
		t.lDebug("Register compiled model");
		t.LoadState = LoadState.Loading;
		t.Doc = "Outputs the position of a node as a Vec3, in the reference node's coordinate system";
		// The origin is the generic _Output model instantiated with Vec3, mirroring the
		// Output<Vec3> base class.
		t.Origin = (EntityType)_Output.ModelType.GetGenericInstance(new Type[] { Vec3.ModelType });
		// These four lookups go by method name, with Static flags for the two factories and
		// Instance flags for the two initializers; a name with no match leaves the slot null.
		t.CompiledConstructor = typeof(RelativePositionOutput).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
		t.CompiledPreConstructor = typeof(RelativePositionOutput).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
		t.CompiledPreInitializer = typeof(RelativePositionOutput).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
		t.CompiledInitializer = typeof(RelativePositionOutput).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
		// The default value comes from _constructor, both directly through ValFn and as a
		// no-argument LINQ call expression.
		t.DefaultValue.ValFn = new System.Func<object>(_constructor);
		t.DefaultValue.Scope = t.Scope;
		t.DefaultValue.Origin = t.Origin.DefaultValue;
		t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());

		Attribute nodeAttribute = new Attribute();
		nodeAttribute.Name = Brick.Name.Unsafe("node");
		nodeAttribute.Type = Brick.Scene.Node.ModelType;
		// Storing the attribute in _ModelAttributes lets the Node setter pass it to
		// _triggerUpdateEvent; no default value is attached, so instances keep the undefined
		// getter.
		_ModelAttributes.node = nodeAttribute;
		t.AddAttribute(nodeAttribute);

		Attribute referenceNodeAttribute = new Attribute();
		referenceNodeAttribute.Name = Brick.Name.Unsafe("referenceNode");
		referenceNodeAttribute.Type = Brick.Scene.Node.ModelType;
		_ModelAttributes.referenceNode = referenceNodeAttribute;
		t.AddAttribute(referenceNodeAttribute);

		t.LoadState = LoadState.Loaded;
	}

	public Brick.Scene.Node Node {
		get {
			// A null function means the node was assigned directly, so the stored field is
			// returned as is.
			if (_nodeFn == null) {
				return _node;
			}
			System.Func<Brick.Scene.Node> fn = _nodeFn;
			// The sentinel goes in before fn runs, so a read of Node from inside fn calls the
			// sentinel instead of recursing into fn.
			_nodeFn = new System.Func<Brick.Scene.Node>(Object._circularEvaluationSentinel<Brick.Scene.Node>);
			try {
				_node = fn();
			} catch (CircularEvaluationException e) {
				// The caught exception is kept as the inner cause only when its Value is non-null,
				// and the rethrow names this attribute's model element; other exception types pass
				// through unchanged.
				CircularEvaluationException inner = !(e.Value is null) ? e : null;
				throw new CircularEvaluationException(_nodeModel, inner);
			} finally {
				// Restoring fn in finally keeps the binding live whether fn returned or threw, so
				// the next read evaluates it again.
				_nodeFn = fn;
			}
			return _node;
		}
		set {
			// Clearing the function first makes later reads return this value; the update event
			// carries the node attribute, or null when _ModelAttributes is null.
			_nodeFn = null;
			_node = value;
			base._triggerUpdateEvent(_ModelAttributes?.node);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public Value _nodeModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("node"));

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public bool _nodeIsDefault => _nodeModel is null || _nodeModel.IsDefault;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public bool _nodeIsUndefined => _nodeFn == new System.Func<Brick.Scene.Node>(_undefinedFn_node);

	public Brick.Scene.Node ReferenceNode {
		get {
			if (_referenceNodeFn == null) {
				return _referenceNode;
			}
			System.Func<Brick.Scene.Node> fn = _referenceNodeFn;
			_referenceNodeFn = new System.Func<Brick.Scene.Node>(Object._circularEvaluationSentinel<Brick.Scene.Node>);
			try {
				_referenceNode = fn();
			} catch (CircularEvaluationException e) {
				CircularEvaluationException inner = !(e.Value is null) ? e : null;
				throw new CircularEvaluationException(_referenceNodeModel, inner);
			} finally {
				_referenceNodeFn = fn;
			}
			return _referenceNode;
		}
		set {
			_referenceNodeFn = null;
			_referenceNode = value;
			base._triggerUpdateEvent(_ModelAttributes?.referenceNode);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public Value _referenceNodeModel => base._ModelValue?.LocateElement(Brick.Name.Unsafe("referenceNode"));

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public bool _referenceNodeIsDefault => _referenceNodeModel is null || _referenceNodeModel.IsDefault;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public bool _referenceNodeIsUndefined => _referenceNodeFn == new System.Func<Brick.Scene.Node>(_undefinedFn_referenceNode);

	public static RelativePositionOutput _preConstructor() {
		RelativePositionOutput t = new RelativePositionOutput(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
		t._preInitialize();
		return t;
	}

	public static RelativePositionOutput _constructor() {
		RelativePositionOutput t = _preConstructor();
		t._initialize();
		t._TriggerOnInit();
		return t;
	}

	public void _defaultAllocator() {
		base._defaultAllocator();
	}

	public void _preInitialize() {
		base._preInitialize();
		// Both nodes start undefined, so reading either before it is assigned or bound throws.
		_nodeFn = new System.Func<Brick.Scene.Node>(_undefinedFn_node);
		_referenceNodeFn = new System.Func<Brick.Scene.Node>(_undefinedFn_referenceNode);
	}

	public void _initialize() {
		base._initialize();
	}

	public static Brick.Scene.Node _undefinedFn_node() {
		throw new System.Exception("Signal.RelativePositionOutput.node is undefined");
	}

	public static Brick.Scene.Node _undefinedFn_referenceNode() {
		throw new System.Exception("Signal.RelativePositionOutput.referenceNode is undefined");
	}

	public override void _TriggerOnInit() {
		// The _initialized flag makes this run at most once per instance.
		if (_initialized) {
			return;
		}
		_initialized = true;
		// Only nodes already held in the fields are initialized; one still behind a function that
		// has never been read is not reached.
		if (!(_node is null)) {
			_node._TriggerOnInit();
		}
		if (!(_referenceNode is null)) {
			_referenceNode._TriggerOnInit();
		}
		base._TriggerDynamicChildrenOnInit();
		OnInit();
	}

	public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.RelativePositionOutput"), null);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public static RelativePositionOutput.ModelAttributes _ModelAttributes = new RelativePositionOutput.ModelAttributes();

	private static bool _isRegistered = false;
	/// <summary>
	/// The flag makes registration happen once, with _initModel handed over as the callback for the
	/// registered type.
	/// </summary>
	internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("RelativePositionOutput", "RelativePositionOutput", typeof(RelativePositionOutput), ModelPath, _initModel); }

	public class ModelAttributes : _Output.ModelAttributes {
		public Attribute node;
		public Attribute referenceNode;

		public ModelAttributes() {
		}
	}
}
}
