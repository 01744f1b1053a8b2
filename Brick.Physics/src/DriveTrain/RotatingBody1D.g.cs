#pragma warning disable

using Brick;
using Brick.Scene;
using Brick.Math;
using static Brick.Physics.MassProperties;

namespace Brick.Physics.DriveTrain
{
  public partial class RotatingBody1D : Body1D
  {
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public new static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.DriveTrain.RotatingBody1D"));
  
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    private static Type _modelType;
  
    public new class ModelAttributes : Body1D.ModelAttributes
    {
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public new static ModelAttributes _ModelAttributes = new ModelAttributes();
    
    private static bool _isRegistered = false;
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("DriveTrain.RotatingBody1D", "RotatingBody1D", typeof(RotatingBody1D), ModelPath, _initModel); }

    public RotatingBody1D(Object._OnlyAllocate a) : base(a)
    {
    }

    public RotatingBody1D()
    {
    }

    public new object this[string name]
    {
      get
      {
        return base[name];
      }
      set
      {
        base[name] = value;
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public override Type _ModelType
    {
      get
      {
        return ModelType;
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public override TypePath _ModelPath
    {
      get
      {
        return ModelPath;
      }
    }

    public new static RotatingBody1D Create()
    {
      return ModelType.CreateInstance() as RotatingBody1D;
    }
  
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    public new static Type ModelType
    {
      get
      {
        registerModel();
        if (_modelType.LoadState == LoadState.Uninitialized)
          _initModel((EntityType)_modelType);
        return _modelType;
      }
    }
    
    private static void _initModel(EntityType t)
    {
      t.lDebug("Register compiled model");
      t.LoadState = LoadState.Loading;
      
      t.Doc = "";
      t.Origin = (EntityType)Body1D.ModelType;
      t.CompiledConstructor = typeof(RotatingBody1D).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      t.CompiledPreConstructor = typeof(RotatingBody1D).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      t.CompiledPreInitializer = typeof(RotatingBody1D).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      t.CompiledInitializer = typeof(RotatingBody1D).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
      t.LoadState = LoadState.Loaded;
    }

    public static RotatingBody1D _preConstructor()
    {
      var _e = new RotatingBody1D(Object.OnlyAllocate) {_ModelValue = ModelType.DefaultValue as EntityValue};
      _e._preInitialize();
      return _e;
    }

    public static RotatingBody1D _constructor()
    {
      var _e = _preConstructor();
      _e._initialize();
      _e._TriggerOnInit();
      return _e;
    }

    public new void _defaultAllocator()
    {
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
      if (this._initialized)
        return;
      this._initialized = true;

      if (this._transform != null)
        this._transform._TriggerOnInit();

      if (this._localTransform != null)
        this._localTransform._TriggerOnInit();

      if (this._massProperties != null)
        this._massProperties._TriggerOnInit();

      if (this._kinematics != null)
        this._kinematics._TriggerOnInit();

      this._TriggerDynamicChildrenOnInit();
      this.OnInit();
    }
  }
}
