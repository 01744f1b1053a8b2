/*
 * Computes the cosine-like alignment between two world-space directions as a double signal. Both
 * directions come from one fixed local axis: one is carried to world space by "node", the other by
 * "referenceNode". When referenceNode is null, the axis itself is taken as already being in world
 * space. As with the other outputs, the first read of ModelType registers the type once and fills
 * in its model. That model holds three attributes: node and axis, which have no defaults, and
 * referenceNode, which defaults to Null. The axis is normalized once in OnInit, and GetData uses
 * that cached unit vector on every call. So the order of calls matters: axis and the nodes must be
 * resolvable before _TriggerOnInit runs.
 */
using System;
using System.Diagnostics;
using Brick.Math;
using Brick.Physics;
using Brick.Scene;

namespace Brick.Signal
{
	public partial class RelativeDotProductOutput : Output<double>, IRelativeDotProductOutput
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private static Type _modelType;

		public static RelativeDotProductOutput Create() => ModelType.CreateInstance() as RelativeDotProductOutput;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public new static Type ModelType {
			get {
				registerModel();
				// The fill runs only while the state is Uninitialized. _initModel sets Loading
				// before it populates the model and Loaded when it is done.
				if (_modelType.LoadState == LoadState.Uninitialized) {
					_initModel((EntityType)_modelType);
				}

				return _modelType;
			}
		}

		private static new void _initModel(EntityType t)
		{
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;
			t.Doc = "Outputs the dot product of two normalized axes,  the local axis of the node and the refereceNode transformed to the world coordinate system. If axis is not normalized,  it will be before the dot product is computed.";
			// The generic Output model is instantiated with the real-number model, which matches
			// the Output<double> base class.
			t.Origin = (EntityType)_Output.ModelType.GetGenericInstance(new Type[] { _Real.ModelType });
			// The four construction methods are found by name through reflection, so renaming any
			// of them leaves the matching property null.
			t.CompiledConstructor =
				typeof(RelativeDotProductOutput).GetMethod("_constructor",
					System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public |
					System.Reflection.BindingFlags.Static);
			t.CompiledPreConstructor =
				typeof(RelativeDotProductOutput).GetMethod("_preConstructor",
					System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public |
					System.Reflection.BindingFlags.Static);
			t.CompiledPreInitializer =
				typeof(RelativeDotProductOutput).GetMethod("_preInitialize",
					System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic |
					System.Reflection.BindingFlags.Public);
			t.CompiledInitializer =
				typeof(RelativeDotProductOutput).GetMethod("_initialize",
					System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic |
					System.Reflection.BindingFlags.Public);
			// Both the default value's ValFn and its LINQ initializer call _constructor, so they
			// produce fully initialized instances.
			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.Origin = t.Origin.DefaultValue;
			t.DefaultValue.LinqDataInitializer =
				System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
			var nodeAttr = new Attribute {
				Name = Brick.Name.Unsafe("node"),
				Type = Brick.Scene.Node.ModelType
			};
			_ModelAttributes.node = nodeAttr;
			t.AddAttribute(nodeAttr);
			// Only referenceNode carries a Null default value. This lets GetData fall back to
			// world space when no reference node is given.
			var referenceNodeAttr = new Attribute {
				Name = Brick.Name.Unsafe("referenceNode"),
				Type = Brick.Scene.Node.ModelType,
				Value = new Null(Brick.Scene.Node.ModelType) {
					Name = Brick.Name.Unsafe("referenceNode")
				}
			};
			_ModelAttributes.referenceNode = referenceNodeAttr;
			t.AddAttribute(referenceNodeAttr);
			// Axis has no default. _preInitialize points _axisFn at the undefined stub, so OnInit
			// throws unless an axis has been supplied.
			var axisAttr = new Attribute {
				Name = Brick.Name.Unsafe("axis"),
				Type = Vec3.ModelType
			};
			_ModelAttributes.axis = axisAttr;
			t.AddAttribute(axisAttr);
			t.LoadState = LoadState.Loaded;
		}

		public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.RelativeDotProductOutput"), null);

		/// <summary>Attribute meta data</summary>
		public class ModelAttributes : _Output.ModelAttributes
		{
			public Attribute node;
			public Attribute referenceNode;
			public Attribute axis;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static new ModelAttributes _ModelAttributes = new();

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override Type _ModelType => ModelType;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath => ModelPath;
		private static bool _isRegistered = false;
		/// <summary>
		/// The flag is set before the call, so the registration body runs only once.
		/// </summary>
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("RelativeDotProductOutput", "RelativeDotProductOutput", typeof(RelativeDotProductOutput), ModelPath, _initModel); }

		public object this[string name] { get => base[name]; set => base[name] = value; }

		/// <summary>
		/// Holds the normalized axis. It keeps the value new Vec3() until OnInit computes it.
		/// </summary>
		private Vec3 _vectorNormal = new Vec3();

		public override void OnInit()
		{
			base.OnInit();
			// The axis is read and normalized only here. Changing Axis afterwards does not affect
			// GetData until OnInit runs again.
			_vectorNormal = Axis.normal();
		}

		public override double GetData()
		{
			// A zero-length cached axis yields 0 directly, and neither node is read in that case.
			if (_vectorNormal.length2() == 0) { return 0; }
			Vec3 statorAxisWorld = Node.VectorToWorld(_vectorNormal);
			// Both vectors start as the same unit axis, so the result falls in the range -1 to 1.
			// For example, if the node maps the axis to (0,0,1) and the reference node maps it to
			// (0,1,0), the result is 0. It is 1 when both map it to the same direction, and -1
			// when they map it to opposite directions.
			Vec3 rotorAxisWorld = ReferenceNode is null ? _vectorNormal : ReferenceNode.VectorToWorld(_vectorNormal);
			// The result type is double, so this Vec3 * Vec3 is the dot product of the two world
			// vectors.
			return statorAxisWorld * rotorAxisWorld;
		}

