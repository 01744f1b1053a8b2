/*
 * Registers the generic Signal type, which is the origin of the Input and Output models, and
 * builds its model on the first read of ModelType. The model gets a generic parameter T,
 * SignalBase as its origin, and reflection handles for the hooks of Signal<>. _Signal<T> caches
 * the closed instance for each T and builds the matching type path.
 */
using Brick;
using ModelType = Brick.Type;
namespace Brick.Signal {
	
	public static partial class _Signal {

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static Brick.Type _modelType;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static Brick.Type ModelType {
			get {
				registerModel();

				//If model is registered, but not initialized, initialize it
				if (_modelType.LoadState == LoadState.Uninitialized) {
					_initModel((EntityType)_modelType);
				}
				return _modelType;
			}
		}
		
		private static void _initModel(EntityType t) 
		{
			t.lDebug("Register compiled model");
			// Loading is set first, so a nested read of ModelType during the steps below finds the
			// type no longer Uninitialized and does not initialize it twice.
			t.LoadState = LoadState.Loading;
			t.Doc = "";
			t.AddGenericParameter(new GenericParameter(Name.Unsafe("T")));
			// SignalBase.ModelType is read here, so the SignalBase model is obtained before it is
			// used as this model's origin.
			t.Origin = (EntityType)SignalBase.ModelType;
			t.CompiledConstructor = typeof(Signal<>).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
			t.CompiledPreConstructor = typeof(Signal<>).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
			t.CompiledPreInitializer = typeof(Signal<>).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
			t.CompiledInitializer = typeof(Signal<>).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
			t.LoadState = LoadState.Loaded;
		}

		/// <summary>
		/// The root path Signal, which the Input and Output paths extend as Signal.Input and
		/// Signal.Output.
		/// </summary>
		public static TypePath ModelPath = new TypePath( Brick.Path.Unsafe("Signal") );

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static ModelAttributes _ModelAttributes = new ModelAttributes();

		private static bool _isRegistered =
			false;
		/// <summary>
		/// The registry call receives the open type Signal&lt;&gt; and _initModel as a callback.
		/// </summary>
		internal static void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Signal", "Signal", typeof(Signal<>), ModelPath, _initModel); }

		public class ModelAttributes : SignalBase.ModelAttributes {
		}
	}

	public static class _Signal<T> {
		private static ModelType _modelType;
		public static ModelType ModelType {
			get {
				// Null until the first read; after that, the stored instance is returned without
				// asking the registry again.
				if (_Signal<T>._modelType == null)
					_Signal<T>._modelType = _Signal.ModelType.GetGenericInstance( new Brick.Type[] { Brick.Type.FromRuntimeType<T>() } );
				return _Signal<T>._modelType;
			}
		}
		
		/// <summary>
		/// Uses the root path plus one argument, the type path that Brick derives from T.
		/// </summary>
		public static TypePath ModelPath = new TypePath ( _Signal.ModelPath.Path,
			new TypePath[] {
				Brick.Type.FromRuntimeType<T>().TypePath
			});


	}
}
