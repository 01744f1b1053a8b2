/*
 * Exposes a boolean signal read from one attribute of a physics component: GetData passes
 * Component and PathToBool to Helper.GetObjectValue. On the static side, the model type is
 * registered once and filled lazily in _initModel. That step records the reflection-found
 * construction hooks and the two attributes in the shared _ModelAttributes. Instances are built in
 * a fixed order: _preConstructor allocates, binds the type's default value and calls
 * _preInitialize, which arms both attributes with throwing placeholders; _constructor then adds
 * _initialize and _TriggerOnInit. Each attribute is either a stored field or a value function, and
 * assigning it drops the function and raises an update event.
 */
using System;
using System.Linq.Expressions;
using Brick.Physics;

namespace Brick.Signal;

public partial class @ComponentBoolOutput: @Output<System.Boolean>, IComponentBoolOutput
{
   // Reads both attributes through their getters, so if either still holds its placeholder from
   // _preInitialize, this call throws that attribute's 'is undefined' exception.
   public override System.Boolean GetData()
   {
      return Helper.GetObjectValue(Component, PathToBool);
   }
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public static  Type ModelType
   {
      // registerModel runs on every access. _initModel runs only while the type is still at
      // LoadState Uninitialized, and it moves the state to Loading first and Loaded at the end.
      get
      {
         registerModel();
         if(_modelType.LoadState == @LoadState.@Uninitialized)
         {
            _initModel((EntityType)_modelType);
         }
         return _modelType;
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
   // Builds the instance through the registered model type rather than with new; the as cast
   // yields null if that path returns an object of another type.
   public static ComponentBoolOutput Create()
   {
      return ModelType.CreateInstance() as ComponentBoolOutput;
   }
#pragma warning disable
   // The four construction hooks are looked up by name with reflection, so renaming _constructor,
   // _preConstructor, _preInitialize or _initialize leaves the matching hook null.
   private static void _initModel(EntityType t)
   {
      t.lDebug("Register compiled model");
      t.LoadState = @LoadState.@Loading;
      t.Doc = "Get bool attribute of component. The pathToBool has to correctly have the local path to the attribute.";
      // The origin is the generic Output model type instantiated with Bool, matching the
      // Output<bool> base class.
      t.Origin = (EntityType)_Output.ModelType.GetGenericInstance(new Type[] { _Bool.ModelType });
      t.CompiledConstructor = typeof(ComponentBoolOutput).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.Static);
      t.CompiledPreConstructor = typeof(ComponentBoolOutput).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.Static);
      t.CompiledPreInitializer = typeof(ComponentBoolOutput).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.Instance);
      t.CompiledInitializer = typeof(ComponentBoolOutput).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.Instance);
      // The type's default value comes from _constructor, both directly through ValFn and through
      // an expression tree that calls CompiledConstructor.
      t.DefaultValue.ValFn = ComponentBoolOutput._constructor;
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
      var __attribute = new @Attribute();
      __attribute.Name = Brick.Name.Unsafe("component");
      __attribute.Type = Brick.Physics.Component.ModelType;
      // Each attribute is kept in the static _ModelAttributes before it is added, because the
      // property setters pass these objects to _triggerUpdateEvent; until _initModel has run those
      // fields are null.
      _ModelAttributes.component = __attribute;
      t.AddAttribute(_ModelAttributes.component);
      var __attribute2 = new @Attribute();
      __attribute2.Name = Brick.Name.Unsafe("pathToBool");
      __attribute2.Type = _Path.ModelType;
      _ModelAttributes.pathToBool = __attribute2;
      t.AddAttribute(_ModelAttributes.pathToBool);
      t.LoadState = @LoadState.@Loaded;
   }
