#pragma warning disable
using Brick.Math;
using Brick.Physics;
using Brick.Scene;
using Brick.Signal;
using _SignalBase = Brick.Signal.SignalBase;

namespace Brick.Signal {
	///<summary>A base output structure of type T  </summary>
	public abstract class Output<T>: Signal<T> , IOutput<T> {
		/// <summary>
		/// Every output reports itself as not an input, which separates the two signal directions.
		/// </summary>
		public override bool IsInput {get {return false;}}
		public Output(Object._OnlyAllocate t) : base(t) {}
		public Output() {}
		new public object this[string name] {
			get { return base[name]; }
			set { base[name] = value; }
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public override Type _ModelType {get {return _SignalBase.ModelType;}}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath {get {return ModelPath;}}
		///<summary> Return a new instance of this model.</summary>
		new public static Brick.Signal.Output<T> Create() {return _SignalBase.ModelType.CreateInstance() as Brick.Signal.Output<T>;}
		/// <summary>
		/// Attributes are shared through the non-generic _Output holder, so every Output of T sees
		/// the same attribute set.
		/// </summary>
		new public static _Output.ModelAttributes _ModelAttributes {get {return Brick.Signal._Output._ModelAttributes;}}
		new internal static void registerModel() {
			// The generic base is never registered by itself; subclasses register the concrete
			// model instead, and calling this throws.
			throw new System.Exception();
		}
		///<summary> Preconstructs a new instance (with independent value), but does not cross-link reference fields.
		///Constructed this way, objects behaves in most respects like the constructor, except _Init is not called.
		///This is typically used when this instance is part of a larger hierarchy of objects, all needing preconstruction before cross-linking.
		///When creating an entire object tree from scratch, see ObjectReader.
		///</summary>
		new public static Output<T> _preConstructor() {
			// Output is abstract, so both construction entry points throw; concrete subclasses
			// provide their own.
			throw new System.Exception("Can not instantiate abstract type");
		}

		///<summary> Constructs a new instance (with independent value) calling the construction constructors recursively along the inheritance chain, but does not cross-link reference fields (assigning these with names). Thus it must be followed by a call to _Init on the root object.
		///</summary>
		new public static Output<T> _constructor() {
			throw new System.Exception("Can not instantiate abstract type");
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

		}

		///<summary> Should not be called explicitly except through a constructor call down the construction chain
		///</summary>
		new public void _initialize() {
			base._initialize();
			#pragma warning disable 162
			#pragma warning restore 162
	
		}
		///<summary> It recursively calls _TriggerOnInit on all dynamic instance descendants and then OnInit.</summary>
		public override void _TriggerOnInit() {
			// Same idempotence guard as the subclasses; a subclass that sets _initialized first
			// stops this from running OnInit again.
			if (_initialized == true) {return;}
			_initialized = true;
			base._TriggerDynamicChildrenOnInit();
			OnInit();
		}
		new public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.Output"), null);
	}

}