		public RelativeDotProductOutput(Object._OnlyAllocate t) : base(t) { }

		public RelativeDotProductOutput() { }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Brick.Scene.Node _node;

		public Brick.Scene.Node Node {
			get {
				// Same pattern as the other lazily evaluated attributes. A cached value is
				// returned when there is no function. Otherwise a sentinel guards against
				// recursive evaluation, a circular error with a non-null Value is wrapped with
				// this attribute's model, and the finally block restores the function so it runs
				// again on the next read.
				if (_nodeFn is null) return _node;
				var fn = _nodeFn;
				_nodeFn = _circularEvaluationSentinel<Brick.Scene.Node>;
				try {
					_node = fn();
				} catch (CircularEvaluationException ex) when (!(ex.Value is null)) {
					throw new CircularEvaluationException(_nodeModel, ex);
				} finally {
					_nodeFn = fn;
				}

				return _node;
			}
			set {
				// Assigning a value clears the function and notifies listeners with the node
				// attribute's metadata.
				_nodeFn = null;
				_node = value;
				_triggerUpdateEvent(_ModelAttributes?.node);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _nodeModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("node"));
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _nodeIsDefault => _nodeModel is null || _nodeModel.IsDefault;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _nodeIsUndefined => _nodeFn == _undefinedFn_node;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Brick.Scene.Node _referenceNode;

		public Brick.Scene.Node ReferenceNode {
			get {
				// With the defaults from _preInitialize, both the field and the function are null,
				// so this getter returns null. GetData then uses the axis unchanged.
				if (_referenceNodeFn is null) return _referenceNode;
				var fn = _referenceNodeFn;
				_referenceNodeFn = _circularEvaluationSentinel<Brick.Scene.Node>;
				try {
					_referenceNode = fn();
				} catch (CircularEvaluationException ex) when (!(ex.Value is null)) {
					throw new CircularEvaluationException(_referenceNodeModel, ex);
				} finally {
					_referenceNodeFn = fn;
				}

				return _referenceNode;
			}
			set {
				_referenceNodeFn = null;
				_referenceNode = value;
				_triggerUpdateEvent(_ModelAttributes?.referenceNode);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _referenceNodeModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("referenceNode"));
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _referenceNodeIsDefault => _referenceNodeModel is null || _referenceNodeModel.IsDefault;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _referenceNodeIsUndefined => _referenceNodeFn == _undefinedFn_referenceNode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Vec3 _axis;

		public Vec3 Axis {
			get {
				// Vec3 is read through the same sentinel-guarded evaluation. Reading it while
				// _axisFn is still the undefined stub throws.
				if (_axisFn is null) return _axis;
				var fn = _axisFn;
				_axisFn = _circularEvaluationSentinel<Vec3>;
				try {
					_axis = fn();
				} catch (CircularEvaluationException ex) when (!(ex.Value is null)) {
					throw new CircularEvaluationException(_axisModel, ex);
				} finally {
					_axisFn = fn;
				}

				return _axis;
			}
			set {
				_axisFn = null;
				_axis = value;
				_triggerUpdateEvent(_ModelAttributes?.axis);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _axisModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("axis"));
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _axisIsDefault => _axisModel is null || _axisModel.IsDefault;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _axisIsUndefined => _axisFn == _undefinedFn_axis;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<Brick.Scene.Node> _nodeFn;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<Brick.Scene.Node> _referenceNodeFn;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<Vec3> _axisFn;

		public static RelativeDotProductOutput _preConstructor() {
			// The allocate-only constructor skips normal construction. The type's default value is
			// attached as the model value before _preInitialize runs.
			var t = new RelativeDotProductOutput(OnlyAllocate) {
				_ModelValue = (EntityValue)ModelType.DefaultValue
			};
			t._preInitialize();
			return t;
		}

		public static RelativeDotProductOutput _constructor()
		{
			var t = _preConstructor();
			t._initialize();
			t._TriggerOnInit();
			return t;
		}

		public new void _defaultAllocator() => base._defaultAllocator();

		public new void _preInitialize()
		{
			base._preInitialize();
			// Node and axis start as undefined stubs that throw when read. The reference node
			// starts as a plain null with no function.
			_nodeFn = _undefinedFn_node;
			_referenceNode = null;
			_referenceNodeFn = null;
			_axisFn = _undefinedFn_axis;
		}

		public new void _initialize()
		{
			base._initialize();
		}

		public static Brick.Scene.Node _undefinedFn_node()
		{
			throw new Exception("Signal.RelativeDotProductOutput.node is undefined");
		}

		public static Brick.Scene.Node _undefinedFn_referenceNode()
		{
			throw new Exception("Signal.RelativeDotProductOutput.referenceNode is undefined");
		}

		public static Vec3 _undefinedFn_axis()
		{
			throw new Exception("Signal.RelativeDotProductOutput.axis is undefined");
		}

		public override void _TriggerOnInit()
		{
			// The _initialized flag makes repeated calls no-ops. Each node is initialized only if
			// it is already cached in its field, so a node supplied only through a function that
			// has not been read yet is skipped. Both nodes come before OnInit, which reads Axis
			// and caches the normalized vector.
			if (_initialized) return;
			_initialized = true;
			// Node must be initialized _TriggerOnInit() is called        
			if (!(_node is null)) _node._TriggerOnInit();        
			// Node must be initialized _TriggerOnInit() is called        
			if (!(_referenceNode is null)) _referenceNode._TriggerOnInit(); 
			_TriggerDynamicChildrenOnInit();
			OnInit();
		}
	}
}
