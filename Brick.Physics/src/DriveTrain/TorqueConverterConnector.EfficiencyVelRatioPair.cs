/*
 * Models one point of a curve as two real numbers, an efficiency and a velocity ratio;
 * TorqueConverterConnector keeps a list of these pairs. The static part registers the type once
 * with _BrickModule. The first read of ModelType then builds the model: constructor methods found
 * by reflection, and the two attributes with default 0. _constructor builds instances by running
 * _preConstructor (allocate, attach the default model value, zero the fields), then _initialize,
 * then _TriggerOnInit. Each property returns a stored value or, when a function is bound, that
 * function's result on every read; assigning a value drops the function.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Reflection;
using Brick;
using Brick.Geometry;
using Brick.Physics;
using Brick.Scene;
using Brick.Math;

namespace Brick.Physics.DriveTrain
{
  public partial class TorqueConverterConnector
  {
    /// <summary>
    /// Implemented by EfficiencyVelRatioPair, whose setters also unbind any function and raise an
    /// update event.
    /// </summary>
    public interface IEfficiencyVelRatioPair : IObject
    {
      double Efficiency { get; set; }
      double VelRatio { get; set; }
    }

    public partial class EfficiencyVelRatioPair : Brick.Object, IEfficiencyVelRatioPair
    {
      #region Model
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private static Type _modelType;
      
      /// <summary>
      /// Path under which the type is registered and which _ModelPath returns for every instance.
      /// </summary>
      public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.DriveTrain.TorqueConverterConnector.EfficiencyVelRatioPair"), null);
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static ModelAttributes _ModelAttributes = new ModelAttributes();
      /// <summary>True if RegisterModel function has been called. Allow for the register
      /// function to be called more than once. Specifically by derived classes.</summary>
      static bool _isRegistered = false;
      /// <summary>
      /// The _isRegistered guard makes repeated calls no-ops, so ModelType can call this on every
      /// access; _initModel is handed over as the callback that fills the model in.
      /// </summary>
      internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("DriveTrain.TorqueConverterConnector", "EfficiencyVelRatioPair", typeof(EfficiencyVelRatioPair), ModelPath, _initModel, isDefault: false); }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public override Type _ModelType
      {
        get => ModelType;
      }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      override public TypePath _ModelPath
      {
        get => ModelPath;
      }
      

      /// <summary>
      /// Holds the attribute descriptors created in _initModel; setters pass them to
      /// _triggerUpdateEvent to name the changed attribute, and they stay null until _initModel has
      /// run.
      /// </summary>
      public class ModelAttributes {
        public Attribute efficiency;
        public Attribute velRatio;
      }
      

      public object this[string name]{
        get => base[name];
        set => base[name] = value;
      }
      
      /// <summary>
      /// The 'as' cast yields null rather than throwing if CreateInstance returns an object of
      /// another type.
      /// </summary>
      static public EfficiencyVelRatioPair Create()
      {
        return ModelType.CreateInstance() as EfficiencyVelRatioPair;
      }
      
      /// <summary>Model type of the entity</summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      static public Type ModelType
      {
        get {
          // Registration and model building are lazy: the first read registers the type and, if
          // its LoadState is still Uninitialized, builds the model here, so any static use of
          // ModelType prepares the type.
          registerModel();
          if (_modelType.LoadState == LoadState.Uninitialized)
            _initModel((EntityType)_modelType);
    
        return _modelType; }
      }
      
      /// <summary>
      /// Fills in the registered EntityType; LoadState stays Loading while attributes are added and
      /// becomes Loaded only at the end.
      /// </summary>
      static void _initModel(Brick.EntityType t)
      {
        t.lDebug("Register compiled model");
        t.LoadState = LoadState.Loading;
        t.Doc = "";
        // The entry points are looked up by exact name with both public and non-public flags, so
        // renaming _constructor, _preConstructor, _preInitialize or _initialize leaves the
        // matching property null.
        t.CompiledConstructor = typeof(EfficiencyVelRatioPair).GetMethod("_constructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
        t.CompiledPreConstructor = typeof(EfficiencyVelRatioPair).GetMethod("_preConstructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
        t.CompiledPreInitializer = typeof(EfficiencyVelRatioPair).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        t.CompiledInitializer = typeof(EfficiencyVelRatioPair).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        // The type's default value builds its object through _constructor, both as a delegate and
        // as a LINQ expression calling the same method.
        t.DefaultValue.ValFn = _constructor;
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
        {
          var p = new Brick.Attribute() {
            Name = "efficiency",
            Type = _Real.ModelType,
          };
          _ModelAttributes.efficiency = p;
          p.Value = _Real.ModelType.CreateValue(); 
          // Default 0 matches the 0D that _preInitialize writes into _efficiency, so the model and
          // compiled defaults agree.
          p.Value.Val = 0;
          p.Value.Name = "efficiency";
          t.AddAttribute(p);
        }
        {
          var p = new Brick.Attribute() {
            Name = "velRatio",
            Type = _Real.ModelType,
          };
          _ModelAttributes.velRatio = p;
          p.Value = _Real.ModelType.CreateValue(); 
          p.Value.Val = 0;
          p.Value.Name = "velRatio";
          t.AddAttribute(p);
        }  
        t.LoadState = LoadState.Loaded;
      }
      #endregion
      
      #region Fields
      /// <summary>
      /// Backing store: holds the last assigned value, or the last result of _efficiencyFn when a
      /// function is bound.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public System.Double _efficiency;
      /// <summary>
      /// When non-null, Efficiency is computed by this function on every read instead of returning
      /// the stored value.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Func<Double> _efficiencyFn;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public System.Double _velRatio;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Func<Double> _velRatioFn;
      
      #endregion
      
      #region Properties
      public System.Double Efficiency
      {
        // While fn runs, the slot holds _circularEvaluationSentinel, so a read that loops back
        // here does not call fn again. The finally puts fn back, so the next read re-evaluates. A
        // CircularEvaluationException without a Value is rethrown unchanged; otherwise it is
        // wrapped with this attribute's model element.
        get {if(_efficiencyFn == null) return _efficiency; var fn =_efficiencyFn; _efficiencyFn = _circularEvaluationSentinel<Double>; try { _efficiency = fn(); } catch(CircularEvaluationException ex){throw ex.Value is null? ex : new CircularEvaluationException(_efficiencyModel, ex);
  } finally { _efficiencyFn = fn; } return _efficiency; }
        // The function is cleared first, so the value sticks: after Efficiency = 0.85, each read
        // returns 0.85 until a function is bound again.
        set{_efficiencyFn = null; _efficiency = value; _triggerUpdateEvent(_ModelAttributes?.efficiency);}
      }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Brick.Value _efficiencyModel
      {
        get => _ModelValue?.LocateElement("efficiency"); 
      }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _efficiencyIsDefault
      {
        // True when the model value has no "efficiency" element, or when that element reports
        // itself as default.
        get => _efficiencyModel == null || _efficiencyModel.IsDefault; 
      }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _efficiencyIsUndefined
      {
        // Delegate comparison that is true only while _efficiencyFn is _undefinedFn_efficiency;
        // _preInitialize here sets it to null, so it stays false unless that marker is assigned.
        get => _efficiencyFn == _undefinedFn_efficiency; 
      }
      public System.Double VelRatio
      {
        get {if(_velRatioFn == null) return _velRatio; var fn =_velRatioFn; _velRatioFn = _circularEvaluationSentinel<Double>; try { _velRatio = fn(); } catch(CircularEvaluationException ex){throw ex.Value is null? ex : new CircularEvaluationException(_velRatioModel, ex);
  } finally { _velRatioFn = fn; } return _velRatio; }
        set{_velRatioFn = null; _velRatio = value; _triggerUpdateEvent(_ModelAttributes?.velRatio);}
      }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Brick.Value _velRatioModel
      {
        get => _ModelValue?.LocateElement("velRatio"); 
      }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _velRatioIsDefault
      {
        get => _velRatioModel == null || _velRatioModel.IsDefault; 
      }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _velRatioIsUndefined
      {
        get => _velRatioFn == _undefinedFn_velRatio; 
      }
      #endregion
      
      #region Constructors
      
      /// <summary>Allocating constructor, leaves the entity uninitialized</summary>
      public EfficiencyVelRatioPair(Brick.Object._OnlyAllocate a) : base(a) {
      }
      
      public EfficiencyVelRatioPair() {
      }
      
      /// <summary>Pre constructor of entity</summary>
      public static TorqueConverterConnector.EfficiencyVelRatioPair _preConstructor() {    
        // The OnlyAllocate constructor leaves the object uninitialized; the type's default value
        // is attached as _ModelValue before any field is written.
        var _this = new TorqueConverterConnector.EfficiencyVelRatioPair(Brick.Object.OnlyAllocate) // Allocate an uninitialized '_this'
        {
          _ModelValue = ModelType.DefaultValue as EntityValue,
        };
          _this._preInitialize();
          return _this;}
      
      /// <summary>Constructor</summary>
      public static TorqueConverterConnector.EfficiencyVelRatioPair _constructor() {    
        var _this = _preConstructor();
        // _initialize runs after the fields have their defaults, and _TriggerOnInit runs last, so
        // OnInit sees a fully initialized pair.
        _this._initialize();
        _this._TriggerOnInit();
        return _this;}
      public void _defaultAllocator() {    
       base._defaultAllocator();}
      
      /// <summary>Pre initializer of  entity</summary>
      public new void _preInitialize() {    
       base._preInitialize();
        // Both values start at zero with no bound function, so reads return 0 directly.
        _efficiency = 0D;
        _efficiencyFn = null;
        _velRatio = 0D;
        _velRatioFn = null;
        }
      
      /// <summary>Initializer proper of EfficiencyVelRatioPair</summary>
      public new void _initialize() {    
        base._initialize();
      }
      #endregion
      
      #region Functions
      /// <summary>Non-initialized function</summary>
      /// <exception cref="Exception">Always</exception>
      public static System.Double _undefinedFn_efficiency() { throw new Exception("Physics.DriveTrain.TorqueConverterConnector.EfficiencyVelRatioPair.efficiency is undefined");}
      /// <summary>Non-initialized function</summary>
      /// <exception cref="Exception">Always</exception>
      public static System.Double _undefinedFn_velRatio() { throw new Exception("Physics.DriveTrain.TorqueConverterConnector.EfficiencyVelRatioPair.velRatio is undefined");}
      #region _TriggerOnInit
      /// <summary>Trigger OnInit method on this entity</summary>
      public override void _TriggerOnInit()
      {    
        // Dynamic children receive OnInit before this pair does; no compiled children are visited
        // here, unlike TorqueConverterConnector.
        if (_initialized) return; // OnInit can only be triggered once
        _initialized = true;
        // Trigger on all dynamic children
        this._TriggerDynamicChildrenOnInit();
        // Then trigger it on this object
        OnInit();
      }
      #endregion
      #endregion
    }
  }
}
