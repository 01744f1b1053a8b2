/*
 * Defines a boolean signal input that reads and writes a bool held inside a physics Component,
 * found through a stored path. The type registers lazily: registerModel runs once, _initModel runs
 * on first use, and attribute descriptors are recorded for update events. Construction runs
 * _preConstructor, _initialize and _TriggerOnInit in that order, and both attributes start
 * undefined, so SetData and GetData throw until component and pathToBool each get a value or a
 * function. The data calls pass whatever Component and PathToBool evaluate to at that moment on to
 * Helper.
 */
using System;
using Brick.Physics;

namespace Brick.Signal
{
  public partial class ComponentBoolInput : global::Brick.Signal.Input<bool>, global::Brick.Signal.IComponentBoolInput
  {
    /// <summary>
    /// One descriptor per attribute; its fields stay null until _initModel runs.
    /// </summary>
    public class ModelAttributes : global::Brick.Signal._Input.ModelAttributes
    {
      public global::Brick.Attribute component;

      public global::Brick.Attribute pathToBool;
    }

    public static new global::Brick.TypePath ModelPath = new global::Brick.TypePath(global::Brick.Path.Unsafe("Signal.ComponentBoolInput"));

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static global::Brick.Signal.ComponentBoolInput.ModelAttributes _ModelAttributes = new global::Brick.Signal.ComponentBoolInput.ModelAttributes();

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private static global::Brick.Type _modelType;

    /// <summary>
    /// Set before registering so a reentrant registerModel returns at once, which keeps
    /// registration to at most once.
    /// </summary>
    private static bool _isRegistered = false;
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("ComponentBoolInput", "ComponentBoolInput", typeof(ComponentBoolInput), ModelPath, _initModel); }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public override global::Brick.Type _ModelType
    {
      get
      {
        return global::Brick.Signal.ComponentBoolInput.ModelType;
      }
    }
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public override global::Brick.TypePath _ModelPath
    {
      get
      {
        return global::Brick.Signal.ComponentBoolInput.ModelPath;
      }
    }

    /// <summary>
    /// Goes through the registered type's CreateInstance; the as-cast gives null if some other type
    /// comes back.
    /// </summary>
    public static new global::Brick.Signal.ComponentBoolInput Create()
    {
      return global::Brick.Signal.ComponentBoolInput.ModelType.CreateInstance() as global::Brick.Signal.ComponentBoolInput;
    }

    /// <summary>
    /// Ensures registration, then populates the type only if its load state is still Uninitialized;
    /// because _initModel sets Loading first, nested ModelType reads during population skip it.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static global::Brick.Type ModelType
    {
      get
      {
        global::Brick.Signal.ComponentBoolInput.registerModel();
        if (global::Brick.Signal.ComponentBoolInput._modelType.LoadState == Brick.LoadState.Uninitialized)
        {
          global::Brick.Signal.ComponentBoolInput._initModel((global::Brick.EntityType)_modelType);
        }
        return global::Brick.Signal.ComponentBoolInput._modelType;
      }
    }

