/*
 * Binds the native Function class to a lazily built "Function" model entity, in the same way as
 * File: registerModel finds or creates the entity and registers its path, and the ModelType getter
 * fills in the origin, the reflected lifecycle methods and a parameters attribute on first use. An
 * instance holds an ordered map from name to Parameter. The map is either a stored value or a
 * function evaluated on every read. _constructor runs _preInitialize, which marks the map
 * undefined, then _initialize, which replaces an undefined map with an empty one, then OnInit
 * once.
 */
using SharpYaml;
using System.IO;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Rock.Collections;

namespace Brick
{
  public class Function : Type, IFunction
  {
    /// <summary>
    /// Takes the allocation marker passed by _preConstructor, which then attaches the model value
    /// and runs _preInitialize.
    /// </summary>
    public Function(Object._OnlyAllocate a) : base(a) { }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override Type _ModelType => ModelType;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath => ModelPath;

    public static Function Create() => ModelType.CreateInstance() as Function;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static Type _modelType;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static Type ModelType
    {
      get
      {
        registerModel();
        // _initModel sets Loading first, so an access made during initialization doesn't start it
        // again.
        if (_modelType.LoadState == LoadState.Uninitialized)
          _initModel((EntityType)_modelType);
        return _modelType;
      }
    }

    private static void _initModel(EntityType _thisDataModel)
    {
      _thisDataModel.lDebug("Register compiled model");
      _thisDataModel.LoadState = LoadState.Loading;

      _thisDataModel.Doc = "Function declaration";
      _thisDataModel.Origin = (EntityType)Brick.Type.ModelType;

      // Methods are found by their string names. CompiledConstructor must be set before the LINQ
      // initializer below is built from it.
      _thisDataModel.CompiledConstructor = typeof(Function).GetMethod("_constructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
      _thisDataModel.CompiledPreConstructor = typeof(Function).GetMethod("_preConstructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
      _thisDataModel.CompiledPreInitializer = typeof(Function).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      _thisDataModel.CompiledInitializer = typeof(Function).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

      // Initialize default resolver path
      {
   // The default value produces a new Function through _constructor and takes its origin from the
   // Type model's default value.
   _thisDataModel.DefaultValue.ValFn = _constructor;
   _thisDataModel.DefaultValue.Scope = _thisDataModel.Scope;
   _thisDataModel.DefaultValue.Origin = _thisDataModel.Origin.DefaultValue;
   _thisDataModel.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(_thisDataModel.CompiledConstructor);
      }

      // Initialize Model._Modelattributes <parameters :Map<:String; :Parameter>>
      {
   // Unlike File's filepath, this attribute gets a default value. It is an empty value of the same
   // generic Map<String, Parameter> type as the attribute, also named "parameters".
   var attr = _ModelAttributes.parameters = new Attribute{ 
          Name = Brick.Name.Unsafe("parameters"), 
          Type = _Map.ModelType.GetGenericInstance(new Type[] {_String.ModelType, Parameter.ModelType}),
   }; 
   attr.Value = _Map.ModelType.GetGenericInstance(new Type[] {_String.ModelType, Parameter.ModelType}).CreateValue();
   attr.Value.Name = Brick.Name.Unsafe("parameters");

   _thisDataModel.AddAttribute(attr);
      }

      _thisDataModel.LoadState = LoadState.Loaded;
    }

    internal static new void registerModel()
    {
      // The flag is set before any work, so a recursive call during registration returns at once.
      if (_isRegistered) return;
      _isRegistered = true;

      // Get scope namespaces
      var Function__Namespace = _BrickModule.Instance
        .GetOrCreateNamespace(Path.Unsafe("Function"));

      // Check for existing entity definition
      var Function_Function = Function__Namespace
        .GetChildNode<EntityType>("Function");

      // An existing entity only gets this class bound as its native type. A new one starts
      // Uninitialized, and its Loader passes the captured entity to _initModel.
      if (Function_Function != null) {
        // Entity is already defined, possibly created in dynamic scope,
        // therefore the model will not be initialized
        Function_Function.NativeType = typeof(Function);
      }
      else {
        // Create the model
        Function_Function = new EntityType {

          Name = Brick.Name.Unsafe("Function"),
          NativeType = typeof(Function),
          LoadState = LoadState.Uninitialized,

          Loader = delegate() {
            _initModel(Function_Function);
          },

        };

        // Add model definition on the _default namespace
        Function__Namespace.AddChildNode(Function_Function);
        Function__Namespace.DefaultModel = Function_Function;
      }
      _modelType = Function_Function;
      ModelRegistry.RegisterModel(new TypeRegistration{
        Path = ModelPath.Path,
        Class = Function_Function.NativeType,
      });
    }
    // Register compiled Entity model Function
    public class ModelAttributes : Type.ModelAttributes
    {
      public Attribute parameters;
    }
    public static TypePath ModelPath = new TypePath(Path.Unsafe("Function"), null);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static ModelAttributes _ModelAttributes = new ModelAttributes();
    private static bool _isRegistered = false;



    #region Core

    // <parameters>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public OrderedDictionary<string, Parameter> _parameters = null;
    /// <summary>
    /// When non-null, Parameters evaluates this function on every read and caches the result in
    /// _parameters. Null means _parameters is a plain value.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<OrderedDictionary<string, Parameter>> _parametersFn = null;
    public OrderedDictionary<string, Parameter> Parameters
    {
      get
      {
         if (_parametersFn is null) return _parameters;
         var fn = _parametersFn;
         // During evaluation the sentinel stands in for fn, so a nested read doesn't call fn
         // again. finally restores fn even when fn throws.
         try
         {
     _parametersFn = _circularEvaluationSentinel<OrderedDictionary<string, Parameter>>;
     _parameters = fn();
         }
         catch (CircularEvaluationException e)
         {
     throw new CircularEvaluationException(_parametersModel, e);
         }
         finally { _parametersFn = fn; }
         return _parameters;
      }
      set
      {
         // Assigning removes any function and raises the update event with the parameters
         // attribute.
         _parametersFn = null;
         _parameters = value;

         _triggerUpdateEvent(_ModelAttributes?.parameters);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Brick.Value _parametersModel => _ModelValue
      ?.LocateElement("parameters")
    ;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _parametersIsDefault => _parametersModel == null || _parametersModel.IsDefault;
    /// <summary>
    /// True only after _preInitialize and before _initialize or the setter replaces the function.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _parametersIsUndefined => _parametersFn == _undefinedFn_parameters;
    #endregion // Core


    #region Allocator
    /// <summary>
    /// Runs allocation and _preInitialize only, so parameters is still undefined here; _constructor
    /// completes the remaining steps.
    /// </summary>
    public static Function _preConstructor()
    {
      var o = new Function(Object.OnlyAllocate);
      o._ModelValue = (EntityValue)ModelType.DefaultValue;
      o._preInitialize();
      return o;
    }

    public static Function _constructor()
    {
      var o = _preConstructor();
      o._initialize();
      o._TriggerOnInit();
      return o;
    }
    #endregion // Allocator

    #region Initializer
    public void _defaultAllocator() => base._defaultAllocator();

    public void _preInitialize()
    {
      base._preInitialize();
      // <parameters>
      _parametersFn = _undefinedFn_parameters;
    }

    /// <summary>
    /// Only the undefined marker is replaced. A function assigned between _preConstructor and
    /// _initialize is kept, and a value set through the setter has already cleared the function.
    /// The default is installed before base._initialize runs.
    /// </summary>
    public void _initialize()
    {
      // <parameters>
      if (_parametersFn == _undefinedFn_parameters)
      {
        _parametersFn = null;
        // Passing null makes _default_parameters return a new empty OrderedDictionary.
        _parameters = _default_parameters(this, null);
      }

      base._initialize();
    }
    // Functions
    public static OrderedDictionary<string, Parameter> _undefinedFn_parameters() { throw new Exception("Function.parameters is undefined"); }
    /// <summary>
    /// A non-null map is returned unchanged; null becomes a new empty map.
    /// </summary>
    public static OrderedDictionary<string, Parameter> _default_parameters(Function _this, OrderedDictionary<string, Parameter> _val)
    {
      if (_val == null) { _val = new OrderedDictionary<string, Parameter>(); }

      return _val;
    }
    #endregion // Initializer

    #region OnInit
    public override void _TriggerOnInit()
    {
      // Runs once per instance: the scope first, then dynamic children, then this object's OnInit.
      if (_initialized)
        return;
      _initialized = true;

      if (_scope != null)
        _scope._TriggerOnInit();

      _TriggerDynamicChildrenOnInit();
      OnInit();
    }
    #endregion //OnInit


    //
    // Generated
    //
    public Function() : base() { }
    /// <summary>
    /// Like the parameterless constructor, this one doesn't call _preInitialize or _initialize
    /// itself.
    /// </summary>
    public Function(Name name) : base(name) { }
  }
}
