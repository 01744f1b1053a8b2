/*
 * Models a torque converter as a Connector holding its parameters: two curve lists of
 * velocity-ratio pairs, pump diameter, oil density, a lock-up flag and time, and input and output
 * GearAttachments. It also owns a TorqueConverterInteraction. ModelType registers the type once
 * and builds its model: Connector as origin, attribute defaults, and an interaction whose
 * attachments refer back to this object's. Construction runs _preConstructor (scalar defaults,
 * undefined markers on the lists and interaction), then _initialize (markers still in place become
 * empty lists and a new interaction), then _TriggerOnInit, which initializes attachments and
 * interaction before OnInit copies the parameters onto the interaction.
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
  public partial class TorqueConverterConnector : Connector, ITorqueConverterConnector
  {
    #region Model
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static Type _modelType;
    
    public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.DriveTrain.TorqueConverterConnector"), null);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static ModelAttributes _ModelAttributes = new ModelAttributes();
    /// <summary>True if RegisterModel function has been called. Allow for the register
    /// function to be called more than once. Specifically by derived classes.</summary>
    static bool _isRegistered = false;
    /// <summary>
    /// Unlike the nested pair types, isDefault is not passed, so RegisterCompiledType's own default
    /// applies; the _isRegistered guard keeps registration to a single call.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("DriveTrain.TorqueConverterConnector", "TorqueConverterConnector", typeof(TorqueConverterConnector), ModelPath, _initModel); }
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
        /// Extends Connector's descriptor set with one Attribute per property of this class; each
        /// is assigned in _initModel and passed by the matching setter to _triggerUpdateEvent.
        /// </summary>
        public class ModelAttributes : Brick.Physics.Connector.ModelAttributes {
      public Attribute efficiencyList;
      public Attribute geometryFactorList;
      public Attribute pumpDiameter;
      public Attribute oilDensity;
      public Attribute lockUpEnable;
      public Attribute lockUpTime;
      public Attribute inputAttachment;
      public Attribute outputAttachment;
      public Attribute interaction;
    }
    

    public object this[string name]{
      get => base[name];
      set => base[name] = value;
    }
    
    static public TorqueConverterConnector Create()
    {
      // Null when CreateInstance produces something that is not a TorqueConverterConnector.
      return ModelType.CreateInstance() as TorqueConverterConnector;
    }
    
    /// <summary>Model type of the entity</summary>
    /// <remarks>
    /// <p>Model of a torque converter using a two curves describing the torque multiplication </p>
    /// </remarks>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    static public Type ModelType
    {
      get {
        // Lazy preparation: registration first, then the model build if LoadState is still
        // Uninitialized.
        registerModel();
        if (_modelType.LoadState == LoadState.Uninitialized)
          _initModel((EntityType)_modelType);
  
      return _modelType; }
    }
    
    static void _initModel(Brick.EntityType t)
    {
      t.lDebug("Register compiled model");
      t.LoadState = LoadState.Loading;
      t.Doc = "Model of a torque converter using a two curves describing the torque multiplication";
      // Connector's model type becomes the origin here, and its default value becomes the origin
      // of this type's default value; reading Connector.ModelType also registers and builds
      // Connector's model if needed.
      t.Origin = Connector.ModelType as EntityType;
      // Lookups by exact name and binding flags; renaming any of the four methods leaves the
      // matching property null.
      t.CompiledConstructor = typeof(TorqueConverterConnector).GetMethod("_constructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
      t.CompiledPreConstructor = typeof(TorqueConverterConnector).GetMethod("_preConstructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
      t.CompiledPreInitializer = typeof(TorqueConverterConnector).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
      t.CompiledInitializer = typeof(TorqueConverterConnector).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
      // The default value constructs objects through _constructor, which the LINQ initializer also
      // calls.
      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
      {
        // The attribute type is the generic List model instantiated with the pair's model type;
        // touching EfficiencyVelRatioPair.ModelType here registers and builds that nested model
        // first.
        var p = new Brick.Attribute() {
          Name = "efficiencyList",
          Type = _List.ModelType.GetGenericInstance(new[] { TorqueConverterConnector.EfficiencyVelRatioPair.ModelType }),
        };
        _ModelAttributes.efficiencyList = p;
        // No Val is assigned, unlike the scalar attributes below, so the model default is whatever
        // the list type's CreateValue yields; the compiled default is the empty ObjList made in
        // _initialize.
        p.Value = _List.ModelType.GetGenericInstance(new[] { TorqueConverterConnector.EfficiencyVelRatioPair.ModelType }).CreateValue(); 
        p.Value.Name = "efficiencyList";
        t.AddAttribute(p);
      }
      {
        var p = new Brick.Attribute() {
          Name = "geometryFactorList",
          Type = _List.ModelType.GetGenericInstance(new[] { TorqueConverterConnector.GeometryFactorVelRatioPair.ModelType }),
        };
        _ModelAttributes.geometryFactorList = p;
        p.Value = _List.ModelType.GetGenericInstance(new[] { TorqueConverterConnector.GeometryFactorVelRatioPair.ModelType }).CreateValue(); 
        p.Value.Name = "geometryFactorList";
        t.AddAttribute(p);
      }
      {
        var p = new Brick.Attribute() {
          Name = "pumpDiameter",
          Type = _Real.ModelType,
        };
        _ModelAttributes.pumpDiameter = p;
        p.Value = _Real.ModelType.CreateValue(); 
        // The model defaults 0.12, 890, false and 0.2 match the values _preInitialize writes, so a
        // freshly built object agrees with its model.
        p.Value.Val = 0.12;
        p.Value.Name = "pumpDiameter";
        t.AddAttribute(p);
      }
      {
        var p = new Brick.Attribute() {
          Name = "oilDensity",
          Type = _Real.ModelType,
        };
        _ModelAttributes.oilDensity = p;
        p.Value = _Real.ModelType.CreateValue(); 
        p.Value.Val = 890;
        p.Value.Name = "oilDensity";
        t.AddAttribute(p);
      }
      {
        var p = new Brick.Attribute() {
          Name = "lockUpEnable",
          Type = _Bool.ModelType,
        };
        _ModelAttributes.lockUpEnable = p;
        p.Value = _Bool.ModelType.CreateValue(); 
        p.Value.Val = false;
        p.Value.Name = "lockUpEnable";
        t.AddAttribute(p);
      }
      {
        var p = new Brick.Attribute() {
          Name = "lockUpTime",
          Type = _Real.ModelType,
        };
        _ModelAttributes.lockUpTime = p;
        p.Value = _Real.ModelType.CreateValue(); 
        p.Value.Val = 0.2;
        p.Value.Name = "lockUpTime";
        t.AddAttribute(p);
      }
      {
        var p = new Brick.Attribute() {
          Name = "inputAttachment",
          Type = GearAttachment.ModelType,
        };
        _ModelAttributes.inputAttachment = p;
        // Attachments default to a Null value typed as GearAttachment in the model, and to null in
        // the fields.
        p.Value = new Null(GearAttachment.ModelType); 
        p.Value.Name = "inputAttachment";
        t.AddAttribute(p);
      }
      {
        var p = new Brick.Attribute() {
          Name = "outputAttachment",
          Type = GearAttachment.ModelType,
        };
        _ModelAttributes.outputAttachment = p;
        p.Value = new Null(GearAttachment.ModelType); 
        p.Value.Name = "outputAttachment";
        t.AddAttribute(p);
      }
      {
        var p = new Brick.Attribute() {
          Name = "interaction",
          Type = TorqueConverterInteraction.ModelType,
        };
        _ModelAttributes.interaction = p;
        // The interaction value takes TorqueConverterInteraction's default value as its origin and
        // is built through that type's _constructor.
        p.Value = TorqueConverterInteraction.ModelType.CreateValue(); 
        p.Value.Name = "interaction";
        p.Value.Origin = TorqueConverterInteraction.ModelType.DefaultValue;
        p.Value.LinqCompiledInitializer = new Func<TorqueConverterInteraction>(TorqueConverterInteraction._constructor);
        
        {
          // References to this connector's inputAttachment and outputAttachment are stored on the
          // interaction value; they are the model-side counterpart of the delegates set in
          // _default_interaction.
          var v = new ValueRef()
          {
            Target = "this.inputAttachment"
          };
          v.Type = GearAttachment.ModelType;
          v.Declaration = "this.inputAttachment";
          v.Name = "inputAttachment";
          (p.Value as Brick.EntityValue).Set("inputAttachment", v);
        }
        {
          var v = new ValueRef()
          {
            Target = "this.outputAttachment"
          };
          v.Type = GearAttachment.ModelType;
          v.Declaration = "this.outputAttachment";
          v.Name = "outputAttachment";
          (p.Value as Brick.EntityValue).Set("outputAttachment", v);
        }
        {
          // The interaction's name is fixed to "interaction", as _default_interaction also does
          // for the compiled object.
          var v = _String.ModelType.CreateValue();
          v.Val = "interaction";

          v.Name = "name";
          (p.Value as Brick.EntityValue).Set("name", v);
        }
        t.AddAttribute(p);
      }  
      // Loaded is set only after all nine attributes are in place.
      t.LoadState = LoadState.Loaded;
    }
    #endregion
    
    #region Fields
    /// <summary>
    /// Holds the list once it is assigned or defaulted; before _initialize, the function slot holds
    /// the undefined marker instead.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ObjList<TorqueConverterConnector.EfficiencyVelRatioPair> _efficiencyList;
    /// <summary>
    /// _preInitialize sets this to _undefinedFn_efficiencyList, which throws if EfficiencyList is
    /// read before _initialize replaces it.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<ObjList<TorqueConverterConnector.EfficiencyVelRatioPair>> _efficiencyListFn;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ObjList<TorqueConverterConnector.GeometryFactorVelRatioPair> _geometryFactorList;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<ObjList<TorqueConverterConnector.GeometryFactorVelRatioPair>> _geometryFactorListFn;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public System.Double _pumpDiameter;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<Double> _pumpDiameterFn;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public System.Double _oilDensity;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<Double> _oilDensityFn;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public System.Boolean _lockUpEnable;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<Boolean> _lockUpEnableFn;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public System.Double _lockUpTime;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<Double> _lockUpTimeFn;
    /// <summary>
    /// Attachment fields start null; _TriggerOnInit reaches only the attachments stored here.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Brick.Physics.DriveTrain.GearAttachment _inputAttachment;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<GearAttachment> _inputAttachmentFn;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Brick.Physics.DriveTrain.GearAttachment _outputAttachment;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<GearAttachment> _outputAttachmentFn;
    /// <summary>
    /// The owned interaction; _TriggerOnInit reaches it only through this field.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Brick.Physics.DriveTrain.TorqueConverterInteraction _interaction;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<TorqueConverterInteraction> _interactionFn;
    
    /// <summary>Get the use of the attachment to which this connector is attached</summary>
    /// <returns>False if the attachment is currently being used</returns>
    public override bool ReadyToUse()
    {
      // Returns true unconditionally; nothing here tracks whether the connector is in use.
      return true;
    }
  
    /// <summary>Set this connector to being in use by the connector it is attached too</summary>
    /// <returns>False if the attachment is currently being used</returns>
    public override bool Use()
    {
      // Also returns true unconditionally, without recording any state.
      return true;
    }
  
    /// <summary>Passes the torque converter parameters on to the interaction</summary>
    public override void OnInit()
    {
      // Base OnInit runs first. Each parameter is then read through its property, so any bound
      // function is evaluated now and its current result is handed to the interaction. Through
      // _TriggerOnInit this happens once per object because of the _initialized guard.
      base.OnInit();
      this.Interaction.EfficiencyList = EfficiencyList;
      this.Interaction.GeometryFactorList = GeometryFactorList;
      this.Interaction.OilDensity = OilDensity;
      this.Interaction.PumpDiameter = PumpDiameter;
      this.Interaction.LockUpEnable = LockUpEnable;
      this.Interaction.LockUpTime = LockUpTime;
    }
    #endregion
    
    #region Properties
    public ObjList<Brick.Physics.DriveTrain.TorqueConverterConnector.EfficiencyVelRatioPair> EfficiencyList
    {
      // Same guard as the other properties: the sentinel blocks recursion while fn runs, the
      // finally restores fn, and circular errors with a Value are wrapped with this attribute's
      // model element. Before _initialize, fn is the undefined marker, so a read throws.
      get {if(_efficiencyListFn == null) return _efficiencyList; var fn =_efficiencyListFn; _efficiencyListFn = _circularEvaluationSentinel<ObjList<TorqueConverterConnector.EfficiencyVelRatioPair>>; try { _efficiencyList = fn(); } catch(CircularEvaluationException ex){throw ex.Value is null? ex : new CircularEvaluationException(_efficiencyListModel, ex);
} finally { _efficiencyListFn = fn; } return _efficiencyList; }
      // Assigning a list unbinds any function, which also removes the undefined marker, so
      // _initialize keeps this list instead of creating an empty one.
      set{_efficiencyListFn = null; _efficiencyList = value; _triggerUpdateEvent(_ModelAttributes?.efficiencyList);}
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Brick.Value _efficiencyListModel
    {
      get => _ModelValue?.LocateElement("efficiencyList"); 
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _efficiencyListIsDefault
    {
      get => _efficiencyListModel == null || _efficiencyListModel.IsDefault; 
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _efficiencyListIsUndefined
    {
      get => _efficiencyListFn == _undefinedFn_efficiencyList; 
    }
    public ObjList<Brick.Physics.DriveTrain.TorqueConverterConnector.GeometryFactorVelRatioPair> GeometryFactorList
    {
      get {if(_geometryFactorListFn == null) return _geometryFactorList; var fn =_geometryFactorListFn; _geometryFactorListFn = _circularEvaluationSentinel<ObjList<TorqueConverterConnector.GeometryFactorVelRatioPair>>; try { _geometryFactorList = fn(); } catch(CircularEvaluationException ex){throw ex.Value is null? ex : new CircularEvaluationException(_geometryFactorListModel, ex);
} finally { _geometryFactorListFn = fn; } return _geometryFactorList; }
      set{_geometryFactorListFn = null; _geometryFactorList = value; _triggerUpdateEvent(_ModelAttributes?.geometryFactorList);}
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Brick.Value _geometryFactorListModel
    {
      get => _ModelValue?.LocateElement("geometryFactorList"); 
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _geometryFactorListIsDefault
    {
      get => _geometryFactorListModel == null || _geometryFactorListModel.IsDefault; 
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _geometryFactorListIsUndefined
    {
      get => _geometryFactorListFn == _undefinedFn_geometryFactorList; 
    }
    public System.Double PumpDiameter
    {
      // With _pumpDiameterFn null after _preInitialize, reads return the stored 0.12 until a value
      // or function is set.
      get {if(_pumpDiameterFn == null) return _pumpDiameter; var fn =_pumpDiameterFn; _pumpDiameterFn = _circularEvaluationSentinel<Double>; try { _pumpDiameter = fn(); } catch(CircularEvaluationException ex){throw ex.Value is null? ex : new CircularEvaluationException(_pumpDiameterModel, ex);
} finally { _pumpDiameterFn = fn; } return _pumpDiameter; }
      set{_pumpDiameterFn = null; _pumpDiameter = value; _triggerUpdateEvent(_ModelAttributes?.pumpDiameter);}
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Brick.Value _pumpDiameterModel
    {
      get => _ModelValue?.LocateElement("pumpDiameter"); 
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _pumpDiameterIsDefault
    {
      get => _pumpDiameterModel == null || _pumpDiameterModel.IsDefault; 
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _pumpDiameterIsUndefined
    {
      get => _pumpDiameterFn == _undefinedFn_pumpDiameter; 
    }
    public System.Double OilDensity
    {
      get {if(_oilDensityFn == null) return _oilDensity; var fn =_oilDensityFn; _oilDensityFn = _circularEvaluationSentinel<Double>; try { _oilDensity = fn(); } catch(CircularEvaluationException ex){throw ex.Value is null? ex : new CircularEvaluationException(_oilDensityModel, ex);
} finally { _oilDensityFn = fn; } return _oilDensity; }
      set{_oilDensityFn = null; _oilDensity = value; _triggerUpdateEvent(_ModelAttributes?.oilDensity);}
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Brick.Value _oilDensityModel
    {
      get => _ModelValue?.LocateElement("oilDensity"); 
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _oilDensityIsDefault
    {
      get => _oilDensityModel == null || _oilDensityModel.IsDefault; 
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _oilDensityIsUndefined
    {
      get => _oilDensityFn == _undefinedFn_oilDensity; 
    }
    public System.Boolean LockUpEnable
    {
      get {if(_lockUpEnableFn == null) return _lockUpEnable; var fn =_lockUpEnableFn; _lockUpEnableFn = _circularEvaluationSentinel<Boolean>; try { _lockUpEnable = fn(); } catch(CircularEvaluationException ex){throw ex.Value is null? ex : new CircularEvaluationException(_lockUpEnableModel, ex);
} finally { _lockUpEnableFn = fn; } return _lockUpEnable; }
      set{_lockUpEnableFn = null; _lockUpEnable = value; _triggerUpdateEvent(_ModelAttributes?.lockUpEnable);}
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Brick.Value _lockUpEnableModel
    {
      get => _ModelValue?.LocateElement("lockUpEnable"); 
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _lockUpEnableIsDefault
    {
      get => _lockUpEnableModel == null || _lockUpEnableModel.IsDefault; 
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _lockUpEnableIsUndefined
    {
      get => _lockUpEnableFn == _undefinedFn_lockUpEnable; 
    }
    public System.Double LockUpTime
    {
      get {if(_lockUpTimeFn == null) return _lockUpTime; var fn =_lockUpTimeFn; _lockUpTimeFn = _circularEvaluationSentinel<Double>; try { _lockUpTime = fn(); } catch(CircularEvaluationException ex){throw ex.Value is null? ex : new CircularEvaluationException(_lockUpTimeModel, ex);
} finally { _lockUpTimeFn = fn; } return _lockUpTime; }
      set{_lockUpTimeFn = null; _lockUpTime = value; _triggerUpdateEvent(_ModelAttributes?.lockUpTime);}
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Brick.Value _lockUpTimeModel
    {
      get => _ModelValue?.LocateElement("lockUpTime"); 
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _lockUpTimeIsDefault
    {
      get => _lockUpTimeModel == null || _lockUpTimeModel.IsDefault; 
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _lockUpTimeIsUndefined
    {
      get => _lockUpTimeFn == _undefinedFn_lockUpTime; 
    }
    /// <summary>
    /// The interaction reads this property through the delegate set in _default_interaction, so a
    /// value set here reaches it on its next invocation.
    /// </summary>
    public Brick.Physics.DriveTrain.GearAttachment InputAttachment
    {
      get {if(_inputAttachmentFn == null) return _inputAttachment; var fn =_inputAttachmentFn; _inputAttachmentFn = _circularEvaluationSentinel<GearAttachment>; try { _inputAttachment = fn(); } catch(CircularEvaluationException ex){throw ex.Value is null? ex : new CircularEvaluationException(_inputAttachmentModel, ex);
} finally { _inputAttachmentFn = fn; } return _inputAttachment; }
      set{_inputAttachmentFn = null; _inputAttachment = value; _triggerUpdateEvent(_ModelAttributes?.inputAttachment);}
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Brick.Value _inputAttachmentModel
    {
      get => _ModelValue?.LocateElement("inputAttachment"); 
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _inputAttachmentIsDefault
    {
      get => _inputAttachmentModel == null || _inputAttachmentModel.IsDefault; 
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _inputAttachmentIsUndefined
    {
      get => _inputAttachmentFn == _undefinedFn_inputAttachment; 
    }
    public Brick.Physics.DriveTrain.GearAttachment OutputAttachment
    {
      get {if(_outputAttachmentFn == null) return _outputAttachment; var fn =_outputAttachmentFn; _outputAttachmentFn = _circularEvaluationSentinel<GearAttachment>; try { _outputAttachment = fn(); } catch(CircularEvaluationException ex){throw ex.Value is null? ex : new CircularEvaluationException(_outputAttachmentModel, ex);
} finally { _outputAttachmentFn = fn; } return _outputAttachment; }
      set{_outputAttachmentFn = null; _outputAttachment = value; _triggerUpdateEvent(_ModelAttributes?.outputAttachment);}
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Brick.Value _outputAttachmentModel
    {
      get => _ModelValue?.LocateElement("outputAttachment"); 
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _outputAttachmentIsDefault
    {
      get => _outputAttachmentModel == null || _outputAttachmentModel.IsDefault; 
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _outputAttachmentIsUndefined
    {
      get => _outputAttachmentFn == _undefinedFn_outputAttachment; 
    }
    public Brick.Physics.DriveTrain.TorqueConverterInteraction Interaction
    {
      // Before _initialize, the bound function is _undefinedFn_interaction, so reading Interaction
      // throws; OnInit relies on _initialize having replaced it.
      get {if(_interactionFn == null) return _interaction; var fn =_interactionFn; _interactionFn = _circularEvaluationSentinel<TorqueConverterInteraction>; try { _interaction = fn(); } catch(CircularEvaluationException ex){throw ex.Value is null? ex : new CircularEvaluationException(_interactionModel, ex);
} finally { _interactionFn = fn; } return _interaction; }
      // Assigning an interaction before _initialize skips _default_interaction, so this class does
      // not set the attachment delegates or the fixed name on it.
      set{_interactionFn = null; _interaction = value; _triggerUpdateEvent(_ModelAttributes?.interaction);}
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Brick.Value _interactionModel
    {
      get => _ModelValue?.LocateElement("interaction"); 
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _interactionIsDefault
    {
      get => _interactionModel == null || _interactionModel.IsDefault; 
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _interactionIsUndefined
    {
      // Compares against the marker set in _preInitialize; it turns false once _initialize or a
      // setter replaces it.
      get => _interactionFn == _undefinedFn_interaction; 
    }
    #endregion
    
    #region Constructors
    
    /// <summary>Allocating constructor, leaves the entity uninitialized</summary>
    public TorqueConverterConnector(Object._OnlyAllocate a) : base(a) {
    }
    
    public TorqueConverterConnector() {
    }
    
    /// <summary>Pre constructor of entity</summary>
    public static TorqueConverterConnector _preConstructor() {    
      // Allocation without initialization; the type's default value is attached as _ModelValue
      // before _preInitialize resets the fields.
      var _this = new TorqueConverterConnector(Object.OnlyAllocate) // Allocate an uninitialized '_this'
      {
        _ModelValue = ModelType.DefaultValue as EntityValue,
      };
        _this._preInitialize();
        return _this;}
    
    /// <summary>Constructor</summary>
    public static TorqueConverterConnector _constructor() {    
      var _this = _preConstructor();
      // Anything bound on the object between _preConstructor and this call is kept, since
      // _initialize only replaces fields still holding the undefined markers.
      _this._initialize();
      // OnInit comes last, so it sees the lists and interaction that _initialize created.
      _this._TriggerOnInit();
      return _this;}
    public void _defaultAllocator() {    
     base._defaultAllocator();}
    
    /// <summary>Pre initializer of  entity</summary>
    public new void _preInitialize() {    
     base._preInitialize();
      // The lists and interaction start as undefined markers rather than values, so _initialize
      // can tell whether something else supplied them.
      _efficiencyListFn = _undefinedFn_efficiencyList;
      _geometryFactorListFn = _undefinedFn_geometryFactorList;
      // Scalars get concrete defaults and no function; attachments start as null with no function.
      _pumpDiameter = 0.12;
      _pumpDiameterFn = null;
      _oilDensity = 890D;
      _oilDensityFn = null;
      _lockUpEnable = false;
      _lockUpEnableFn = null;
      _lockUpTime = 0.2;
      _lockUpTimeFn = null;
      _inputAttachment = null;
      _inputAttachmentFn = null;
      _outputAttachment = null;
      _outputAttachmentFn = null;
      _interactionFn = _undefinedFn_interaction;
      }
    
    /// <summary>Initializer proper of TorqueConverterConnector</summary>
    public new void _initialize() {    
     
      // Only a still-undefined list is replaced: the marker is cleared first, then the field
      // receives the empty ObjList that _default_efficiencyList(this, null) creates.
      if(_efficiencyListFn == _undefinedFn_efficiencyList)
      {
        _efficiencyListFn = null;
        _efficiencyList = _default_efficiencyList(this, null);
      }
      if(_geometryFactorListFn == _undefinedFn_geometryFactorList)
      {
        _geometryFactorListFn = null;
        _geometryFactorList = _default_geometryFactorList(this, null);
      }
      // The interaction is created here only if none was bound, via _default_interaction, which
      // also links its attachments to this connector.
      if(_interactionFn == _undefinedFn_interaction)
      {
        _interactionFn = null;
        _interaction = _default_interaction(this, null);
      }
      // Base initialization runs after this class's defaults, the reverse of the nested pair
      // types, which call base first.
      base._initialize();
    }
    #endregion
    
    #region Functions
    /// <summary>Non-initialized function</summary>
    /// <exception cref="Exception">Always</exception>
    public static ObjList<TorqueConverterConnector.EfficiencyVelRatioPair> _undefinedFn_efficiencyList() { throw new Exception("Physics.DriveTrain.TorqueConverterConnector.efficiencyList is undefined");}
    /// <summary>Non-initialized function</summary>
    /// <exception cref="Exception">Always</exception>
    public static ObjList<TorqueConverterConnector.GeometryFactorVelRatioPair> _undefinedFn_geometryFactorList() { throw new Exception("Physics.DriveTrain.TorqueConverterConnector.geometryFactorList is undefined");}
    /// <summary>Non-initialized function</summary>
    /// <exception cref="Exception">Always</exception>
    public static System.Double _undefinedFn_pumpDiameter() { throw new Exception("Physics.DriveTrain.TorqueConverterConnector.pumpDiameter is undefined");}
    /// <summary>Non-initialized function</summary>
    /// <exception cref="Exception">Always</exception>
    public static System.Double _undefinedFn_oilDensity() { throw new Exception("Physics.DriveTrain.TorqueConverterConnector.oilDensity is undefined");}
    /// <summary>Non-initialized function</summary>
    /// <exception cref="Exception">Always</exception>
    public static Boolean _undefinedFn_lockUpEnable() { throw new Exception("Physics.DriveTrain.TorqueConverterConnector.lockUpEnable is undefined");}
    /// <summary>Non-initialized function</summary>
    /// <exception cref="Exception">Always</exception>
    public static System.Double _undefinedFn_lockUpTime() { throw new Exception("Physics.DriveTrain.TorqueConverterConnector.lockUpTime is undefined");}
    /// <summary>Non-initialized function</summary>
    /// <exception cref="Exception">Always</exception>
    public static Brick.Physics.DriveTrain.GearAttachment _undefinedFn_inputAttachment() { throw new Exception("Physics.DriveTrain.TorqueConverterConnector.inputAttachment is undefined");}
    /// <summary>Non-initialized function</summary>
    /// <exception cref="Exception">Always</exception>
    public static Brick.Physics.DriveTrain.GearAttachment _undefinedFn_outputAttachment() { throw new Exception("Physics.DriveTrain.TorqueConverterConnector.outputAttachment is undefined");}
    /// <summary>Non-initialized function</summary>
    /// <exception cref="Exception">Always</exception>
    public static Brick.Physics.DriveTrain.TorqueConverterInteraction _undefinedFn_interaction() { throw new Exception("Physics.DriveTrain.TorqueConverterConnector.interaction is undefined");}
    
    /// <summary>Default allocator of a property</summary>
    public static ObjList<TorqueConverterConnector.EfficiencyVelRatioPair> _default_efficiencyList(TorqueConverterConnector _this, ObjList<TorqueConverterConnector.EfficiencyVelRatioPair> _val) { if(_val == null) _val = new ObjList<TorqueConverterConnector.EfficiencyVelRatioPair>(); return _val; }
    
    /// <summary>Default allocator of a property</summary>
    public static ObjList<TorqueConverterConnector.GeometryFactorVelRatioPair> _default_geometryFactorList(TorqueConverterConnector _this, ObjList<TorqueConverterConnector.GeometryFactorVelRatioPair> _val) { if(_val == null) _val = new ObjList<TorqueConverterConnector.GeometryFactorVelRatioPair>(); return _val; }
    
    /// <summary>Default allocator of a property</summary>
    public static TorqueConverterInteraction _default_interaction(TorqueConverterConnector _this, TorqueConverterInteraction _val) { if(_val == null) {             _val = TorqueConverterInteraction._preConstructor(); _val._initialize(); }
            // As delegates, these read this connector's current InputAttachment and
            // OutputAttachment each time the interaction invokes them, not a value captured now;
            // _this is held by the closure.
            _val._inputAttachmentFn = delegate() { return _this.InputAttachment; };
            _val._outputAttachmentFn = delegate() { return _this.OutputAttachment; };
            // Unbinding _nameFn and storing "interaction" fixes the name as a plain value,
            // matching the model's name entry.
            _val._nameFn = null;
            _val._name = "interaction";

 // Returns the same instance, whether it was passed in or newly built via _preConstructor and
 // _initialize; a new one has not had OnInit yet, which is left to _TriggerOnInit.
 return _val; }
    #region _TriggerOnInit
    /// <summary>Trigger OnInit method on this entity</summary>
    public override void _TriggerOnInit()
    {    
      // Compiled children are checked through their fields, not their properties, so an attachment
      // supplied only by a bound function, with a null field, gets no OnInit call from here.
      if (_initialized) return; // OnInit can only be triggered once
      _initialized = true;
      // Trigger first on all compiled children
      if (this._inputAttachment != null)
          this._inputAttachment._TriggerOnInit();
      if (this._outputAttachment != null)
          this._outputAttachment._TriggerOnInit();
      // The interaction receives OnInit before this object's OnInit assigns the parameters to it,
      // so during its own OnInit it still holds the values it had before that copying.
      if (this._interaction != null)
          this._interaction._TriggerOnInit();
      // then on all dynamic children
      this._TriggerDynamicChildrenOnInit();
      // Then trigger it on this object
      OnInit();
    }
    #endregion
    #endregion
  }
}
