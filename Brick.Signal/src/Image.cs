/*
 * Stores an image's raw bytes and pixel encoding, and registers a runtime model type for it with
 * two integer attributes, width and height. The static ModelType accessor registers the type with
 * the module once and builds its description on first use. The factories then allocate an
 * instance, attach the type's default model value, install placeholder functions for width and
 * height, and fire the init hook. Width and Height are each read either from a stored value or
 * from an evaluation function that is guarded against circular evaluation.
 */
#pragma warning disable CS0109
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Diagnostics;
using Serilog;
using Brick;

namespace Brick.Signal
{
  public partial class Image : Object, global::Brick.Signal.IImage
  {
    public byte[] Data;
    public EncodingType Encoding;

    public uint BytesPerPixel
    {
      get
      {
        // Only two encodings are mapped: Mono16 gives 2 bytes per pixel and RGB24 gives 3. Any
        // other enum value throws rather than returning a size.
        if (Encoding == EncodingType.Mono16)
          return 2;
        if (Encoding == EncodingType.RGB24)
          return 3;
        throw new BrickException($"Unknown encoding type for {this}: Encoding");
      }
    }

    public new object this[string name] {get{return base[name];} set{base[name]=value;}}


    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override global::Brick.Type _ModelType {get {return global::Brick.Signal.Image.ModelType;}}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override global::Brick.TypePath _ModelPath {get {return global::Brick.Signal.Image.ModelPath;}}

    /// <summary>
    /// Goes through the model type rather than a C# constructor, so the type is registered and
    /// initialized before the instance is made. The cast yields null if CreateInstance returns
    /// something other than an Image.
    /// </summary>
    public static new global::Brick.Signal.Image Create()
    {
      return global::Brick.Signal.Image.ModelType.CreateInstance() as global::Brick.Signal.Image;
    }

    public static new global::Brick.TypePath ModelPath = new TypePath(Path.Unsafe("Signal.Image"), null);

    public enum EncodingType
    {
      Mono16 = 0,
      RGB24 = 1,
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static global::Brick.Type _modelType;
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static new global::Brick.Type ModelType
    {
      get
      {
        // The model is registered before its load state is read; _initModel runs only while the
        // type is still Uninitialized.
        registerModel();
        if (_modelType.LoadState == Brick.LoadState.Uninitialized)
          _initModel((global::Brick.EntityType)_modelType);
        return _modelType;
      }
    }

    static void _initModel(global::Brick.EntityType t)
    {
      t.lDebug("Register compiled model");
      // Marked Loading during setup and Loaded only at the end, so a half-built type is
      // never reported as Loaded.
      t.LoadState = Brick.LoadState.Loading;

      t.Doc = "A datatype representing an image";


      // Each hook is found by name through reflection, with static binding flags for the two
      // factories and instance flags for the two initializers. Renaming any of these four methods
      // leaves its hook null.
      t.CompiledConstructor = typeof(global::Brick.Signal.Image).GetMethod(name:"_constructor", bindingAttr:BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic);
      t.CompiledPreConstructor = typeof(global::Brick.Signal.Image).GetMethod(name:"_preConstructor", bindingAttr:BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic);
      t.CompiledPreInitializer = typeof(global::Brick.Signal.Image).GetMethod(name:"_preInitialize", bindingAttr:BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic);
      t.CompiledInitializer = typeof(global::Brick.Signal.Image).GetMethod(name:"_initialize", bindingAttr:BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic);
      
      // The default value is built by _constructor, both directly and through a LINQ expression
      // that calls the same method.
      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
      

      
      {
        var a = new Attribute();
        a.Name = Name.Unsafe("width");
        a.Type = _Int.ModelType;
        
        // Kept in the static _ModelAttributes so the Width setter can name this attribute when it
        // raises an update event.
        _ModelAttributes.width = a;
        t.AddAttribute(a);
      }
      
      {
        var a = new Attribute();
        a.Name = Name.Unsafe("height");
        a.Type = _Int.ModelType;
        
        _ModelAttributes.height = a;
        t.AddAttribute(a);
      }
      

      t.LoadState = Brick.LoadState.Loaded;
    }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static ModelAttributes _ModelAttributes = new ModelAttributes();
      public class ModelAttributes
      {
        public global::Brick.Attribute width;
        public global::Brick.Attribute height;
      }

