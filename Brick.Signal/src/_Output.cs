/*
 * Gives the generic Output type its registry entry and lazily builds its model: one generic
 * parameter T, the Signal type as origin, and construction hooks taken from Output<>. _Output<T>
 * caches, separately for each T, the generic instance over T's Brick type, and holds the type path
 * that goes with it.
 */
using Brick;
using ModelType = Brick.Type;
namespace Brick.Signal {
	
	public static partial class _Output {

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static Brick.Type _modelType;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static Brick.Type ModelType {
			get {
				registerModel();

				//If model is registered, but not initialized, initialize it
				if (_modelType.LoadState == LoadState.Uninitialized) {
					// Runs only while the state is Uninitialized, and _initModel leaves the state
					// at Loaded, so the model is built once.
					_initModel((EntityType)_modelType);
				}
				return _modelType;
			}
		}
		
		private static void _initModel(EntityType t) 
		{
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;
			t.Doc = "A general, abstract output";
			t.AddGenericParameter(new GenericParameter(Name.Unsafe("T")));
			// Forces registration and initialization of the Signal model first, so that model is
			// loaded by now unless a load of it is already under way.
			t.Origin = (EntityType)_Signal.ModelType;
			// Hooks are looked up by name on Output<>; GetMethod returns null when no matching
			// method exists.
			t.CompiledConstructor = typeof(Output<>).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
			t.CompiledPreConstructor = typeof(Output<>).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
			t.CompiledPreInitializer = typeof(Output<>).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
			t.CompiledInitializer = typeof(Output<>).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
			t.LoadState = LoadState.Loaded;
		}

		public static TypePath ModelPath = new TypePath( Brick.Path.Unsafe("Signal.Output") );

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static ModelAttributes _ModelAttributes = new ModelAttributes();

		private static bool _isRegistered =
			false;
		/// <summary>
		/// Guarded by _isRegistered. The module Instance must already be set, as _BrickModule.Init
		/// does before it calls this method.
		/// </summary>
		internal static void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Output", "Output", typeof(Output<>), ModelPath, _initModel); }

		public class ModelAttributes : _Signal.ModelAttributes {
		}
	}

	public static class _Output<T> {
		private static ModelType _modelType;
		/// <summary>
		/// Lazily asks the open Output model for its instance over T's Brick type; each T gets its
		/// own cached value.
		/// </summary>
		public static ModelType ModelType {
			get {
				if (_Output<T>._modelType == null)
					_Output<T>._modelType = _Output.ModelType.GetGenericInstance( new Brick.Type[] { Brick.Type.FromRuntimeType<T>() } );
				return _Output<T>._modelType;
			}
		}
		
		/// <summary>
		/// For any T, this is the Signal.Output path with a single type argument, the Brick type
		/// path of T.
		/// </summary>
		public static TypePath ModelPath = new TypePath ( _Output.ModelPath.Path,
			new TypePath[] {
				Brick.Type.FromRuntimeType<T>().TypePath
			});


	}
}
