/*
 * Defines the abstract base for outputs that emit a single double, read as a position or an angle.
 * Like the concrete outputs, it registers a compiled model type once and fills in that model on
 * the first read of ModelType. The model gets the doc text, an origin of the generic Output model
 * over the real-number model, and the four reflected construction methods. It declares no
 * attributes and sets no default value. Its static _preConstructor and _constructor throw, so this
 * model cannot build instances itself. Only subclasses produce usable objects.
 */
using System;
using System.Diagnostics;
using Brick.Math;

namespace Brick.Signal
{
	/// <summary>Outputs a scalar position or angle</summary>
	public abstract partial class PositionScalarOutput : Output<double>, IPositionScalarOutput
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private static Type _modelType;

		public static PositionScalarOutput Create() => ModelType.CreateInstance() as PositionScalarOutput;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public new static Type ModelType {
			get {
				registerModel();
				// The model is filled in only during Uninitialized; a later read returns it without
				// change.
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
			// Meters and radians are the default units; a subclass may state other units.
			t.Doc = "Outputs a scalar position or angle. Unless a child class override, the unit is meters for position and radians for angle.";
			// The generic Output model is instantiated with the real-number model, which matches
			// the Output<double> base class.
			t.Origin = (EntityType)_Output.ModelType.GetGenericInstance(new Type[] { _Real.ModelType });
			// The reflected constructor and pre-constructor are the throwing stubs below, so
			// anything that calls them through this model gets the abstract-type exception.
			t.CompiledConstructor =
				typeof(PositionScalarOutput).GetMethod("_constructor",
					System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public |
					System.Reflection.BindingFlags.Static);
			t.CompiledPreConstructor =
				typeof(PositionScalarOutput).GetMethod("_preConstructor",
					System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public |
					System.Reflection.BindingFlags.Static);
			t.CompiledPreInitializer =
				typeof(PositionScalarOutput).GetMethod("_preInitialize",
					System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic |
					System.Reflection.BindingFlags.Public);
			t.CompiledInitializer =
				typeof(PositionScalarOutput).GetMethod("_initialize",
					System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic |
					System.Reflection.BindingFlags.Public);
			// Unlike the concrete outputs, this model's DefaultValue is never given a ValFn or an
			// initializer.
			t.LoadState = LoadState.Loaded;
		}

		public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.PositionScalarOutput"), null);

		/// <summary>Attribute meta data</summary>
		public class ModelAttributes : _Output.ModelAttributes
		{    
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
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("PositionScalarOutput", "PositionScalarOutput", typeof(PositionScalarOutput), ModelPath, _initModel); }
		
		public PositionScalarOutput(Object._OnlyAllocate t) : base(t) { }

		public PositionScalarOutput() { }
		
		public object this[string name] { get => base[name]; set => base[name] = value; }
		
		public static PositionScalarOutput _preConstructor()
		{
			// The class is abstract, so this stub exists only so that the reflection lookup in
			// _initModel finds a method. Calling it always throws.
			throw new Exception("Can not instantiate abstract type");
		}

		public static PositionScalarOutput _constructor()
		{
			throw new Exception("Can not instantiate abstract type");
		}

		public new void _defaultAllocator()	{
			base._defaultAllocator();
		}
		
		public new void _preInitialize()
		{
			base._preInitialize();
		}
      
		public new void _initialize()
		{
			base._initialize();
		}

		public override void _TriggerOnInit()
		{
			// With no attributes to initialize, only the dynamic children and then OnInit are run,
			// once.
			if (_initialized) return;
			_initialized = true;
			_TriggerDynamicChildrenOnInit();
			OnInit();
		}
	}
}
