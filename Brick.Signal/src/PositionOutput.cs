/*
 * Publishes a scene node's world position as a Vec3 signal output. The first read of ModelType
 * registers the compiled type once, then fills in its model: the doc text, the Output<Vec3>
 * origin, the reflected construction methods, a default value and the "node" attribute. Building
 * an instance runs _preConstructor, then _initialize, then _TriggerOnInit. The node is held as a
 * cached field plus an optional producer function, and the function is re-run on every read.
 * GetData reads Node.Transform.Position on each call, so it always returns the node's current
 * position.
 */
using System;
using System.Diagnostics;
using Brick.Math;
using Brick.Physics;
using Brick.Scene;

namespace Brick.Signal
{
	public partial class PositionOutput : Output<Vec3>, IPositionOutput
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private static Type _modelType;

		public static PositionOutput Create() => ModelType.CreateInstance() as PositionOutput;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public new static Type ModelType {
			get {
				// registerModel must run first: it assigns _modelType, which is still null before
				// the first registration.
				registerModel();
				// The model is filled in only while it is still Uninitialized; once Loading or Loaded
				// it is returned as it stands.
				if (_modelType.LoadState == LoadState.Uninitialized) {
					_initModel((EntityType)_modelType);
				}

				return _modelType;
			}
		}

		private static new void _initModel(EntityType t)
		{
			t.lDebug("Register compiled model");
			// Loading is set before anything is filled in. A read of ModelType that re-enters
			// during the steps below then sees a state other than Uninitialized and does not start
			// a second fill.
			t.LoadState = LoadState.Loading;
			t.Doc = "Outputs the position of a node as a Vec3";
			// The origin is the generic Output model instantiated with Vec3's model, which matches
			// the Output<Vec3> base class.
			t.Origin = (EntityType)_Output.ModelType.GetGenericInstance(new Type[] { Vec3.ModelType });
			// These four methods are found by name through reflection, so renaming _constructor,
			// _preConstructor, _preInitialize or _initialize leaves the matching property null.
			t.CompiledConstructor =
				typeof(PositionOutput).GetMethod("_constructor",
					System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public |
					System.Reflection.BindingFlags.Static);
			t.CompiledPreConstructor =
				typeof(PositionOutput).GetMethod("_preConstructor",
					System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public |
					System.Reflection.BindingFlags.Static);
			t.CompiledPreInitializer =
				typeof(PositionOutput).GetMethod("_preInitialize",
					System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic |
					System.Reflection.BindingFlags.Public);
			t.CompiledInitializer =
				typeof(PositionOutput).GetMethod("_initialize",
					System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic |
					System.Reflection.BindingFlags.Public);
			// Both the default value's ValFn and its LINQ initializer call _constructor, so they
			// produce fully initialized instances.
			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.Origin = t.Origin.DefaultValue;
			t.DefaultValue.LinqDataInitializer =
				System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
			// The node attribute gets no default Value. _preInitialize points _nodeFn at
			// _undefinedFn_node, so reading Node before it is assigned throws.
			var nodeAttr = new Attribute {
				Name = Brick.Name.Unsafe("node"),
				Type = Brick.Scene.Node.ModelType
			};
			// The attribute is stored in the static _ModelAttributes as well, so the Node setter
			// can pass it to _triggerUpdateEvent.
			_ModelAttributes.node = nodeAttr;
			t.AddAttribute(nodeAttr);
			t.LoadState = LoadState.Loaded;
		}

		public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.PositionOutput"), null);

		/// <summary>Attribute meta data</summary>
		public class ModelAttributes : _Output.ModelAttributes
		{
			public Attribute node;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static new ModelAttributes _ModelAttributes = new();

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override Type _ModelType => ModelType;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath => ModelPath;
		private static bool _isRegistered = false;
		/// <summary>
		/// The flag is set before RegisterCompiledType is called, so the registration body runs
		/// once per process even if ModelType is read again while registration is under way.
		/// </summary>
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("PositionOutput", "PositionOutput", typeof(PositionOutput), ModelPath, _initModel); }

		public override Vec3 GetData() => Node.Transform.Position;

		public PositionOutput(Object._OnlyAllocate t) : base(t) { }

		public PositionOutput() { }

		public object this[string name] { get => base[name]; set => base[name] = value; }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Brick.Scene.Node _node;

		public Brick.Scene.Node Node {
			get {
				// With no producer function, the cached value is returned. Otherwise the function
				// is swapped for a sentinel while it runs, so a read of Node that re-enters during
				// its own evaluation hits the sentinel. A CircularEvaluationException with a
				// non-null Value is wrapped together with this attribute's model. The finally
				// block restores the function so that later reads evaluate it again.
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
				// Assigning a value clears the function, which fixes Node to this value. Listeners
				// are then notified with the node attribute's metadata.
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
		public Func<Brick.Scene.Node> _nodeFn;

		public static PositionOutput _preConstructor() {
			// The allocate-only constructor skips normal construction. The type's default value is
			// attached as the model value before _preInitialize runs.
			var t = new PositionOutput(OnlyAllocate) {
				_ModelValue = (EntityValue)ModelType.DefaultValue
			};
			t._preInitialize();
			return t;
		}

		public static PositionOutput _constructor()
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
			_nodeFn = _undefinedFn_node;
		}

		public new void _initialize()
		{
			base._initialize();
		}

		public static Brick.Scene.Node _undefinedFn_node()
		{
			throw new Exception("Signal.PositionOutput.node is undefined");
		}

		public override void _TriggerOnInit()
		{
			// The _initialized flag makes repeated calls no-ops. The node is initialized only when
			// it is already cached in _node: a node supplied only through _nodeFn that has not
			// been read yet is not initialized here. The node comes before the dynamic children
			// and OnInit.
			if (_initialized) return;
			_initialized = true;
			// Node must be initialized _TriggerOnInit() is called        
			if (!(_node is null)) _node._TriggerOnInit(); 
			_TriggerDynamicChildrenOnInit();
			OnInit();
		}
	}
}