    private static bool _isRegistered=false;
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Image", "Image", typeof(Image), ModelPath, _initModel); }

    /// <summary>
    /// Width has two sources. When _widthFn is set, every read calls it and caches the result in
    /// _width. When it is null, _width is returned as stored.
    /// </summary>
    public global::System.Func<long> _widthFn;
    public long _width;
    public new long Width
    {
      get
      {
        if (_widthFn != null)
        {
          var _fn = _widthFn;
          // While the function runs, the slot holds the circular-evaluation sentinel, so a read of
          // Width from inside _fn reaches the sentinel instead of recursing. The finally block
          // restores _fn, so the next read evaluates it again.
          _widthFn = Object._circularEvaluationSentinel<long>;
          // A circular-evaluation error is rethrown tagged with this attribute's model value. The
          // caught error is kept as the inner error only when it already carries a value.
          try
          { _width = _fn(); }
          catch (global::Brick.CircularEvaluationException _ex)
          { var _ex2 = _ex.Value!=null? _ex: null; throw new global::Brick.CircularEvaluationException(this._widthModel, _ex2); }
          finally {_widthFn = _fn;}
        }
        return _width;
      }
      set
      {
        // Assigning a value drops any function, so later reads return this value until a new
        // function is installed.
        _widthFn = null;
        _width = value;
        this._triggerUpdateEvent(Image._ModelAttributes?.width);
      }
    }
    
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Brick.Value? _widthModel{get{return this._ModelValue?.LocateElement(Name.Unsafe("width"));}}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _widthIsDefault{get{return _widthModel==null || _widthModel.IsDefault;}}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _widthIsUndefined{get{return _widthFn==_undefinedFn_width;}}
    public global::System.Func<long> _heightFn;
    public long _height;
    public new long Height
    {
      get
      {
        if (_heightFn != null)
        {
          var _fn = _heightFn;
          _heightFn = Object._circularEvaluationSentinel<long>;
          try
          { _height = _fn(); }
          catch (global::Brick.CircularEvaluationException _ex)
          { var _ex2 = _ex.Value!=null? _ex: null; throw new global::Brick.CircularEvaluationException(this._heightModel, _ex2); }
          finally {_heightFn = _fn;}
        }
        return _height;
      }
      set
      {
        _heightFn = null;
        _height = value;
        this._triggerUpdateEvent(Image._ModelAttributes?.height);
      }
    }
    
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Brick.Value? _heightModel{get{return this._ModelValue?.LocateElement(Name.Unsafe("height"));}}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _heightIsDefault{get{return _heightModel==null || _heightModel.IsDefault;}}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _heightIsUndefined{get{return _heightFn==_undefinedFn_height;}}
    
    /// <summary>
    /// Allocates without running construction logic, shares the type's default model value, and
    /// installs the placeholders. _initialize and the init hook are left to the caller.
    /// </summary>
    public static new global::Brick.Signal.Image _preConstructor()
    {
      var _val = new global::Brick.Signal.Image(OnlyAllocate);
      _val._ModelValue = (global::Brick.EntityValue)ModelType.DefaultValue;
      _val._preInitialize();
      return _val;
    }

    public static new global::Brick.Signal.Image _constructor() {var _val = _preConstructor(); _val._initialize(); _val._TriggerOnInit(); return _val;}

    public new void _defaultAllocator()
    {
      base._defaultAllocator();
    }

    public new void _preInitialize()
    {
      base._preInitialize();
      // Until a value or function is set, reading Width or Height calls these placeholders and
      // throws.
      this._widthFn = _undefinedFn_width;
      this._heightFn = _undefinedFn_height;
    }
    public new void _initialize()
    {
      base._initialize();
    }

    public static long _undefinedFn_width(){throw new System.Exception("Signal.Image.width is undefined");}
    public static long _undefinedFn_height(){throw new System.Exception("Signal.Image.height is undefined");}

    public override void _TriggerOnInit()
    {
      // Runs at most once per instance. The flag is set before the hooks run, so a re-entrant call
      // returns at once.
      if (this._initialized)
        return;
      this._initialized=true;

      this._TriggerDynamicChildrenOnInit();

      
      OnInit();
    }

    public Image(Object._OnlyAllocate t) : base(t){}
    public Image() {}
  }
}
