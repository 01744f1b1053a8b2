using System;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Reflection.Emit;
using System.Linq.Expressions;
using System.Linq;
using System.IO;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using System.Diagnostics;
using Static = System.Runtime.CompilerServices.MethodImplAttribute;

namespace Brick.Physics
{
  public partial class Geometry
  {
    public partial class Trimesh : Physics.Geometry, ITrimesh
    {
      /// <summary>
      /// Cached compiled model; read only through ModelType, which registers it and initializes it
      /// once.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] private static Type _modelType;
      public static TypePath ModelPath = new TypePath( Path.Unsafe("Physics.Geometry.Trimesh"));
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public static new ModelAttributes _ModelAttributes = new ModelAttributes();
      private static bool _isRegistered = false;
      internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Geometry", "Trimesh", typeof(Trimesh), ModelPath, _initModel, isDefault: false); }

      /// <summary>
      /// Allocation-only constructor: fields are left unset until _preInitialize runs.
      /// </summary>
      public Trimesh(Object._OnlyAllocate onlyAllocate) : base(onlyAllocate)
      {
      }

      public Trimesh()
      {
      }

      /// <summary>
      /// Indexer : getField this[name]
      /// </summary>
      public new object this[string name]
      {
        get { return base[name]; }
        set { base[name] = value; }
      }

      public TimeSpan MeshReadTime, MeshWriteTime;
      public Task<Trimesh> InitTask;

      public partial class ModelAttributes : Physics.Geometry.ModelAttributes
      {
        /// <summary>
        /// Filepath relative to the scene folder
        /// </summary>
        public Attribute filepath;

        /// <summary>
        /// Scale of each axis
        /// </summary>
        public Attribute scale;
      }

      /// <summary>
      /// GetModelCache : getter for <see cref="ModelType"/> property.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType { get { return ModelType; } }

      /// <summary>
      /// GetModelPath : getter for <see cref="ModelPath"/> property.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath { get { return ModelPath; } }

      /// <summary>
      /// Create a new instance of <see cref="Trimesh"/>.
      /// <br/>Reference: <see cref="Geometry.Trimesh._constructor"/>
      /// </summary>
      public static Trimesh Create()
      {
        // Goes through ModelType so the model is registered and initialized before an instance is
        // created.
        return ModelType.CreateInstance() as Trimesh;
      }

      /// <summary>
      /// Return the already initialized compiled model.
      /// If model is not initialized, then initialize compiled model.
      /// <br/>Reference: <see cref="Geometry.Trimesh._initModel"/>
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public static Type ModelType { get { registerModel(); if(_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType); return _modelType; } }

