/*
 * Registers a scene component type with the Brick model system and exposes its one string
 * attribute, entrypoint, as a lazily evaluated property. Reading ModelType registers the compiled
 * type once and fills in its metadata, construction hooks and attribute list. Create and
 * _constructor build an instance by allocating it against the type's default value,
 * pre-initializing, initializing and then firing OnInit, in that order. The entrypoint value is
 * either stored directly or computed by a function, and a fresh instance holds a function that
 * throws until a value is assigned.
 */
using Brick.Math;
using System.Reflection.Emit;
using System.ComponentModel;

using Brick.Scene;

namespace Brick.AGXBrick
{
  public partial class ExternalAgxScene
  : Brick.Physics.Component
  , IExternalAgxScene
  {
      #region Model
      public static new Brick.TypePath ModelPath = new Brick.TypePath(Brick.Path.Unsafe("AGXBrick.ExternalAgxScene"), null);
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      private static Brick.Type _modelType;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public static new Brick.AGXBrick.ExternalAgxScene.ModelAttributes _ModelAttributes = new Brick.AGXBrick.ExternalAgxScene.ModelAttributes();
      public class ModelAttributes : Brick.Physics.Component.ModelAttributes
      {
          public Brick.Attribute entrypoint;
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public override Brick.Type _ModelType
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

      public ExternalAgxScene(Object._OnlyAllocate a) : base(a) { }
      public ExternalAgxScene() { }

      /// <summary>
      /// Going through ModelType guarantees the type is registered and initialized before the
      /// instance is made; the as cast yields null if CreateInstance returns some other type.
      /// </summary>
      public static new ExternalAgxScene Create() { return ModelType.CreateInstance() as ExternalAgxScene; }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public static new Brick.Type ModelType
      {
          get
          {
              // registerModel runs first so _modelType exists before its load state is checked; a
              // type already Loading or Loaded is not initialized again.
              registerModel();
              if (_modelType.LoadState == LoadState.Uninitialized) { _initModel((Brick.EntityType)_modelType); }
              return _modelType;
          }
      }
      private static new void _initModel(Brick.EntityType t)
      {
          t.lDebug("Register compiled model");
          // The type is marked Loading before attributes are added and Loaded only at the end, so
          // a nested ModelType read during setup sees it as no longer Uninitialized and does not
          // re-enter _initModel.
          t.LoadState = Brick.LoadState.Loading;
          t.Doc="";
          t.Origin = (Brick.EntityType)Brick.Physics.Component.ModelType;
          // The construction hooks are found by name through reflection, so renaming _constructor,
          // _preConstructor, _preInitialize or _initialize leaves the matching property null. The
          // first two are static lookups and the last two are instance lookups.
          t.CompiledConstructor = typeof(ExternalAgxScene).GetMethod("_constructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
          t.CompiledPreConstructor = typeof(ExternalAgxScene).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
          t.CompiledPreInitializer = typeof(ExternalAgxScene).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
          t.CompiledInitializer = typeof(ExternalAgxScene).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
          // The default value is produced by _constructor, and the Linq initializer below calls
          // the same static method through CompiledConstructor.
          t.DefaultValue.ValFn = _constructor;
          t.DefaultValue.Scope=t.Scope;
          t.DefaultValue.Origin = t.Origin.DefaultValue;
          t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
    var entrypoint = new Brick.Attribute()
    {
        Name = Brick.Name.Unsafe("entrypoint"),
Type = _String.ModelType
    };
    _ModelAttributes.entrypoint = entrypoint;
    t.AddAttribute(entrypoint);
          t.LoadState = Brick.LoadState.Loaded;
      }

      private static bool _isRegistered = false;
      /// <summary>
      /// The flag is set before RegisterCompiledType is called, so a registerModel call that
      /// re-enters during registration returns at once. _initModel is handed over as the type's
      /// initialization callback.
      /// </summary>
      internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("ExternalAgxScene", "ExternalAgxScene", typeof(ExternalAgxScene), ModelPath, _initModel); }
      #endregion
      #region Value properties/elements
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public string _entrypoint;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public System.Func<System.String> _entrypointFn;
      public string Entrypoint
      {
          get {
              // While the function runs it is swapped for a sentinel, so a read of Entrypoint from
              // inside it hits the sentinel instead of recursing. The finally block puts the
              // function back, which means every read evaluates it again, and _entrypoint only
              // keeps the latest result.
              if (_entrypointFn is not null) {
                  var f = _entrypointFn;
                  _entrypointFn = Object._circularEvaluationSentinel<string>;
                  try {
                      _entrypoint = f();
                  } catch (Brick.CircularEvaluationException ex) { 
                      // The exception is rethrown tagged with this attribute's model value. The
                      // inner exception is kept only when it carries a Value.
                      var cex = ex.Value is not null ? ex : null; 
                      throw new Brick.CircularEvaluationException(_entrypointModel, cex);
                  } finally { 
                      _entrypointFn = f; 
                  }
              }
              return _entrypoint;
          }
          set {
              // Clearing the function first makes the assigned value win over any computed one on
              // later reads.
              _entrypointFn = null;
              _entrypoint = value;
              base._triggerUpdateEvent(_ModelAttributes?.entrypoint);
          }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Brick.Value _entrypointModel
      {
          get {
              // Yields null when the instance has no model value, and _entrypointIsDefault then
              // reports true.
              return _ModelValue?.LocateElement(Brick.Name.Unsafe("entrypoint"));
          }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _entrypointIsDefault
      {
          get {
              return _entrypointModel is null || _entrypointModel.IsDefault;
          }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _entrypointIsUndefined
      {
          get {
              // The delegates compare equal because both wrap the same static method with no
              // target. This holds from _preInitialize until a value or another function is
              // assigned.
              return _entrypointFn == new System.Func<string>(_undefinedFn_entrypoint);
          }
      }
      #endregion
      #region Property accessors
      /// <summary>
      /// Both directions forward to the base indexer, so name lookup follows whatever the base
      /// class does.
      /// </summary>
      public object this[string name] {
          get {
                 return base[name];
          }
          set {
                 base[name] = value;
          }
      }
      #endregion
      #region Construction allocation
      public static new ExternalAgxScene _preConstructor()
      {
          // Allocates without running the normal constructor path and binds the instance to the
          // type's shared default value before pre-initialization.
          var r = new ExternalAgxScene(Object.OnlyAllocate) { _ModelValue = (Brick.EntityValue)ModelType.DefaultValue };
          r._preInitialize();
          return r;
      }
      #endregion

      #region Construction
      /// <summary>
      /// Pre-allocation, initialization and OnInit must run in this order, because OnInit expects
      /// fields already set up.
      /// </summary>
      public static new ExternalAgxScene _constructor()
      {
          var r = _preConstructor();
          r._initialize();
          r._TriggerOnInit();
          return r;
      }
      #endregion

      #region Allocation
      public new void _defaultAllocator()
      {
          base._defaultAllocator();
      }
      #endregion

      #region Pre-initialization
      public new void _preInitialize()
      {
          base._preInitialize();
          // Runs after base pre-initialization, so a read of Entrypoint before anything assigns it
          // throws the undefined exception.
          _entrypointFn = _undefinedFn_entrypoint;
      }
      #endregion

      #region Initialization
      public new void _initialize()
      {
          base._initialize();
      }
      #endregion

      #region Undefined functions
      public static new string _undefinedFn_entrypoint() { throw new System.Exception("AGXBrick.ExternalAgxScene.entrypoint is undefined"); }
      #endregion

      #region OnInit
      public override void _TriggerOnInit()
      {
          // The flag makes OnInit fire at most once per instance. Both transforms and the dynamic
          // children are initialized before this component's own OnInit runs.
          if (_initialized) { return; }
          _initialized = true;
          if (_transform is not null) { _transform._TriggerOnInit(); }
          if (_localTransform is not null) { _localTransform._TriggerOnInit(); }
          _TriggerDynamicChildrenOnInit();
          OnInit();
      }
      #endregion
    }
}
