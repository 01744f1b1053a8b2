#pragma warning disable
using Brick.Math;
using Brick.Scene;

namespace Brick.Signal {
	///<summary> Outputs the orientation of a node as a Quat
	///</summary>
	public partial class OrientationOutput : Output<Brick.Math.Quat> , IOrientationOutput {
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		static Type _modelType = null;

		public override Brick.Math.Quat GetData() {
			// Returns the node's rotation from its transform, as held in the node's transform. An
			// unset node throws the undefined exception.
			return Node.Transform.Rotation;
		}

		public OrientationOutput(Object._OnlyAllocate t) : base(t) {}
		public OrientationOutput() {}
		new public object this[string name] {
			get { return base[name]; }
			set { base[name] = value; }
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public override Type _ModelType {get {return ModelType;}}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath {get {return ModelPath;}}
		///<summary> Return a new instance of this model.</summary>
		new public static OrientationOutput Create() {return ModelType.CreateInstance() as OrientationOutput;}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		new public static Type ModelType {get {
			registerModel();
			if (_modelType.LoadState == LoadState.Uninitialized) {_initModel ((EntityType)_modelType);}
			return _modelType;
		}}
		new private static void _initModel(EntityType t) {
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;
			t.Doc = "Outputs the orientation of a node as a Quat";
			// The parent model is the generic Output model instantiated for Quat, since this class
			// has no named non-generic parent.
			t.Origin = (EntityType)_Output.ModelType.GetGenericInstance(new Type[]{Brick.Math.Quat.ModelType});
			t.CompiledConstructor = typeof(Signal.OrientationOutput).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			t.CompiledPreConstructor = typeof(Signal.OrientationOutput).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			t.CompiledPreInitializer = typeof(Signal.OrientationOutput).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			t.CompiledInitializer = typeof(Signal.OrientationOutput).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope ;
			t.DefaultValue.Origin = t.Origin.DefaultValue;
			t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor) ;
			Attribute attribute;
			attribute = new Attribute();
			attribute.Name = Brick.Name.Unsafe("node");
			attribute.Type = Brick.Scene.Node.ModelType;
			// node has no default value, so each instance must assign it before GetData is used.
			_ModelAttributes.node = attribute;
			t.AddAttribute(attribute);
			t.LoadState = LoadState.Loaded;

		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		new public static ModelAttributes _ModelAttributes = new ModelAttributes();
		new public class ModelAttributes : _Output.ModelAttributes {
			public Attribute node;
			public ModelAttributes() : base() {}
		}
		public Brick.Scene.Node Node {
			get {
				if (_nodeFn == null) {return _node;}
				var fn = _nodeFn;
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
		///<summary> Preconstructs a new instance (with independent value), but does not cross-link reference fields.
		///Constructed this way, objects behaves in most respects like the constructor, except _Init is not called.
		///This is typically used when this instance is part of a larger hierarchy of objects, all needing preconstruction before cross-linking.
		///When creating an entire object tree from scratch, see ObjectReader.
		///</summary>
		new public static OrientationOutput _preConstructor() {
			var t = new OrientationOutput(Object.OnlyAllocate);
			t._ModelValue = (EntityValue)ModelType.DefaultValue;
			t._preInitialize();
			return t;
		}

		///<summary> Constructs a new instance (with independent value) calling the construction constructors recursively along the inheritance chain, but does not cross-link reference fields (assigning these with names). Thus it must be followed by a call to _Init on the root object.
		///</summary>
		new public static OrientationOutput _constructor() {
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
			// Reading Node before it is assigned throws an exception naming
			// Signal.OrientationOutput.node.
			this._nodeFn = _undefinedFn_node;

		}

		///<summary> Should not be called explicitly except through a constructor call down the construction chain
		///</summary>
		new public void _initialize() {
			base._initialize();
			#pragma warning disable 162
			#pragma warning restore 162
	
		}
		new public static Brick.Scene.Node _undefinedFn_node() {
			throw new System.Exception("Signal.OrientationOutput.node is undefined");
		}
		///<summary> It recursively calls _TriggerOnInit on all dynamic instance descendants and then OnInit.</summary>
		public override void _TriggerOnInit() {
			if (_initialized == true) {return;}
			_initialized = true;
			// Only a node already evaluated into the field is initialized; a pending binding is
			// left unevaluated.
			if (this._node != null) {this._node._TriggerOnInit();}
			base._TriggerDynamicChildrenOnInit();
			OnInit();
		}
		new public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.OrientationOutput"), null);
		private static bool _isRegistered = false;
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("OrientationOutput", "OrientationOutput", typeof(OrientationOutput), ModelPath, _initModel); }

	}

}
