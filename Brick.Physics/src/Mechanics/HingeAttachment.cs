using System;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;
using Brick.Math;
using Brick.Scene;

namespace Brick.Physics.Mechanics
{
  public partial class HingeAttachment : RotationFreeAttachment, IHingeAttachment
  {
    /// <summary>
    /// Creates a new instance.
    /// </summary>
    [DebuggerHidden]
    public static new HingeAttachment Create ()
    {
      return ModelType.CreateInstance() as HingeAttachment;
    }
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    static Type _modelType = null;
    
    /// <summary>
    /// Gets the model type.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static new Type ModelType
    {
      [DebuggerStepThrough]
      get
      {
        registerModel();
        // Registration runs once per process: the first access fills the type's fields, and later
        // accesses find a state other than Uninitialized and return the cached type.
        if (_modelType.LoadState == LoadState.Uninitialized)
        {
          _initModel(_modelType as EntityType);
        }
        return _modelType;
      }
    }
    
    /// <summary>
    /// The TypePath instance of the model type.
    /// </summary>
    public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.HingeAttachment"), null);
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override Type _ModelType
    {
      [DebuggerStepThrough]
      get { return ModelType; }
    }
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath
    {
      [DebuggerStepThrough]
      get { return ModelPath; }
    }

    
    /// <summary>
    /// Provides the model attributes for the <see cref="Brick.Physics.Mechanics.HingeAttachment">model</see>.
    /// </summary>
    public new class ModelAttributes
      : RotationFreeAttachment.ModelAttributes
    {
      public ModelAttributes ()
      {
      }
    }
    
    /// <summary>
    /// Built-in static instance of the model attributes provider for the <see cref="Brick.Physics.Mechanics.HingeAttachment">model</see>.
    /// Provdes model key providers for binding arguments to this model.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static new ModelAttributes _ModelAttributes = new ModelAttributes();

    static bool _isRegistered = false;
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.HingeAttachment", "HingeAttachment", typeof(HingeAttachment), ModelPath, _initModel); }
    private static void _initModel (EntityType t)
    {
      t.lDebug("Register compiled model");

      // Loading is set before the fields are filled, so a nested ModelType access during
      // registration does not start a second _initModel on the same type.
      t.LoadState = LoadState.Loading;
      t.Doc = "Attachments that indicates the use of a Hinge constraint";
      
      // Set origin and instance constructors
      t.Origin = RotationFreeAttachment.ModelType as EntityType;

      // Each lookup binds by name; a missing or renamed method leaves the field null without any
      // error here.
      t.CompiledConstructor = typeof(HingeAttachment).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
      t.CompiledPreConstructor = typeof(HingeAttachment).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
      t.CompiledPreInitializer = typeof(HingeAttachment).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
      t.CompiledInitializer = typeof(HingeAttachment).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);

      // Create the default value
      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
      // The default value chains to the parent's default value, so keys not set below resolve
      // through RotationFreeAttachment's default.
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);

      Value connectTypeValue = _String.ModelType.CreateValue();
      connectTypeValue.Val = "Hinge";
      connectTypeValue.Name = Brick.Name.Unsafe("connectType");
      // Overrides the inherited connectType on the default value only; instances get the same
      // value again in _preInitialize.
      t.DefaultValue.Set(Brick.Name.Unsafe("connectType"), connectTypeValue);
      
      // Register model
      t.LoadState = LoadState.Loaded;
    }

    /// <summary>
    /// Native constructor of the asset. Allocates the instance with the
    /// model's default value and calls _preInitialize() on it before it is
    /// initialized.
    /// </summary>
    public static HingeAttachment _preConstructor ()
    {
      // OnlyAllocate skips the normal constructor path, so the instance's state comes only from
      // the default value and _preInitialize.
      HingeAttachment instance = new HingeAttachment(OnlyAllocate){
        _ModelValue = (EntityValue)ModelType.DefaultValue
      };
      instance._preInitialize();
      return instance;
    }

    public static HingeAttachment _constructor ()
    {
      // Order matters: pre-initialize, then initialize, then the OnInit trigger, so handlers see a
      // fully initialized instance.
      HingeAttachment instance = _preConstructor();
      instance._initialize();
      instance._TriggerOnInit();
      return instance;
    }
    
    public void _defaultAllocator ()
    {
      base._defaultAllocator();
    }
    
    public void _preInitialize ()
    {
      base._preInitialize();
      // Clearing _connectTypeFn keeps the fixed "Hinge" value from being replaced by an inherited
      // computed value.
      _connectType = "Hinge";
      _connectTypeFn = null;
    }
      
    public void _initialize ()
    {
      base._initialize();
    }

    public override void _TriggerOnInit ()
    {
      // The flag makes the trigger idempotent; repeated calls, including those from parents
      // walking their children, fire OnInit only once.
      if (_initialized)
      {
        return;
      }

      _initialized = true;
      // Transforms are triggered before dynamic children and before this instance's OnInit, so
      // OnInit handlers see them already initialized.
      if (_transform != null)
      {
        _transform._TriggerOnInit();
      }
      if (_localTransform != null)
      {
        _localTransform._TriggerOnInit();
      }
      
      _TriggerDynamicChildrenOnInit();
      OnInit();
    }

    public HingeAttachment (Object._OnlyAllocate a) : base(a) {}
    public HingeAttachment () : base()
    {
    }
    
    [DebuggerHidden]
    public new object this[string name]
    {
      get { return base[name]; }
      set { base[name] = value; }
    }
  }
}
