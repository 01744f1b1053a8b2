/*
 * Models a geometry factor paired with a velocity ratio, the element type of
 * TorqueConverterConnector's geometryFactorList. It follows the same layout as
 * EfficiencyVelRatioPair. Registration with _BrickModule happens once, and the model is built
 * lazily with two real attributes that default to 0. Instances come from the chain
 * _preConstructor, _initialize, _TriggerOnInit. GeometryFactor and VelRatio return a stored double
 * unless a function is bound, in which case that function is evaluated on each read; the setters
 * unbind the function and raise an update event naming the attribute.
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
    /// Read-write pair of doubles; the class implementation raises an update event on each set.
    /// </summary>
    public interface IGeometryFactorVelRatioPair : IObject
    {
      double GeometryFactor { get; set; }
      double VelRatio { get; set; }
    }

    public partial class GeometryFactorVelRatioPair : Brick.Object, IGeometryFactorVelRatioPair
    {
      #region Model
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private static Type _modelType;
      
      /// <summary>
      /// Registered path of this nested type, reported by every instance through _ModelPath.
      /// </summary>
      public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.DriveTrain.TorqueConverterConnector.GeometryFactorVelRatioPair"), null);
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static ModelAttributes _ModelAttributes = new ModelAttributes();
      /// <summary>True if RegisterModel function has been called. Allow for the register
      /// function to be called more than once. Specifically by derived classes.</summary>
      static bool _isRegistered = false;
      /// <summary>
      /// Returns at once after the first call, so ModelType and derived classes can call it freely.
      /// The type is registered under the TorqueConverterConnector module, with _initModel as its
      /// model builder.
      /// </summary>
      internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("DriveTrain.TorqueConverterConnector", "GeometryFactorVelRatioPair", typeof(GeometryFactorVelRatioPair), ModelPath, _initModel, isDefault: false); }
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
      /// Attribute descriptors for the two values, assigned in _initModel and used by the setters
      /// to identify the changed attribute; both are null before the model is built.
      /// </summary>
      public class ModelAttributes {
        public Attribute geometryFactor;
        public Attribute velRatio;
      }
      

      public object this[string name]{
        get => base[name];
        set => base[name] = value;
      }
      
      static public GeometryFactorVelRatioPair Create()
      {
        // Gives null, not an exception, when the created instance is not a
        // GeometryFactorVelRatioPair.
        return ModelType.CreateInstance() as GeometryFactorVelRatioPair;
      }
      
      /// <summary>Model type of the entity</summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      static public Type ModelType
      {
        get {
          // Registers on first access and builds the model if it is still Uninitialized, so
          // reading ModelType alone brings the type to Loaded.
          registerModel();
          if (_modelType.LoadState == LoadState.Uninitialized)
            _initModel((EntityType)_modelType);
    
        return _modelType; }
      }
      
      static void _initModel(Brick.EntityType t)
      {
        t.lDebug("Register compiled model");
        // Marks the type Loading while it is assembled; the switch to Loaded comes only after both
        // attributes are added.
        t.LoadState = LoadState.Loading;
        t.Doc = "";
        // These reflection lookups depend on the exact method names and on the static versus
        // instance flags; a mismatch leaves the property null.
        t.CompiledConstructor = typeof(GeometryFactorVelRatioPair).GetMethod("_constructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
        t.CompiledPreConstructor = typeof(GeometryFactorVelRatioPair).GetMethod("_preConstructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
        t.CompiledPreInitializer = typeof(GeometryFactorVelRatioPair).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        t.CompiledInitializer = typeof(GeometryFactorVelRatioPair).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        // Creating the default value runs _constructor, the same method the LINQ initializer
        // calls.
        t.DefaultValue.ValFn = _constructor;
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
        {
          var p = new Brick.Attribute() {
            Name = "geometryFactor",
            Type = _Real.ModelType,
          };
          _ModelAttributes.geometryFactor = p;
          p.Value = _Real.ModelType.CreateValue(); 
          // Model default of 0, kept equal to the 0D set in _preInitialize.
          p.Value.Val = 0;
          p.Value.Name = "geometryFactor";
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
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public System.Double _geometryFactor;
      /// <summary>
      /// Optional function for GeometryFactor; null means the stored _geometryFactor is the value.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Func<Double> _geometryFactorFn;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public System.Double _velRatio;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Func<Double> _velRatioFn;
      
      #endregion
      
      #region Properties
      public System.Double GeometryFactor
      {
        // During the call, the function slot is swapped for _circularEvaluationSentinel, so a
        // self-referencing read lands on the sentinel. The finally restores the function, so the
        // cached result is refreshed on the next read. Circular errors that carry a Value are
        // wrapped with the geometryFactor model element.
        get {if(_geometryFactorFn == null) return _geometryFactor; var fn =_geometryFactorFn; _geometryFactorFn = _circularEvaluationSentinel<Double>; try { _geometryFactor = fn(); } catch(CircularEvaluationException ex){throw ex.Value is null? ex : new CircularEvaluationException(_geometryFactorModel, ex);
  } finally { _geometryFactorFn = fn; } return _geometryFactor; }
        // The function is cleared before the value is stored, so later reads return this value
        // rather than recomputing it.
        set{_geometryFactorFn = null; _geometryFactor = value; _triggerUpdateEvent(_ModelAttributes?.geometryFactor);}
      }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Brick.Value _geometryFactorModel
      {
        get => _ModelValue?.LocateElement("geometryFactor"); 
      }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _geometryFactorIsDefault
      {
        // Counts as default when no model element named "geometryFactor" is found, or when the one
        // found is default.
        get => _geometryFactorModel == null || _geometryFactorModel.IsDefault; 
      }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _geometryFactorIsUndefined
      {
        // True only while the undefined marker is the bound function; _preInitialize binds null
        // here instead.
        get => _geometryFactorFn == _undefinedFn_geometryFactor; 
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
      public GeometryFactorVelRatioPair(Brick.Object._OnlyAllocate a) : base(a) {
      }
      
      public GeometryFactorVelRatioPair() {
      }
      
      /// <summary>Pre constructor of entity</summary>
      public static TorqueConverterConnector.GeometryFactorVelRatioPair _preConstructor() {    
        // Allocated without initialization, then given the type's default value as _ModelValue
        // before the fields are reset.
        var _this = new TorqueConverterConnector.GeometryFactorVelRatioPair(Brick.Object.OnlyAllocate) // Allocate an uninitialized '_this'
        {
          _ModelValue = ModelType.DefaultValue as EntityValue,
        };
          _this._preInitialize();
          return _this;}
      
      /// <summary>Constructor</summary>
      public static TorqueConverterConnector.GeometryFactorVelRatioPair _constructor() {    
        var _this = _preConstructor();
        // Initialization comes before _TriggerOnInit, so OnInit observes the initialized fields.
        _this._initialize();
        _this._TriggerOnInit();
        return _this;}
      public void _defaultAllocator() {    
       base._defaultAllocator();}
      
      /// <summary>Pre initializer of  entity</summary>
      public new void _preInitialize() {    
       base._preInitialize();
        // Both values start at 0 with no function bound.
        _geometryFactor = 0D;
        _geometryFactorFn = null;
        _velRatio = 0D;
        _velRatioFn = null;
        }
      
      /// <summary>Initializer proper of GeometryFactorVelRatioPair</summary>
      public new void _initialize() {    
        base._initialize();
      }
      #endregion
      
      #region Functions
      /// <summary>Non-initialized function</summary>
      /// <exception cref="Exception">Always</exception>
      public static System.Double _undefinedFn_geometryFactor() { throw new Exception("Physics.DriveTrain.TorqueConverterConnector.GeometryFactorVelRatioPair.geometryFactor is undefined");}
      /// <summary>Non-initialized function</summary>
      /// <exception cref="Exception">Always</exception>
      public static System.Double _undefinedFn_velRatio() { throw new Exception("Physics.DriveTrain.TorqueConverterConnector.GeometryFactorVelRatioPair.velRatio is undefined");}
      #region _TriggerOnInit
      /// <summary>Trigger OnInit method on this entity</summary>
      public override void _TriggerOnInit()
      {    
        // Dynamic children are triggered first, then OnInit on this pair; there are no compiled
        // children to visit.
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
