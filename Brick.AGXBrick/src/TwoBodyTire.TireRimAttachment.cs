/*
 * Builds the attachment type used on both sides of the tire-rim joint: a RigidBodyAttachment that
 * adds no attributes of its own. ModelType registers it once, and _initModel records an empty doc,
 * RigidBodyAttachment as origin, the reflected lifecycle methods and _constructor as the default
 * factory. Its pre-initialize and initialize steps only call the base, and _TriggerOnInit fires
 * the transform parts before OnInit. The rim body, tire body, connector and tire component all
 * type their attachment attributes with it.
 */
using System;
using System.Reflection;
using System.Linq.Expressions;

using Brick;
using Brick.Math;
using Brick.Physics;
using Brick.Physics.Mechanics;
using Brick.Scene;
using Brick.Signal;
using Brick.Visual;

namespace Brick.AGXBrick
{
  public partial class TwoBodyTire
  {
    public partial class TireRimAttachment : RigidBodyAttachment, TwoBodyTire.ITireRimAttachment
    {
      #region MODEL

      /// <summary>
      /// Null until registerModel stores the registration result.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      private new static Type _modelType;
      public static TypePath ModelPath = new TypePath(Path.Unsafe("AGXBrick.TwoBodyTire.TireRimAttachment"), null);
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public new static TwoBodyTire.TireRimAttachment.ModelAttributes _ModelAttributes = new TwoBodyTire.TireRimAttachment.ModelAttributes();
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public new static Type ModelType
      {
        // Registers once, then builds the description only while LoadState is Uninitialized. The
        // Loading state set by _initModel stops a nested read from rebuilding it.
        get
        {
          registerModel();
          if (_modelType.LoadState == LoadState.Uninitialized)
            _initModel((EntityType)_modelType);
          return _modelType;
        }
      }
      /// <summary>
      /// Empty because _initModel adds no attributes for this type.
      /// </summary>
      public new class ModelAttributes : RigidBodyAttachment.ModelAttributes
      {
      }
      /// <summary>
      /// Set by the first registerModel call so the type is registered once.
      /// </summary>
      private static bool _isRegistered = false;
      internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("TwoBodyTire", "TireRimAttachment", typeof(TwoBodyTire.TireRimAttachment), ModelPath, _initModel, isDefault: false); }
      /// <summary>
      /// Adds no attribute, so everything an instance carries comes from RigidBodyAttachment.
      /// LoadState goes from Loading to Loaded around the build.
      /// </summary>
      private static void _initModel(EntityType t)
      {
        t.lDebug( "Register compiled model" );
        t.LoadState = LoadState.Loading;
        
        t.Doc = @"";

        t.Origin = (EntityType)RigidBodyAttachment.ModelType;

        t.CompiledConstructor = typeof(TwoBodyTire.TireRimAttachment).GetMethod("_constructor", System.Reflection.BindingFlags.Static
          | System.Reflection.BindingFlags.Public
          | System.Reflection.BindingFlags.NonPublic);
        t.CompiledPreConstructor = typeof(TwoBodyTire.TireRimAttachment).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static
          | System.Reflection.BindingFlags.Public
          | System.Reflection.BindingFlags.NonPublic);
        t.CompiledPreInitializer = typeof(TwoBodyTire.TireRimAttachment).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance
          | System.Reflection.BindingFlags.Public
          | System.Reflection.BindingFlags.NonPublic);
        t.CompiledInitializer = typeof(TwoBodyTire.TireRimAttachment).GetMethod("_initialize", System.Reflection.BindingFlags.Instance
          | System.Reflection.BindingFlags.Public
          | System.Reflection.BindingFlags.NonPublic);
        
        // The type's default value is produced by _constructor, directly and through a LINQ call
        // to the same method.
        t.DefaultValue.ValFn = _constructor;
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
        t.LoadState = LoadState.Loaded;
      }
      #endregion

      #region MODULE

      #region TYPE

      #endregion

      #region ATTRIBUTE
      #endregion

      #region FUNCTION

      #endregion

      #region ROUTINE

      #endregion

      #region RULE

      #endregion

      #region EVENT

      #endregion

      #region FUNCTOR

      #endregion

      #region INITIALIZER

      #endregion

      #region CONNECTION

      #endregion
      #endregion

      #region INSTANCE

      #region Constructors

      /// <summary>
      /// Allocation-only constructor used by _preConstructor.
      /// </summary>
      public TireRimAttachment(_OnlyAllocate a) : base(a) { }
      public TireRimAttachment() : base() { }
      public new static TwoBodyTire.TireRimAttachment Create()
      {
        return ModelType.CreateInstance() as TwoBodyTire.TireRimAttachment;
      }

      #endregion

      #region Properties

      /// <summary>
      /// All names go to the base indexer.
      /// </summary>
      public new object this[string name]
      {
        get
        {
          switch (name)
          {
            default: return base[name];
          }
        }
        set
        {
          switch (name)
          {
            default: base[name] = value; return;
          }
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
      #endregion

      #region _PreConstructor/_Constructor/Initializers

      /// <summary>
      /// The owners' default builders call this and then _initialize, but leave _TriggerOnInit to
      /// the owner's own hook.
      /// </summary>
      public new static TwoBodyTire.TireRimAttachment _preConstructor()
      {
        var inst = new TwoBodyTire.TireRimAttachment(OnlyAllocate);
        inst._ModelValue = (EntityValue)ModelType.DefaultValue;
        inst._preInitialize();
        return inst;
      }
      public new static TwoBodyTire.TireRimAttachment _constructor()
      {
        var o = _preConstructor();
        o._initialize();
        o._TriggerOnInit();
        return o;
      }
      public new void _defaultAllocator()
      {
        base._defaultAllocator();
      }
      /// <summary>
      /// Only runs the base. It is still declared here because _initModel looks up _preInitialize
      /// on this class by name.
      /// </summary>
      public new void _preInitialize()
      {
        base._preInitialize();
      }
      /// <summary>
      /// Only runs the base. _initModel looks it up by name on this class as the compiled
      /// initializer.
      /// </summary>
      public new void _initialize()
      {
		  base._initialize();
      }



    #endregion
      #endregion

      /// <summary>
      /// Runs once per instance. Only transform and local transform are fired, then dynamic
      /// children, then OnInit.
      /// </summary>
      public override void _TriggerOnInit()
      {
        if (_initialized)
          return;
        _initialized = true;

        if (_transform != null)
          _transform._TriggerOnInit();

        if (_localTransform != null)
          _localTransform._TriggerOnInit();

        _TriggerDynamicChildrenOnInit();
        
        this.OnInit();
      }
    }
  }
}
