/*
 * Defines a scene node as a compiled Brick model with two string attributes, filepath and kind,
 * and registers that type once, when ModelType is first read. Building an instance runs
 * _preConstructor, which allocates it on the type's default value and runs _preInitialize, then
 * _initialize, then _TriggerOnInit. Each property either holds a plain value or a function; while
 * a function is set, every read calls it again, with a sentinel in place so that a nested read of
 * the same property does not re-enter it. Setters drop the function, store the value and raise an
 * update event.
 */
#pragma warning disable
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.ComponentModel;
using Brick;
using Math = System.Math;
using Type = Brick.Type;
using Attribute = Brick.Attribute;
using Model = Brick.Model;
using Object = Brick.Object;
namespace Brick.Simulation
{
/// <summary> SceneFile is a node that contains a child scene contained in a .scene file. </summary>
public partial class SceneFile : Brick.Physics.Component, ISceneFile
{
    /// <summary>
    /// Holds the last assigned or computed path; a non-null _filepathFn takes precedence over it on
    /// every read.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public System.String _filepath;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public System.Func<System.String> _filepathFn;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public System.String _kind;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public System.Func<System.String> _kindFn;

    public SceneFile(Object._OnlyAllocate b) : base(b) {}
    public SceneFile() {}
    /// <summary>
    /// Hides the base indexer without changing behaviour; both accessors only forward to base.
    /// </summary>
    public new object this[ string name] {
      get => base[name];

      set {
        base[name] = value;

      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override Type _ModelType => ModelType;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath => SceneFile.ModelPath;

    /// <summary>
    /// Reading ModelType here registers and initializes the type first if needed; the as cast
    /// yields null if CreateInstance returns some other object.
    /// </summary>
    public static SceneFile Create()
    {
        return SceneFile.ModelType.CreateInstance() as SceneFile;
    }

    public static TypePath ModelPath = new TypePath(Path.Unsafe("Simulation.SceneFile"), null);
    /// <summary>
    /// The _isRegistered flag makes registration happen once per process; _initModel is handed over
    /// so the module can fill in the attributes itself.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("SceneFile", "SceneFile", typeof(SceneFile), ModelPath, _initModel); }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Brick.Type _modelType;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static SceneFile.ModelAttributes _ModelAttributes = new SceneFile.ModelAttributes();
    private static System.Boolean _isRegistered = false;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Type ModelType 
    {
      get 
      {
        // Registration must run before the load state check, because _modelType is still null
        // until registerModel assigns it.
        registerModel();
        // The model is initialized only while its load state is still Uninitialized, so later reads return
        // the registered type without adding the attributes a second time.
        if (_modelType.LoadState is not LoadState.Uninitialized) { return _modelType; }
        _initModel((EntityType)_modelType);
        return _modelType;
      }
    }
    private static void _initModel(EntityType t)
    {
      t.lDebug("Register compiled model");
      // The state moves to Loading before attributes are added and to Loaded only at
      // the end, so a partly built type is never taken as finished.
      t.LoadState = LoadState.Loading;
      t.Doc = @"";
      // Links this type to the base component model so inherited attributes and defaults come from
      // there.
      t.Origin = (EntityType)Brick.Physics.Component.ModelType;
      // These four hooks are found by method name through reflection, so renaming _constructor,
      // _preConstructor, _preInitialize or _initialize leaves the matching field null.
      t.CompiledConstructor = typeof(SceneFile).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public);
      t.CompiledPreConstructor = typeof(SceneFile).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public);
      t.CompiledPreInitializer = typeof(SceneFile).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
      t.CompiledInitializer = typeof(SceneFile).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
      // The default value is produced by _constructor, both directly and through a LINQ expression
      // that calls the same method.
      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
      {
        // Unlike kind, filepath gets no default Value, which matches _preInitialize leaving it
        // undefined.
        var attr = new Brick.Attribute() { Name = Brick.Name.Unsafe("filepath"), Type = _String.ModelType };
        _ModelAttributes.filepath = attr;
        t.AddAttribute(attr);
      }
      {
        var attr = new Brick.Attribute() { Name = Brick.Name.Unsafe("kind"), Type = _String.ModelType };
        _ModelAttributes.kind = attr;
        // The empty-string default here mirrors the "" that _preInitialize stores in _kind.
        attr.Value = _String.ModelType.CreateValue();
        attr.Value.Val = "";
        attr.Value.Name = Brick.Name.Unsafe("kind");
        t.AddAttribute(attr);
      }
      t.LoadState = LoadState.Loaded;
    }
    public System.String Filepath
    {
      get
      {
        if (this._filepathFn is null) { return this._filepath; }
        var __fn = this._filepathFn;
        // If __fn reads Filepath again, that nested read calls the sentinel instead of recursing
        // into __fn.
        this._filepathFn = Object._circularEvaluationSentinel<System.String>;
        try
        {
          this._filepath = __fn();
        }
        catch (CircularEvaluationException __e)
        {
          // The rethrown exception carries this attribute's model value; the inner exception is
          // kept as its cause only when it has a non-null Value.
          CircularEvaluationException __e2 = (__e.Value != null ? __e : null);
          throw new CircularEvaluationException(this._filepathModel, __e2);
        }
        finally { this._filepathFn = __fn; }
        // The function is restored in finally, so the next read calls it again rather than reusing
        // this stored result.
        return this._filepath;
      }

      set
      {
        // Clearing the function first lets the assigned value win on later reads and also ends the
        // undefined state.
        this._filepathFn = null;
        this._filepath = value;
        this._triggerUpdateEvent(_ModelAttributes?.filepath);

      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _filepathModel => this._ModelValue?.LocateElement(Brick.Name.Unsafe("filepath"));
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Boolean _filepathIsDefault => this._filepathModel is null || this._filepathModel.IsDefault;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Boolean _filepathIsUndefined => this._filepathFn == (System.Func<System.String>) _undefinedFn_filepath;
    public System.String Kind
    {
      get
      {
        // Kind follows the same read, sentinel and restore pattern as Filepath, keyed to the kind
        // model value.
        if (this._kindFn is null) { return this._kind; }
        var __fn = this._kindFn;
        this._kindFn = Object._circularEvaluationSentinel<System.String>;
        try
        {
          this._kind = __fn();
        }
        catch (CircularEvaluationException __e)
        {
          CircularEvaluationException __e2 = (__e.Value != null ? __e : null);
          throw new CircularEvaluationException(this._kindModel, __e2);
        }
        finally { this._kindFn = __fn; }
        return this._kind;
      }

      set
      {
        this._kindFn = null;
        this._kind = value;
        this._triggerUpdateEvent(_ModelAttributes?.kind);

      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _kindModel => this._ModelValue?.LocateElement(Brick.Name.Unsafe("kind"));
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Boolean _kindIsDefault => this._kindModel is null || this._kindModel.IsDefault;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Boolean _kindIsUndefined => this._kindFn == (System.Func<System.String>) _undefinedFn_kind;
    public static SceneFile _preConstructor()
    {
      // Skips the normal constructor and starts from the registered type's default value.
      var o = new SceneFile(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
      o._preInitialize();
      return o;
    }

    public static SceneFile _constructor()
    {
      // The order matters: _TriggerOnInit runs only after both initialization passes have set
      // every field.
      var o = SceneFile._preConstructor();
      o._initialize();
      o._TriggerOnInit();
      return o;
    }

    public new void _defaultAllocator()
    {
      base._defaultAllocator();
    }

    public new void _preInitialize()
    {
      base._preInitialize();
      // Reading Filepath before it is assigned calls this function and throws; the getter catches
      // only CircularEvaluationException, so that error reaches the caller.
      this._filepathFn = _undefinedFn_filepath;
      this._kind = "";
      this._kindFn = null;
    }

    public new void _initialize()
    {
      base._initialize();
    }

    public static System.String _undefinedFn_filepath()
    {
      throw new System.Exception($"Simulation.SceneFile.filepath is undefined");
    }
    public static System.String _undefinedFn_kind()
    {
      throw new System.Exception($"Simulation.SceneFile.kind is undefined");
    }

    public override void _TriggerOnInit()
    {
      // The _initialized flag turns any second call into a no-op.
      if (_initialized) { return; }
      this._initialized = true;
      // Both transforms and the dynamic children are initialized before this node's own OnInit
      // runs.
      if (this._transform != null) { this._transform._TriggerOnInit(); }
      if (this._localTransform != null) { this._localTransform._TriggerOnInit(); }
      base._TriggerDynamicChildrenOnInit();
      this.OnInit();
    }

    /// <summary>
    /// Its fields stay null until _initModel assigns the attributes it creates.
    /// </summary>
    public class ModelAttributes : Brick.Physics.Component.ModelAttributes
    {
        public Attribute filepath;
        public Attribute kind;
        public ModelAttributes() : base() {}
    }
}
}
