/*
 * Registers the abstract model type for a signed force or torque input signal carried as a double.
 * The static ModelType getter registers the type once and initialises it with documentation, the
 * reflected construction hooks, and an origin of the generic Input model instantiated with Real.
 * Both `_preConstructor` and `_constructor` throw, so no instance of this model can be built from
 * it directly. Unlike the concrete types, `_initModel` sets no default value and no attributes, so
 * only derived models supply those.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

using Brick;
using Brick.Math;
using Brick.Physics;
using Brick.Scene;
namespace Brick.Signal{
  public abstract partial class ForceInput : Input<System.Double>, IForceInput{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Type _modelType;

    /// <summary>
    /// Allocation-only path for derived types' staged construction; it does no setup here.
    /// </summary>
    public ForceInput(Object._OnlyAllocate t) : base(t){
    }

    public ForceInput(){
    }

    new public object this[string name]{
      get{
        return base[name];
      }
      set{
        base[name] = value;
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override Type _ModelType{
      get{
        return ModelType;
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath{
      get{
        return ModelPath;
      }
    }

    new public static ForceInput Create(){
      // The underlying `_constructor` throws for this abstract model, so this can only succeed if
      // the registered type builds some other instance.
      return ModelType.CreateInstance() as ForceInput;
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    new public static Type ModelType{
      get{
        registerModel();
        // Initialisation runs only while the type is still Uninitialized; `_initModel` moves it to
        // Loading at once, which stops a nested read from repeating it.
        if(_modelType.LoadState == LoadState.Uninitialized){
          _initModel((EntityType)_modelType);
        }
        return _modelType;
      }
    }

    private static void _initModel(EntityType t){
      t.lDebug("Register compiled model");
      t.LoadState = LoadState.Loading;
      t.Doc = "Sets the (signed) input force Units are N for linear actuators, and Nm for rotational motors.";
      // Reading the Input and Real model types here registers them as a side effect before this
      // type is marked Loaded.
      t.Origin = (EntityType)_Input.ModelType.GetGenericInstance(new Type[]{ _Real.ModelType });
      // The hooks are looked up by method name, so renaming any of them makes GetMethod return
      // null.
      t.CompiledConstructor = typeof(ForceInput).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
      t.CompiledPreConstructor = typeof(ForceInput).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
      t.CompiledPreInitializer = typeof(ForceInput).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
      t.CompiledInitializer = typeof(ForceInput).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
      t.LoadState = LoadState.Loaded;
    }

    new public static ForceInput _preConstructor(){
      // Registered as CompiledPreConstructor, so construction through the model fails here.
      throw new System.Exception("Can not instantiate abstract type");
    }

    new public static ForceInput _constructor(){
      throw new System.Exception("Can not instantiate abstract type");
    }

    new public void _defaultAllocator(){
      base._defaultAllocator();
    }

    new public void _preInitialize(){
      base._preInitialize();
    }

    new public void _initialize(){
      base._initialize();
    }

    public override void _TriggerOnInit(){
      // Runs at most once per instance, guarded by `_initialized`.
      if(_initialized){
        return;
      }
      _initialized = true;
      base._TriggerDynamicChildrenOnInit();
      OnInit();
    }

    new public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.ForceInput"), null);
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    new public static ForceInput.ModelAttributes _ModelAttributes = new ForceInput.ModelAttributes();
    private static bool _isRegistered = false;
    /// <summary>
    /// The static flag makes later calls no-ops; `_initModel` is handed to the module as the type's
    /// init callback.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("ForceInput", "ForceInput", typeof(ForceInput), ModelPath, _initModel); }

    /// <summary>
    /// Type for storing information about ForceInput
    /// </summary>
    new public class ModelAttributes:_Input.ModelAttributes{
    }
  }
}