      /// <summary>
      /// Initialize the current entity model
      /// </summary>
      private static void _initModel(EntityType t)
      {
        // Fills in the compiled model: constructor hooks, default value, and the filepath and
        // scale attributes.
        t.lDebug("Register compiled model");

        // Marked Loaded before the attributes are added, so a re-entrant ModelType access does not
        // run _initModel again.
        t.LoadState = LoadState.Loading;
        t.Doc = "";

        // The base Geometry model is the origin, so inherited attributes and the default value
        // resolve through it.
        t.Origin = (EntityType)Physics.Geometry.ModelType;

        // The hooks are looked up by name, so renaming _constructor, _preConstructor,
        // _preInitialize or _initialize breaks registration.
        t.CompiledConstructor = typeof(Trimesh).GetMethod("_constructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
        t.CompiledPreConstructor = typeof(Trimesh).GetMethod("_preConstructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
        t.CompiledPreInitializer = typeof(Trimesh).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
        t.CompiledInitializer = typeof(Trimesh).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);

        t.DefaultValue.ValFn = _constructor;
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        t.DefaultValue.LinqDataInitializer = Expression.Call( t.CompiledConstructor);

        // Filepath relative to the scene folder
        Attribute filepath = new Attribute {
          Name = Brick.Name.Unsafe("filepath"),
          Type = _String.ModelType,
        };
        // The static attribute handle is what the setters pass to _triggerUpdateEvent.
        _ModelAttributes.filepath = filepath;
        // filepath defaults to a typed Null, which matches _preInitialize setting _filepath to
        // null.
        filepath.Value = new Null(_String.ModelType);
        filepath.Value.Name = Brick.Name.Unsafe("filepath");
        t.AddAttribute(filepath);

        // Scale of each axis
        Attribute scale = new Attribute {
          Name = Brick.Name.Unsafe("scale"),
          Type = _Real.ModelType,
        };
        _ModelAttributes.scale = scale;
        // scale defaults to 1, the same value _preInitialize assigns to _scale.
        scale.Value = _Real.ModelType.CreateValue();
        scale.Value.Val = 1;
        scale.Value.Name = Brick.Name.Unsafe("scale");
        t.AddAttribute(scale);
        
        // Initialized is set only after both attributes are added.
        t.LoadState = LoadState.Loaded;
      }

      /// <summary>
      /// Filepath relative to the scene folder.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public string _filepath;
      /// <summary>
      /// Function : GetField filepath.
      /// Fields:
      /// - self : <see cref="Geometry.Trimesh"/>
      /// - _result : <see cref="_String"/>
      /// <br/>Filepath relative to the scene folder
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<string> _filepathFn;

      /// <summary>
      /// Filepath relative to the scene folder.
      /// </summary>
      public string Filepath
      {
        get
        {
          // With no getter function, the stored value is returned as is.
          if(_filepathFn==null)
            return _filepath;
          var __getter_fn__ = _filepathFn;
          // While the getter runs, the field's function is swapped for a sentinel, so a getter
          // that reads this same field hits the sentinel instead of recursing forever.
          _filepathFn = _circularEvaluationSentinel<string>;
          try {
            _filepath = __getter_fn__();
            return _filepath;
          } catch(CircularEvaluationException ex) {
           // Rethrown with this field's model value so the error names the attribute; the inner
           // exception is kept only when it carries a value.
           throw new CircularEvaluationException(_filepathModel, ex.Value!=null ? ex : null);
          } finally { 
            // The original getter is always restored, even when evaluation throws.
            _filepathFn = __getter_fn__;
          }
        }
        set
        {
          // Assigning drops any computed getter, so the plain value sticks from then on.
          _filepathFn=null;
          _filepath=value;
          _triggerUpdateEvent(_ModelAttributes?.filepath);
        }
      }

      /// <summary>
      /// Get model value regardless of whether it is default or not.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Value _filepathModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("filepath")); } }

      /// <summary>
      /// Return whether the field is using its default value.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _filepathIsDefault { get { return _filepathModel==null || _filepathModel.IsDefault; } }


      /// <summary>
      /// UndefinedFn : Return whether the field's value is undefined.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _filepathIsUndefined => _filepathFn == new Func<string>(_undefinedFn_filepath);

      /// <summary>
      /// Scale of each axis.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public double _scale;
      /// <summary>
      /// Function : GetField scale.
      /// Fields:
      /// - self : <see cref="Geometry.Trimesh"/>
      /// - _result : <see cref="_Real"/>
      /// <br/>Scale of each axis
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<double> _scaleFn;

      /// <summary>
      /// Scale of each axis.
      /// </summary>
      public double Scale
      {
        get
        {
          if(_scaleFn==null)
            return _scale;
          var __getter_fn__ = _scaleFn;
          // Same circular-evaluation guard as Filepath.
          _scaleFn = _circularEvaluationSentinel<double>;
          try {
            _scale = __getter_fn__();
            return _scale;
          } catch(CircularEvaluationException ex) {
           throw new CircularEvaluationException(_scaleModel, ex.Value!=null ? ex : null);
          } finally { 
            _scaleFn = __getter_fn__;
          }
        }
        set
        {
          // Assigning clears the getter so later reads return this value.
          _scaleFn=null;
          _scale=value;
          _triggerUpdateEvent(_ModelAttributes?.scale);
        }
      }

      /// <summary>
      /// Get model value regardless of whether it is default or not.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Value _scaleModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("scale")); } }

      /// <summary>
      /// Return whether the field is using its default value.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _scaleIsDefault { get { return _scaleModel==null || _scaleModel.IsDefault; } }


      /// <summary>
      /// UndefinedFn : Return whether the field's value is undefined.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _scaleIsUndefined => _scaleFn == new Func<double>(_undefinedFn_scale);


      /// <summary>
      /// Pre constructor.
      /// Initialize the current entity's class. Constructors are called from parent to derived.
      /// </summary>
      public static Trimesh _preConstructor()
      {
        // The model's default value is attached before _preInitialize so field defaults can be
        // resolved against it.
        var o = new Trimesh(Object.OnlyAllocate) {_ModelValue = (EntityValue)Geometry.Trimesh.ModelType.DefaultValue};
        o._preInitialize();
        return o;
      }

      /// <summary>
      /// Create a new instance of <see cref="Geometry.Trimesh"/>. Constructors are called from parent to derived.
      /// </summary>
      /// <returns><see cref="Geometry.Trimesh"/> : New instance of <see cref="Geometry.Trimesh"/>.</returns>
      [Static(256)]
      public static Trimesh _constructor()
      {
        // Order matters: allocate and pre-initialize, then initialize, then fire OnInit.
        var o = _preConstructor();
        o._initialize();
        o._TriggerOnInit();
        return o;
      }

      /// <summary>
      /// Allocate default value for attributes.
      /// </summary>
      public void _defaultAllocator()
      {
        base._defaultAllocator();
      }


      /// <summary>
      /// Allocate default value for attributes in <see cref="Geometry.Trimesh"/>  before constructors.
      /// </summary>
      public void _preInitialize()
      {
        base._preInitialize();
        _filepath = null;
        _filepathFn = null;
        // Matches the model default of 1 for scale.
        _scale = 1;
        _scaleFn = null;
      }

      /// <summary>
      /// Allocate default value for attributes in <see cref="Geometry.Trimesh"/>.
      /// </summary>
      public void _initialize()
      {
        base._initialize();
        
      }
      /// <summary>
      /// Initialization when filepath is undefined.
      /// </summary>
      public static new string _undefinedFn_filepath()
      {
        throw new Exception("Physics.Geometry.Trimesh.filepath is undefined");
      }

      /// <summary>
      /// Initialization when scale is undefined.
      /// </summary>
      public static new double _undefinedFn_scale()
      {
        throw new Exception("Physics.Geometry.Trimesh.scale is undefined");
      }

      /// <summary>
      /// TriggerOnInit.
      /// Trigger "OnInit" event
      /// </summary>
      [Static(256)]
      public override void _TriggerOnInit()
      {
        // Guard so that OnInit fires at most once per instance, even when it is reached through
        // several parents.
        if(_initialized)
          return;
        _initialized = true;
        
        // Child objects get their OnInit before this object's own OnInit runs.
        if(_transform!=null) _transform._TriggerOnInit();
        if(_localTransform!=null) _localTransform._TriggerOnInit();
        if(_material!=null) _material._TriggerOnInit();
        if(_renderMaterial!=null) _renderMaterial._TriggerOnInit();
        
       _TriggerDynamicChildrenOnInit();
       OnInit();
      }
    }
  }
}
