/*
 * Registers the generic Input type with the Signal module and builds its model on first use,
 * declaring one generic parameter T and taking the Signal type as its origin. _Input<T> then
 * caches, separately for each T, the instance of that generic model for T's Brick type, and holds
 * the matching type path.
 */
using Brick;
using ModelType = Brick.Type;
namespace Brick.Signal {
	
	public static partial class _Input {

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
			t.LoadState = LoadState.Loading;
			t.Doc = "A general, abstract input";
			// The generic parameter is declared before the origin and the hooks are set.
			t.AddGenericParameter(new GenericParameter(Name.Unsafe("T")));
			// Reading _Signal.ModelType registers and initializes the Signal model, and through it
			// SignalBase, before this model finishes loading.
			t.Origin = (EntityType)_Signal.ModelType;
			// The hooks are looked up on the open generic type Input<>, so they belong to that
			// type rather than to any closed Input<T>.
			t.CompiledConstructor = typeof(Input<>).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
			t.CompiledPreConstructor = typeof(Input<>).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
			t.CompiledPreInitializer = typeof(Input<>).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
			t.CompiledInitializer = typeof(Input<>).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
			t.LoadState = LoadState.Loaded;
		}

		public static TypePath ModelPath = new TypePath( Brick.Path.Unsafe("Signal.Input") );

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static ModelAttributes _ModelAttributes = new ModelAttributes();

		private static bool _isRegistered =
			false;
		internal static void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Input", "Input", typeof(Input<>), ModelPath, _initModel); }

		public class ModelAttributes : _Signal.ModelAttributes {
		}
	}

	/// <summary>
	/// Each closed _Input&lt;T&gt; has its own static fields, so each T caches its own model type.
	/// </summary>
	public static class _Input<T> {
		private static ModelType _modelType;
		public static ModelType ModelType {
			get {
				// Computed on first read and reused afterwards.
				if (_Input<T>._modelType == null)
					_Input<T>._modelType = _Input.ModelType.GetGenericInstance( new Brick.Type[] { Brick.Type.FromRuntimeType<T>() } );
				return _Input<T>._modelType;
			}
		}
		
		/// <summary>
		/// Built when _Input&lt;T&gt; is first used: the Signal.Input path with one argument, the
		/// type path of T's Brick type.
		/// </summary>
		public static TypePath ModelPath = new TypePath ( _Input.ModelPath.Path,
			new TypePath[] {
				Brick.Type.FromRuntimeType<T>().TypePath
			});


	}
}
