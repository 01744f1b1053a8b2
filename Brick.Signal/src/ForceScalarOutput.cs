/*
 * Registers the abstract model type for a scalar force or torque output carried as a double, which
 * concrete outputs use as their origin. The static ModelType getter registers the type once and,
 * while it is Uninitialized, runs `_initModel` to set its documentation, the reflected hooks, and
 * an origin of the generic Output model instantiated with Real. The construction hooks throw, so
 * instances only come from derived types, and no default value or attributes are set here.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

using Brick;
using Brick.Math;
using Brick.Physics;
using Brick.Scene;
namespace Brick.Signal{
  public abstract partial class ForceScalarOutput : Output< System.Double >, IForceScalarOutput{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Type _modelType;

    /// <summary>
    /// Chained to by derived allocation-only constructors, such as the engine torque output's.
    /// </summary>
    public ForceScalarOutput(Object._OnlyAllocate t) : base(t){
    }

    public ForceScalarOutput(){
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

    new public static ForceScalarOutput Create(){
      // The model's constructor throws, so this does not yield an instance of this abstract type.
      return ModelType.CreateInstance() as ForceScalarOutput;
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    new public static Type ModelType{
      get{
        registerModel();
        // `_initModel` sets Loading first, so a nested read during initialisation skips this
        // branch instead of starting again.
        if(_modelType.LoadState == LoadState.Uninitialized){
          _initModel((EntityType)_modelType);
        }
        return _modelType;
      }
    }

    private static void _initModel(EntityType t){
      t.lDebug("Register compiled model");
      t.LoadState = LoadState.Loading;
      t.Doc = "Outputs a scalar force or torque, of for example a motor or gear. The unit is N for force and Nm for torque";
      // Uses the generic Output model with a Real argument, which matches the double data type of
      // the C# base class.
      t.Origin = (EntityType)_Output.ModelType.GetGenericInstance(new Type[]{ _Real.ModelType });
      // Found by name through reflection, so each hook name must match a method on this class.
      t.CompiledConstructor = typeof(ForceScalarOutput).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
      t.CompiledPreConstructor = typeof(ForceScalarOutput).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
      t.CompiledPreInitializer = typeof(ForceScalarOutput).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
      t.CompiledInitializer = typeof(ForceScalarOutput).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
      t.LoadState = LoadState.Loaded;
    }

    new public static ForceScalarOutput _preConstructor(){
      // Registered as CompiledPreConstructor, so construction through the model fails here.
      throw new System.Exception("Can not instantiate abstract type");
    }

    new public static ForceScalarOutput _constructor(){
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
      // The guard makes repeated calls no-ops once the first call has set `_initialized`.
      if(_initialized){
        return;
      }
      _initialized = true;
      base._TriggerDynamicChildrenOnInit();
      OnInit();
    }

    new public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.ForceScalarOutput"), null);
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    new public static ForceScalarOutput.ModelAttributes _ModelAttributes = new ForceScalarOutput.ModelAttributes();
    private static bool _isRegistered = false;
    /// <summary>
    /// Registration happens once per process through the static flag, and the module receives
    /// `_initModel` as the callback.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("ForceScalarOutput", "ForceScalarOutput", typeof(ForceScalarOutput), ModelPath, _initModel); }

    /// <summary>
    /// Type for storing information about ForceScalarOutput
    /// </summary>
    new public class ModelAttributes:_Output.ModelAttributes{
    }
  }
}
