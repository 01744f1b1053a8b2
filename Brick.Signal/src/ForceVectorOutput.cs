/*
 * Registers the model for a concrete vector output built on ConnectorVectorOutput; per its
 * documentation it reports the force vector of a connector. It adds no attributes or data logic of
 * its own, so its model mainly names the type, links its origin to the base model and supplies a
 * default value. The static ModelType getter registers the type once and initialises it on first
 * read. Instances come from `_constructor`, which allocates, binds the default model value,
 * pre-initialises, initialises and then fires OnInit, cascading first to the inherited connector
 * and reference rigid body fields when they are set.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

using Brick;
using Brick.Math;
using Brick.Physics;
using Brick.Scene;
namespace Brick.Signal{
  public partial class ForceVectorOutput : ConnectorVectorOutput, IForceVectorOutput{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Type _modelType;

    /// <summary>
    /// Allocation-only path used by `_preConstructor` so that setup runs through the staged hooks
    /// instead.
    /// </summary>
    public ForceVectorOutput(Object._OnlyAllocate t) : base(t){
    }

    public ForceVectorOutput(){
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

    new public static ForceVectorOutput Create(){
      // CreateInstance on the registered type; the `as` cast gives null if that returns a
      // different type.
      return ModelType.CreateInstance() as ForceVectorOutput;
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    new public static Type ModelType{
      get{
        registerModel();
        // `_initModel` sets Loading before doing anything else, so a nested read during setup does
        // not initialise the type again.
        if(_modelType.LoadState == LoadState.Uninitialized){
          _initModel((EntityType)_modelType);
        }
        return _modelType;
      }
    }

    private static void _initModel(EntityType t){
      t.lDebug("Register compiled model");
      t.LoadState = LoadState.Loading;
      t.Doc = "Outputs the force vector of an AttachmentPairConnector. onlyMainInteraction as true, will ignore the other interactions. onlyMainInteraction as false, will include the other interactions.";
      // Reading the base model here registers and initialises ConnectorVectorOutput first if it
      // has not been already.
      t.Origin = (EntityType)ConnectorVectorOutput.ModelType;
      // The hooks are found by name through reflection, so renaming them makes GetMethod return
      // null.
      t.CompiledConstructor = typeof(ForceVectorOutput).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
      t.CompiledPreConstructor = typeof(ForceVectorOutput).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
      t.CompiledPreInitializer = typeof(ForceVectorOutput).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
      t.CompiledInitializer = typeof(ForceVectorOutput).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
      // The default value is built by `_constructor`, so it is a complete, already-initialised
      // instance.
      t.DefaultValue.ValFn = new Func<object>(_constructor);
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      // Depends on CompiledConstructor having been assigned earlier in this method.
      t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
      t.LoadState = LoadState.Loaded;
    }

    new public static ForceVectorOutput _preConstructor(){
      // The model default value is attached during allocation, before `_preInitialize` runs.
      ForceVectorOutput t = new ForceVectorOutput(Object.OnlyAllocate){ _ModelValue = (EntityValue)ModelType.DefaultValue };
      t._preInitialize();
      return t;
    }

    new public static ForceVectorOutput _constructor(){
      // Order is pre-construct, initialise, then fire OnInit once.
      ForceVectorOutput t = _preConstructor();
      t._initialize();
      t._TriggerOnInit();
      return t;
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
      // The `_initialized` flag makes this run at most once per instance.
      if(_initialized){
        return;
      }
      _initialized = true;
      // Only non-null stored fields are cascaded to, and each child's own guard stops it from
      // running twice.
      if(_connector != null){
        _connector._TriggerOnInit();
      }
      if(_referenceRigidBody != null){
        _referenceRigidBody._TriggerOnInit();
      }
      base._TriggerDynamicChildrenOnInit();
      OnInit();
    }

    new public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.ForceVectorOutput"), null);
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    new public static ForceVectorOutput.ModelAttributes _ModelAttributes = new ForceVectorOutput.ModelAttributes();
    private static bool _isRegistered = false;
    /// <summary>
    /// The flag makes registration happen once; `_initModel` is passed as the type's init callback.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("ForceVectorOutput", "ForceVectorOutput", typeof(ForceVectorOutput), ModelPath, _initModel); }

    /// <summary>
    /// Type for storing information about ForceVectorOutput
    /// </summary>
    new public class ModelAttributes:ConnectorVectorOutput.ModelAttributes{
    }
  }
}
