/*
 * Ties the abstract VelocityScalarOutput class to the Brick type registry. registerModel registers
 * the class once under the path Signal.VelocityScalarOutput. The first read of ModelType then runs
 * _initModel, which fills in the doc text, sets the origin to the Output generic applied to Real,
 * and stores reflection handles for the construction hooks. The static construction hooks throw
 * because the class is abstract, while the instance hooks only forward to the base class.
 */
using System;
using Brick;
using Brick.Math;
namespace Brick.Signal {
	public abstract partial class VelocityScalarOutput
		: Output<double>, IVelocityScalarOutput {

		/// <summary>
		/// Set by registerModel and null until then, which is why ModelType calls registerModel
		/// before it reads this field.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static Brick.Type _modelType;

		public VelocityScalarOutput(Object._OnlyAllocate t) : base(t) {
		}

		public VelocityScalarOutput() {
		}

		public new object this[string name] {
			get {
				return base[name];
			}
			set {
				base[name] = value;
			}
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public override Brick.Type _ModelType {
			get {
				return ModelType;
			}
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath {
			get {
				return ModelPath;
			}
		}

		/// <summary>
		/// The as cast returns null rather than throwing when the created object is not a
		/// VelocityScalarOutput.
		/// </summary>
		public static VelocityScalarOutput Create() {
			return ModelType.CreateInstance() as VelocityScalarOutput;
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static Brick.Type ModelType {
			get {
				registerModel();

				//If model is registered, but not initialized, initialize it
				if (_modelType.LoadState == LoadState.Uninitialized) {
					// Runs only while the state is Uninitialized; _initModel sets it to Loading and
					// then Loaded, so a later read skips initialization.
					_initModel((EntityType)_modelType);
				}
				return _modelType;
			}
		}

		private static void _initModel(EntityType t) 
		{
			t.lDebug("Register compiled model");
			// Because the state is Loading during the calls below, a nested ModelType read of this
			// type does not start _initModel a second time.
			t.LoadState = LoadState.Loading;
			t.Doc = "Outputs a scalar velocity or angular velocity,  of for example a motor or shaft.  Unless a child class override, the unit is meters/sec for velocity and rad/sec anglar velocity.";
			// Reading _Output.ModelType registers and initializes the generic Output model first
			// if that has not happened yet.
			t.Origin = (EntityType)_Output.ModelType.GetGenericInstance(new Brick.Type[] { _Real.ModelType });
			// GetMethod finds each hook by name. The two constructor hooks are looked up with
			// static flags, and the two initializer hooks with instance flags.
			t.CompiledConstructor = typeof(VelocityScalarOutput).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
			t.CompiledPreConstructor = typeof(VelocityScalarOutput).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
			t.CompiledPreInitializer = typeof(VelocityScalarOutput).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
			t.CompiledInitializer = typeof(VelocityScalarOutput).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
			t.LoadState = LoadState.Loaded;
		}

		public static VelocityScalarOutput _preConstructor() {
			throw new System.Exception("Can not instantiate abstract type");
		}
		public static VelocityScalarOutput _constructor() {
			throw new System.Exception("Can not instantiate abstract type");
		}
		public new void _defaultAllocator() {
			base._defaultAllocator();
		}

		public new void _preInitialize() {
			base._preInitialize();
		}

		public new void _initialize() {
			base._initialize();
		}

		/// <summary>
		/// The _initialized check makes repeated calls do nothing; dynamic children are notified
		/// before this object's own OnInit runs.
		/// </summary>
		public override void _TriggerOnInit() {
			if (_initialized) return;
			_initialized = true;
			base._TriggerDynamicChildrenOnInit();
			this.OnInit();
		}

		public static TypePath ModelPath = new TypePath( Path.Unsafe("Signal.VelocityScalarOutput") );

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static ModelAttributes _ModelAttributes = new ModelAttributes();

		private static bool _isRegistered =
			false;
		/// <summary>
		/// The flag is set before registering, so a repeated or nested call returns at once. The
		/// method needs _BrickModule.Instance, which Init assigns before it calls the registerModel
		/// methods.
		/// </summary>
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("VelocityScalarOutput", "VelocityScalarOutput", typeof(VelocityScalarOutput), ModelPath, _initModel); }

		public new class ModelAttributes : _Output.ModelAttributes {
		}


	}
}