    /// <summary>
    /// Sets the origin to the generic Input over Bool, matching Input&lt;bool&gt;, wires the
    /// construction hooks, then adds component and pathToBool before marking the type Loaded.
    /// </summary>
    private static void _initModel(global::Brick.EntityType t)
    {
      t.lDebug("Register compiled model");
      t.LoadState = Brick.LoadState.Loading;
      t.Doc = "Set bool attribute of component true or false. The pathToBool has to correctly have the local path to the attribute.";
      t.Origin = (global::Brick.EntityType)global::Brick.Signal._Input.ModelType.GetGenericInstance(new global::Brick.Type[] {global::Brick._Bool.ModelType});
      t.CompiledConstructor = typeof(global::Brick.Signal.ComponentBoolInput).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
      t.CompiledPreConstructor = typeof(global::Brick.Signal.ComponentBoolInput).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
      t.CompiledPreInitializer = typeof(global::Brick.Signal.ComponentBoolInput).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.CompiledInitializer = typeof(global::Brick.Signal.ComponentBoolInput).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      // Default instances of this type come from _constructor, so each one is fully initialized,
      // including OnInit.
      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      // Expression form of the same zero-argument constructor call.
      t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, new System.Linq.Expressions.Expression[] {});
      global::Brick.Attribute componentAttribute = new global::Brick.Attribute();
      componentAttribute.Name = global::Brick.Name.Unsafe("component");
      componentAttribute.Type = global::Brick.Physics.Component.ModelType;
      global::Brick.Signal.ComponentBoolInput._ModelAttributes.component = componentAttribute;
      t.AddAttribute(componentAttribute);
      global::Brick.Attribute pathToBoolAttribute = new global::Brick.Attribute();
      pathToBoolAttribute.Name = global::Brick.Name.Unsafe("pathToBool");
      pathToBoolAttribute.Type = global::Brick._Path.ModelType;
      global::Brick.Signal.ComponentBoolInput._ModelAttributes.pathToBool = pathToBoolAttribute;
      t.AddAttribute(pathToBoolAttribute);
      t.LoadState = Brick.LoadState.Loaded;
    }

    /// <summary>
    /// Stored component; read directly only while _componentFn is null, and by _TriggerOnInit.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Brick.Physics.Component _component;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::System.Func<global::Brick.Physics.Component> _componentFn;

    /// <summary>
    /// Returns the stored value when no function is set; otherwise reruns the function on every
    /// read and caches the result without removing the function.
    /// </summary>
    public global::Brick.Physics.Component Component
    {
      get
      {
        if (this._componentFn == null)
        {
          return this._component;
        }
        global::System.Func<global::Brick.Physics.Component> valueFn = this._componentFn;
        // While the function runs, a reentrant read of Component reaches the sentinel instead of
        // recursing.
        this._componentFn = _circularEvaluationSentinel<global::Brick.Physics.Component>;
        try
        {
          this._component = valueFn();
        }
        catch (CircularEvaluationException rce)
        {
          {
            // Rethrows with this attribute's model element; the caught exception is chained only
            // if its Value is set.
            CircularEvaluationException mine = rce.Value != null ? rce : null;
            throw new CircularEvaluationException(this._componentModel, mine);
          }
        }
        finally
        {
          // The function is restored even when it throws, so an undefined attribute stays
          // undefined after a failed read.
          this._componentFn = valueFn;
        }
        return this._component;
      }
      set
      {
        // Clearing the function makes the assigned value authoritative; the descriptor passed to
        // the update event is null before _initModel runs.
        this._componentFn = null;
        this._component = value;
        this._triggerUpdateEvent(_ModelAttributes?.component);
      }
    }

    /// <summary>
    /// Looks up the element by name in the bound model value, giving null when none is bound.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Brick.Value _componentModel
    {
      get
      {
        return _ModelValue?.LocateElement(global::Brick.Name.Unsafe("component"));
      }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _componentIsDefault
    {
      get
      {
        return this._componentModel == null || this._componentModel.IsDefault;
      }
    }

    /// <summary>
    /// Compares against the static throwing delegate set by _preInitialize.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _componentIsUndefined
    {
      get
      {
        return this._componentFn == _undefinedFn_component;
      }
    }

    /// <summary>
    /// Path from the component to the target bool attribute, which is handed to Helper.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Brick.Path _pathToBool;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::System.Func<global::Brick.Path> _pathToBoolFn;

    /// <summary>
    /// Uses the same stored-or-evaluated scheme as Component.
    /// </summary>
    public global::Brick.Path PathToBool
    {
      get
      {
        if (this._pathToBoolFn == null)
        {
          return this._pathToBool;
        }
        global::System.Func<global::Brick.Path> valueFn = this._pathToBoolFn;
        this._pathToBoolFn = _circularEvaluationSentinel<global::Brick.Path>;
        try
        {
          this._pathToBool = valueFn();
        }
        catch (CircularEvaluationException rce)
        {
          {
            CircularEvaluationException mine = rce.Value != null ? rce : null;
            throw new CircularEvaluationException(this._pathToBoolModel, mine);
          }
        }
        finally
        {
          this._pathToBoolFn = valueFn;
        }
        return this._pathToBool;
      }
      set
      {
        this._pathToBoolFn = null;
        this._pathToBool = value;
        this._triggerUpdateEvent(_ModelAttributes?.pathToBool);
      }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Brick.Value _pathToBoolModel
    {
      get
      {
        return _ModelValue?.LocateElement(global::Brick.Name.Unsafe("pathToBool"));
      }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _pathToBoolIsDefault
    {
      get
      {
        return this._pathToBoolModel == null || this._pathToBoolModel.IsDefault;
      }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _pathToBoolIsUndefined
    {
      get
      {
        return this._pathToBoolFn == _undefinedFn_pathToBool;
      }
    }

    /// <summary>
    /// Evaluates Component and then PathToBool and passes both, with the value, to Helper; either
    /// getter throws if its attribute is still undefined.
    /// </summary>
    public override void SetData(bool data)
    {
      Brick.Signal.Helper.SetObjectValue(this.Component, this.PathToBool, data);
    }

    /// <summary>
    /// Uses the same lookup as SetData and returns what Helper reads at that path.
    /// </summary>
    public override bool GetData()
    {
      return Brick.Signal.Helper.GetObjectValue(this.Component, this.PathToBool);
    }

    /// <summary>
    /// Re-declares the base indexer with new and forwards both reads and writes.
    /// </summary>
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

    public ComponentBoolInput(global::Brick.Object._OnlyAllocate t) : base(t)
    {}

    public ComponentBoolInput() : base()
    {}

    /// <summary>
    /// Allocates only, binds the instance to the type's default model value, then marks both
    /// attributes undefined.
    /// </summary>
    public static new ComponentBoolInput _preConstructor()
    {
      global::Brick.Signal.ComponentBoolInput instance = new global::Brick.Signal.ComponentBoolInput(Brick.Object.OnlyAllocate); instance._ModelValue = ((global::Brick.EntityValue)(global::Brick.Signal.ComponentBoolInput.ModelType.DefaultValue)); instance._preInitialize();
      return instance;
    }

    /// <summary>
    /// _initialize must follow pre-initialization, and _TriggerOnInit comes last.
    /// </summary>
    public static new ComponentBoolInput _constructor()
    {
      global::Brick.Signal.ComponentBoolInput instance = _preConstructor(); instance._initialize(); instance._TriggerOnInit(); return instance;
    }

    public new void _defaultAllocator()
    {
      base._defaultAllocator();
    }

    /// <summary>
    /// Base pre-initialization runs first, then both functions are set to the throwing undefined
    /// methods.
    /// </summary>
    public new void _preInitialize()
    {
      base._preInitialize();
      this._componentFn = _undefinedFn_component;
      this._pathToBoolFn = _undefinedFn_pathToBool;
    }

    public new void _initialize()
    {
      base._initialize();
    }

    /// <summary>
    /// Throws a plain Exception, which the property getters do not catch, so it reaches whoever
    /// called SetData or GetData.
    /// </summary>
    public static global::Brick.Physics.Component _undefinedFn_component()
    {
      throw new global::System.Exception("Signal.ComponentBoolInput.component is undefined");
    }

    public static global::Brick.Path _undefinedFn_pathToBool()
    {
      throw new global::System.Exception("Signal.ComponentBoolInput.pathToBool is undefined");
    }

    /// <summary>
    /// Runs once through _initialized, which is set before cascading so cycles stop here. Only a
    /// component already held in _component is initialized, and a pending function is not
    /// evaluated; dynamic children come next, then OnInit.
    /// </summary>
    public override void _TriggerOnInit()
    {
      if (this._initialized)
      {
        return;
      }
      this._initialized = true;
      if (this._component != null)
      {
        this._component._TriggerOnInit();
      }
      this._TriggerDynamicChildrenOnInit();
      this.OnInit();
    }
  }
}