#pragma warning restore
   public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.ComponentBoolOutput"));
   // Allocation-only constructor used by _preConstructor; the setup is left to _preInitialize and
   // _initialize.
   public @ComponentBoolOutput(@Object._OnlyAllocate t): base(t)
   {
      ;
   }
   public @ComponentBoolOutput(): base()
   {
      ;
   }
   // Hides the base indexer and forwards reads and writes to it unchanged.
   public new System.Object this[System.String name]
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
   // While a value function is set, every read calls it again and stores the result in _component;
   // only after the setter clears the function does the field alone answer. During the call the
   // slot holds the circular-evaluation sentinel, so if fn reads Component on this same object,
   // that inner read reaches the sentinel instead of re-entering fn. The finally block restores fn
   // whether or not it threw.
   public @Brick.Physics.Component Component
   {
      get
      {
         if(_componentFn == null)
            return _component;
         var fn = _componentFn;
         _componentFn = Object._circularEvaluationSentinel<@Brick.Physics.Component>;
         try
         {
            _component = fn();
         }
         catch(CircularEvaluationException e)
         {
            // Rewraps the error with this attribute's model value, keeping the caught exception as
            // inner only when its Value is set.
            throw new CircularEvaluationException(_componentModel, e.Value is not null ? e : null);
         }
         finally
         {
            _componentFn = fn;
         }
         return _component;
      }
      set
      {
         // Clearing the function first turns the property into a plain stored value, so later
         // reads return exactly what was assigned, null included.
         _componentFn = null;
         _component = value;
         _triggerUpdateEvent(_ModelAttributes?.component);
      }
   }
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public @Value _componentModel
   {
      get
      {
         return _ModelValue?.LocateElement((System.String)Brick.Name.Unsafe("component"));
      }
   }
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public System.Boolean _componentIsDefault
   {
      get
      {
         // True when the model value has no 'component' element or that element reports IsDefault;
         // the instance fields are not consulted.
         return _componentModel is null || _componentModel.IsDefault;
      }
   }
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public System.Boolean _componentIsUndefined
   {
      get
      {
         // Delegates compare equal when they target the same static method, so this is true from
         // _preInitialize until the property is assigned or given another function.
         return _componentFn == _undefinedFn_component;
      }
   }
   public static @Brick.Physics.Component _undefinedFn_component()
   {
      throw new Exception("Signal.ComponentBoolOutput.component is undefined");
   }
   public @Brick.Path PathToBool
   {
      get
      {
         if(_pathToBoolFn == null)
            return _pathToBool;
         var fn = _pathToBoolFn;
         _pathToBoolFn = Object._circularEvaluationSentinel<@Brick.Path>;
         try
         {
            _pathToBool = fn();
         }
         catch(CircularEvaluationException e)
         {
            throw new CircularEvaluationException(_pathToBoolModel, e.Value is not null ? e : null);
         }
         finally
         {
            _pathToBoolFn = fn;
         }
         return _pathToBool;
      }
      set
      {
         _pathToBoolFn = null;
         _pathToBool = value;
         _triggerUpdateEvent(_ModelAttributes?.pathToBool);
      }
   }
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public @Value _pathToBoolModel
   {
      get
      {
         return _ModelValue?.LocateElement((System.String)Brick.Name.Unsafe("pathToBool"));
      }
   }
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public System.Boolean _pathToBoolIsDefault
   {
      get
      {
         return _pathToBoolModel is null || _pathToBoolModel.IsDefault;
      }
   }
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public System.Boolean _pathToBoolIsUndefined
   {
      get
      {
         return _pathToBoolFn == _undefinedFn_pathToBool;
      }
   }
   public static @Brick.Path _undefinedFn_pathToBool()
   {
      throw new Exception("Signal.ComponentBoolOutput.pathToBool is undefined");
   }
   public class @ModelAttributes: _Output.ModelAttributes
   {
      public Attribute component;
      public Attribute pathToBool;
   }
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   private static Type _modelType;
   private static System.Boolean _isRegistered = false;
   // The flag is set before RegisterCompiledType is called, so a call to registerModel made during
   // that registration returns at once; _initModel is passed along as the callback that fills the
   // type.
   internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("ComponentBoolOutput", "ComponentBoolOutput", typeof(ComponentBoolOutput), ModelPath, _initModel); }
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public @Brick.Physics.Component _component;
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public System.Func<@Brick.Physics.Component> _componentFn;
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public @Brick.Path _pathToBool;
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public System.Func<@Brick.Path> _pathToBoolFn;
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public static @ComponentBoolOutput.ModelAttributes _ModelAttributes = new @ComponentBoolOutput.ModelAttributes();
#pragma warning disable
   // Binds the type's default value as the model value before _preInitialize, but runs neither
   // _initialize nor the init event; _constructor adds those.
   public static new ComponentBoolOutput _preConstructor()
   {
      var _this = new ComponentBoolOutput(OnlyAllocate);
      _this._ModelValue = (EntityValue)ModelType.DefaultValue;
      _this._preInitialize();
      return _this;
   }
   public static new ComponentBoolOutput _constructor()
   {
      ComponentBoolOutput _this = _preConstructor();
      _this._initialize();
      _this._TriggerOnInit();
      return _this;
   }
#pragma warning restore
   #pragma warning disable
   public new void _defaultAllocator()
   {
      base._defaultAllocator();
   }
   #pragma warning restore
   public new void _preInitialize()
   {
      base._preInitialize();
      // Both attributes start as throwing placeholders, so reading either one before it is
      // assigned raises its 'is undefined' exception.
      _componentFn = _undefinedFn_component;
      _pathToBoolFn = _undefinedFn_pathToBool;
   }
   #pragma warning disable
   public new void _initialize()
   {
      base._initialize();
   }
   #pragma warning restore
  #pragma warning restore
    #pragma warning disable
   public override void _TriggerOnInit()
   {
      // This prevents the node to be initialized more than once.
      if(_initialized)
         return;
      _initialized = true;
      // Uses the field rather than the property, so a component that exists only as a pending
      // value function is neither evaluated nor initialised here.
      if(_component is not null)
      {
         _component._TriggerOnInit();
      }
      // in case of dynamic children values, we need to trigger these as well.
      _TriggerDynamicChildrenOnInit();
      OnInit();
   }
   #pragma warning restore
}
