#pragma warning disable
using Brick.Scene;

namespace Brick.Signal {
	///<summary> Outputs a Vec3 given some 3D data in a node. Data is expected to be to be computed externally, updated by the UpdateData function and cached in local variable.
	///</summary>
	public partial class NodeVectorOutput : VectorOutput , INodeVectorOutput {
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		static Type _modelType = null;

		public override Brick.Math.Vec3 GetData() {
			var data = base.GetData();
			// With no reference node the vector is returned in the frame base.GetData produced;
			// otherwise it is converted into the reference node's local frame.
			return ReferenceNode == null ? data : ReferenceNode.vectorToLocal(data);
		}

		public NodeVectorOutput(Object._OnlyAllocate t) : base(t) {}
		public NodeVectorOutput() {}
		new public object this[string name] {
			get { return base[name]; }
			set { base[name] = value; }
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public override Type _ModelType {get {return ModelType;}}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath {get {return ModelPath;}}
		///<summary> Return a new instance of this model.</summary>
		new public static NodeVectorOutput Create() {return ModelType.CreateInstance() as NodeVectorOutput;}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		new public static Type ModelType {get {
			registerModel();
			if (_modelType.LoadState == LoadState.Uninitialized) {_initModel ((EntityType)_modelType);}
			return _modelType;
		}}
		new private static void _initModel(EntityType t) {
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;
			t.Doc = "Outputs a Vec3 given some 3D data in a node. Data is expected to be to be computed externally, updated by the UpdateData function and cached in local variable.";
			t.Origin = (EntityType)VectorOutput.ModelType;
			t.CompiledConstructor = typeof(Signal.NodeVectorOutput).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			t.CompiledPreConstructor = typeof(Signal.NodeVectorOutput).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			t.CompiledPreInitializer = typeof(Signal.NodeVectorOutput).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			t.CompiledInitializer = typeof(Signal.NodeVectorOutput).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope ;
			t.DefaultValue.Origin = t.Origin.DefaultValue;
			t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor) ;
			Attribute attribute;
			attribute = new Attribute();
			attribute.Name = Brick.Name.Unsafe("node");
			attribute.Type = Brick.Scene.Node.ModelType;
			_ModelAttributes.node = attribute;
			// node defaults to an explicit null value, unlike referenceNode, which defaults to a
			// reference to this.node.
			attribute.Value = new Brick.Null(Brick.Scene.Node.ModelType);
			attribute.Value.Name = Brick.Name.Unsafe("node");
			t.AddAttribute(attribute);
			attribute = new Attribute();
			attribute.Name = Brick.Name.Unsafe("referenceNode");
			attribute.Type = Brick.Scene.Node.ModelType;
			_ModelAttributes.referenceNode = attribute;
			// The declared default "this.node" makes the reference frame follow the node unless
			// overridden.
			attribute.Value = new Brick.ValueRef{Target=(TypePath)"this.node", Type = Brick.Scene.Node.ModelType};
			attribute.Value.Declaration = "this.node";
			attribute.Value.Name = Brick.Name.Unsafe("referenceNode");
			t.AddAttribute(attribute);
			// Resolving here, after both attributes are added, lets the reference find the node
			// attribute it targets.
			_ModelAttributes.referenceNode.Value.InitResolve();
			t.LoadState = LoadState.Loaded;

		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		new public static ModelAttributes _ModelAttributes = new ModelAttributes();
		new public class ModelAttributes : VectorOutput.ModelAttributes {
			public Attribute node;
			public Attribute referenceNode;
			public ModelAttributes() : base() {}
		}
		public Brick.Scene.Node Node {
			get {
				if (_nodeFn == null) {return _node;}
				var fn = _nodeFn;
				// The sentinel guards against a binding that reads Node again while being
				// evaluated.
				_nodeFn = Object._circularEvaluationSentinel<Brick.Scene.Node>;
				try {
					_node = fn();
				}
				catch (CircularEvaluationException e) {
					var selfE = e.Value != null ? e : null;
					throw new CircularEvaluationException(_nodeModel, selfE);
				}
				finally {
					_nodeFn = fn;
				}
				return _node;
			}
			set {
				_nodeFn = null;
				_node = value;
	            _triggerUpdateEvent(_ModelAttributes?.node);
			}
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		#pragma warning disable 109
		new public Brick.Scene.Node _node;
		#pragma warning restore 109
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		new public Brick.Value _nodeModel {get {return this._ModelValue?.LocateElement("node"); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		new public bool _nodeIsDefault {get {return _nodeModel == null || _nodeModel.IsDefault; }}
		#pragma warning disable 109
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public System.Func<Brick.Scene.Node> _nodeFn;
		#pragma warning restore 109
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		new public bool _nodeIsUndefined {get {return _nodeFn == _undefinedFn_node; }}
		public Brick.Scene.Node ReferenceNode {
			get {
				if (_referenceNodeFn == null) {return _referenceNode;}
				var fn = _referenceNodeFn;
				// The default binding reads Node, so a cycle through node reports both attributes
				// in the exception chain.
				_referenceNodeFn = Object._circularEvaluationSentinel<Brick.Scene.Node>;
				try {
					_referenceNode = fn();
				}
				catch (CircularEvaluationException e) {
					var selfE = e.Value != null ? e : null;
					throw new CircularEvaluationException(_referenceNodeModel, selfE);
				}
				finally {
					_referenceNodeFn = fn;
				}
				return _referenceNode;
			}
			set {
				// Setting a fixed reference node discards the default binding to Node.
				_referenceNodeFn = null;
				_referenceNode = value;
	            _triggerUpdateEvent(_ModelAttributes?.referenceNode);
			}
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		#pragma warning disable 109
		new public Brick.Scene.Node _referenceNode;
		#pragma warning restore 109
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		new public Brick.Value _referenceNodeModel {get {return this._ModelValue?.LocateElement("referenceNode"); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		new public bool _referenceNodeIsDefault {get {return _referenceNodeModel == null || _referenceNodeModel.IsDefault; }}
		#pragma warning disable 109
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public System.Func<Brick.Scene.Node> _referenceNodeFn;
		#pragma warning restore 109
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		new public bool _referenceNodeIsUndefined {get {return _referenceNodeFn == _undefinedFn_referenceNode; }}
		///<summary> Preconstructs a new instance (with independent value), but does not cross-link reference fields.
		///Constructed this way, objects behaves in most respects like the constructor, except _Init is not called.
		///This is typically used when this instance is part of a larger hierarchy of objects, all needing preconstruction before cross-linking.
		///When creating an entire object tree from scratch, see ObjectReader.
		///</summary>
		new public static NodeVectorOutput _preConstructor() {
			var t = new NodeVectorOutput(Object.OnlyAllocate);
			t._ModelValue = (EntityValue)ModelType.DefaultValue;
			t._preInitialize();
			return t;
		}

		///<summary> Constructs a new instance (with independent value) calling the construction constructors recursively along the inheritance chain, but does not cross-link reference fields (assigning these with names). Thus it must be followed by a call to _Init on the root object.
		///</summary>
		new public static NodeVectorOutput _constructor() {
			var t = _preConstructor();
			t._initialize();
			t._TriggerOnInit();
			return t;
		}

		///<summary> The post-allocation stage, ready to be initialized this just predefines members as well as variables for the default constructor. This function is generally not called explicitly except through the default constructor down the construction chain</summary>
		new public void _defaultAllocator() {
			base._defaultAllocator();
		}

		///<summary> The main constructor, that sets all variables to there initial values as given by the declarations. This function is generally not called explicitly except through a constructor call down the construction chain
		///Inherited fields are a responsibility of the Origin to preInitialize, that is all except constant fields, that may be overridden and are preInitialized by the inheritor.
		///The _preInitialize is always called when an instance is constructed, whether by constructor, by readConstructor or another constructor.
		///</summary>
		new public void _preInitialize() {
			base._preInitialize();
			// node is defined but null by default, so ReferenceNode evaluates to null and GetData
			// returns the vector unconverted.
			this._node = null;
			this._nodeFn = null;
			// Marked undefined first so that _initialize can tell whether anything else assigned a
			// binding.
			this._referenceNodeFn = _undefinedFn_referenceNode;

		}

		///<summary> Should not be called explicitly except through a constructor call down the construction chain
		///</summary>
		new public void _initialize() {
			// The default binding is installed only when nothing else set referenceNode; it is
			// evaluated lazily, so later changes to Node are seen.
			if (_referenceNodeFn == _undefinedFn_referenceNode) { _referenceNodeFn = (() => {return this.Node;}); }
			base._initialize();
			#pragma warning disable 162
			#pragma warning restore 162
	
		}
		new public static Brick.Scene.Node _undefinedFn_node() {
			throw new System.Exception("Signal.NodeVectorOutput.node is undefined");
		}
		new public static Brick.Scene.Node _undefinedFn_referenceNode() {
			throw new System.Exception("Signal.NodeVectorOutput.referenceNode is undefined");
		}
		///<summary> It recursively calls _TriggerOnInit on all dynamic instance descendants and then OnInit.</summary>
		public override void _TriggerOnInit() {
			if (_initialized == true) {return;}
			_initialized = true;
			// Both evaluated nodes are initialized before this object's own OnInit, so OnInit can
			// rely on them.
			if (this._node != null) {this._node._TriggerOnInit();}
			if (this._referenceNode != null) {this._referenceNode._TriggerOnInit();}
			base._TriggerDynamicChildrenOnInit();
			OnInit();
		}
		new public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.NodeVectorOutput"), null);
		private static bool _isRegistered = false;
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("NodeVectorOutput", "NodeVectorOutput", typeof(NodeVectorOutput), ModelPath, _initModel); }

	}

}
