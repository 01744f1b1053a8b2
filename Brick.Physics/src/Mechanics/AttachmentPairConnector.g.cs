using Brick;
using Brick.Geometry;
using Brick.Math;
using Brick.Physics;
using Brick.Scene;
using System;
using System.IO;
using System.Linq.Expressions;
using System.Diagnostics;

namespace Brick.Physics.Mechanics
{
/// <summary>
/// Base class for every pair of connection between two rigidbody attachments.
/// </summary>
public partial class AttachmentPairConnector : Connector, IAttachmentPairConnector
{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Type _modelType;

    public AttachmentPairConnector(Object._OnlyAllocate a) : base(a)
    {
    }

    public AttachmentPairConnector()
    {
    }

    /// Internal compiled for Brick.Physics.Mechanics.AttachmentPairConnector.AttachmentPairRange
    public partial interface IAttachmentPairRange : IObject
    {  
      /// A value representing the minimum value of the range.
      double MinValue {get; set;}
      /// A value representing the maximum value of the range.
      double MaxValue {get; set;}  
    }
 
    /// Internal compiled for Brick.Physics.Mechanics.AttachmentPairConnector.AttachmentPairRange
    public partial class AttachmentPairRange : Object, IAttachmentPairRange, IObject { 
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static new Type _modelType; 
        /// A value representing the minimum value of the range.
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public double _minValue;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<double> _minValueFn;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        /// A value representing the maximum value of the range.
        public double _maxValue;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<double> _maxValueFn;

        public AttachmentPairRange(Object._OnlyAllocate a) : base(a)
        {
        }

        public AttachmentPairRange()
        {
        }
     	
    	public object this[string name] {
    	  get {
            return base[name];
          }
		  set {
            base[name] = value;
          }
        }
    	
    	#region Model information 
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static new TypePath ModelPath = new TypePath(Brick.Path.Unsafe("Physics.Mechanics.AttachmentPairConnector.AttachmentPairRange"), null);
       
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override Type _ModelType { get { return ModelType; } }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath { get { return ModelPath; } }
        public static new AttachmentPairConnector.AttachmentPairRange Create()
        {
            return ModelType.CreateInstance() as AttachmentPairConnector.AttachmentPairRange;
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public new static Type ModelType
        {
            [System.Diagnostics.DebuggerHidden]
            get
            {
                registerModel();
                if(_modelType.LoadState == LoadState.Uninitialized) 
                    _initModel((EntityType)_modelType);
                return _modelType;
            }  
        }
        
        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc = "A scalar range defining a valid range for one degree of freedom. The degree of freedom is by dafault related to the tangential direction.";
            t.CompiledConstructor = typeof(AttachmentPairConnector.AttachmentPairRange).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            t.CompiledPreConstructor = typeof(AttachmentPairConnector.AttachmentPairRange).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            t.CompiledPreInitializer = typeof(AttachmentPairConnector.AttachmentPairRange).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.CompiledInitializer = typeof(AttachmentPairConnector.AttachmentPairRange).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);

            var minValue = new Attribute() { Name = Brick.Name.Unsafe("minValue"), Type = _Real.ModelType };
            _ModelAttributes.minValue = minValue;
            t.AddAttribute(minValue);

            var maxValue = new Attribute() { Name = Brick.Name.Unsafe("maxValue"), Type = _Real.ModelType };
            _ModelAttributes.maxValue = maxValue;
            t.AddAttribute(maxValue);

            t.LoadState = LoadState.Loaded;
        }

        public new class ModelAttributes
        {
          public Attribute minValue;
          public Attribute maxValue;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static new ModelAttributes _ModelAttributes = new ModelAttributes();

        private static bool _isRegistered = false;
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.AttachmentPairConnector", "AttachmentPairRange", typeof(AttachmentPairRange), ModelPath, _initModel, isDefault: false); }

        /// A value representing the minimum value of the range.
        #region Brick.Physics.Mechanics.AttachmentPairConnector.AttachmentPairRange.minValue model property
        /// A value representing the minimum value of the range.
        public double MinValue {
          get {
            if(_minValueFn != null) {
              var _fn = _minValueFn;
              _minValueFn = _circularEvaluationSentinel<double>;
              try { _minValue = _fn(); } 
              catch(CircularEvaluationException cev) {
                  throw new CircularEvaluationException(_minValueModel, cev.Value != null ? cev : null);
              }
              finally { _minValueFn = _fn; }
            }
            return _minValue;      
          }
          set { _minValueFn = null; _minValue = value;
            _triggerUpdateEvent(_ModelAttributes?.minValue);
          }
        }
        /// Access the model of the property, containing type information and location information
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _minValueModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("minValue"));
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        /// Is the attribute evaluated to its default value? 
        public bool _minValueIsDefault => _minValueModel == null || _minValueModel.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        /// Is the attribute evaluated to its default value? 
        public bool _minValueIsUndefined => _minValueFn == _undefinedFn_minValue; 
        public static double _undefinedFn_minValue()
        {
            throw new Exception("Physics.Mechanics.AttachmentPairConnector.AttachmentPairRange.minValue is undefined");
        }
        #endregion

        /// A value representing the maximum value of the range.
        #region Brick.Physics.Mechanics.AttachmentPairConnector.AttachmentPairRange.maxValue model property
        /// A value representing the maximum value of the range.
        public double MaxValue {
          get {
            if(_maxValueFn != null) {
              var _fn = _maxValueFn;
              _maxValueFn = _circularEvaluationSentinel<double>;
              try { _maxValue = _fn(); } 
              catch(CircularEvaluationException cev) {
                  throw new CircularEvaluationException(_maxValueModel, cev.Value != null ? cev : null);
              }
              finally { _maxValueFn = _fn; }
            }
            return _maxValue;      
          }
          set { _maxValueFn = null; _maxValue = value;
            _triggerUpdateEvent(_ModelAttributes?.maxValue);
          }
        }
        /// Access the model of the property, containing type information and location information
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _maxValueModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("maxValue"));
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        /// Is the attribute evaluated to its default value? 
        public bool _maxValueIsDefault => _maxValueModel == null || _maxValueModel.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        /// Is the attribute evaluated to its default value? 
        public bool _maxValueIsUndefined => _maxValueFn == _undefinedFn_maxValue; 
        public static double _undefinedFn_maxValue()
        {
            throw new Exception("Physics.Mechanics.AttachmentPairConnector.AttachmentPairRange.maxValue is undefined");
        }
        #endregion

        public static new AttachmentPairRange _preConstructor()
        {
            AttachmentPairRange a = new AttachmentPairRange(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
            a._preInitialize();
            return a;
        }
        public static new AttachmentPairRange _constructor()
        {
            AttachmentPairRange a = _preConstructor();
            a._initialize();
            a._TriggerOnInit();
            return a;
        }
        new public void _defaultAllocator()
        {
            base._defaultAllocator();
        }
        new public void _preInitialize()
        {
            base._preInitialize();
            _minValueFn = _undefinedFn_minValue;
            _maxValueFn = _undefinedFn_maxValue;
        }
        new public void _initialize()
        {
            base._initialize();
        }
        #endregion
        
        #region Run-time support methods
        public override void _TriggerOnInit()
        {
            if (_initialized)
            {
                return;
            }
            _initialized = true;
            _TriggerDynamicChildrenOnInit();
            OnInit();
        }
        #endregion
    }

    #region Model information 
    public static new TypePath ModelPath = new TypePath(Brick.Path.Unsafe("Physics.Mechanics.AttachmentPairConnector"), null);

    public new class ModelAttributes : Connector.ModelAttributes
    {
        public Attribute attachment1;
        public Attribute attachment2;
        public Attribute mainInteraction;
        public Attribute connectOrder;
        public Attribute externalReference;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static new ModelAttributes _ModelAttributes = new ModelAttributes();

    private static bool _isRegistered = false;
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.AttachmentPairConnector", "AttachmentPairConnector", typeof(AttachmentPairConnector), ModelPath, _initModel); }

    public object this[string name] {
      get {
        return base[name];
      }
      set {
        base[name] = value;
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override Type _ModelType { get { return ModelType; } }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath { get { return ModelPath; } }
    public static new AttachmentPairConnector Create()
    {
        return ModelType.CreateInstance() as AttachmentPairConnector;
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public new static Type ModelType
    {
        get
        {
            registerModel();
            if(_modelType.LoadState == LoadState.Uninitialized) 
                _initModel((EntityType)_modelType);
            return _modelType;
        }  
    }

    private static void _initModel(EntityType t)
    {
        t.lDebug("Register compiled model");
        t.LoadState = LoadState.Loading;
        t.Doc = "";
        t.Origin = (EntityType)Connector.ModelType;
        t.CompiledConstructor = typeof(AttachmentPairConnector).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
        t.CompiledPreConstructor = typeof(AttachmentPairConnector).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
        t.CompiledPreInitializer = typeof(AttachmentPairConnector).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
        t.CompiledInitializer = typeof(AttachmentPairConnector).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
        t.DefaultValue.ValFn = _constructor;
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);

        var attachment1 = new Attribute() { Name = Brick.Name.Unsafe("attachment1"), Type = RigidBodyAttachment.ModelType };
        _ModelAttributes.attachment1 = attachment1;
        attachment1.Value = new Null(RigidBodyAttachment.ModelType);
        attachment1.Value.Name = Brick.Name.Unsafe("attachment1");
        t.AddAttribute(attachment1);

        var attachment2 = new Attribute() { Name = Brick.Name.Unsafe("attachment2"), Type = RigidBodyAttachment.ModelType };
        _ModelAttributes.attachment2 = attachment2;
        attachment2.Value = new Null(RigidBodyAttachment.ModelType);
        attachment2.Value.Name = Brick.Name.Unsafe("attachment2");
        t.AddAttribute(attachment2);

        var mainInteraction = new Attribute() { Name = Brick.Name.Unsafe("mainInteraction"), Type = AttachmentPairInteraction.ModelType };
        _ModelAttributes.mainInteraction = mainInteraction;
        mainInteraction.Value = new Null(AttachmentPairInteraction.ModelType);
        mainInteraction.Value.Name = Brick.Name.Unsafe("mainInteraction");
        t.AddAttribute(mainInteraction);

        var connectOrder = new Attribute() { Name = Brick.Name.Unsafe("connectOrder"), Type = _Int.ModelType };
        _ModelAttributes.connectOrder = connectOrder;
        connectOrder.Value = _Int.ModelType.CreateValue();
        connectOrder.Value.Val = 0;
        connectOrder.Value.Name = Brick.Name.Unsafe("connectOrder");
        t.AddAttribute(connectOrder);

        var externalReference = new Attribute() { Name = Brick.Name.Unsafe("externalReference"), Type = _String.ModelType };
        _ModelAttributes.externalReference = externalReference;
        externalReference.Value = new Null(_String.ModelType);
        externalReference.Value.Name = Brick.Name.Unsafe("externalReference");
        t.AddAttribute(externalReference);

        t.LoadState = LoadState.Loaded;
    }
    #endregion

    /// The first attachment to connect
    #region Brick.Physics.Mechanics.AttachmentPairConnector.attachment1 model property
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public RigidBodyAttachment _attachment1;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public System.Func<RigidBodyAttachment> _attachment1Fn;
    /// The first attachment to connect
    public RigidBodyAttachment Attachment1 {
      get {
        if(_attachment1Fn != null) {
          var _fn = _attachment1Fn;
          _attachment1Fn = _circularEvaluationSentinel<RigidBodyAttachment>;
          try { _attachment1 = _fn(); } 
          catch(CircularEvaluationException cev) {
              throw new CircularEvaluationException(_attachment1Model, cev.Value != null ? cev : null);
          }
          finally { _attachment1Fn = _fn; }
        }
        return _attachment1;      
      }
      set { _attachment1Fn = null; _attachment1 = value;
        _triggerUpdateEvent(_ModelAttributes?.attachment1);
      }
    }
    /// Access the model of the property, containing type information and location information
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _attachment1Model => _ModelValue?.LocateElement(Brick.Name.Unsafe("attachment1"));
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    /// Is the attribute evaluated to its default value? 
    public bool _attachment1IsDefault => _attachment1Model == null || _attachment1Model.IsDefault;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    /// Is the attribute evaluated to its default value? 
    public bool _attachment1IsUndefined => _attachment1Fn == _undefinedFn_attachment1; 
    public static RigidBodyAttachment _undefinedFn_attachment1()
    {
        throw new Exception("Physics.Mechanics.AttachmentPairConnector.attachment1 is undefined");
    }
    #endregion

    /// The second attachment to connect
    #region Brick.Physics.Mechanics.AttachmentPairConnector.attachment2 model property
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public RigidBodyAttachment _attachment2;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public System.Func<RigidBodyAttachment> _attachment2Fn;
    /// The second attachment to connect
    public RigidBodyAttachment Attachment2 {
      get {
        if(_attachment2Fn != null) {
          var _fn = _attachment2Fn;
          _attachment2Fn = _circularEvaluationSentinel<RigidBodyAttachment>;
          try { _attachment2 = _fn(); } 
          catch(CircularEvaluationException cev) {
              throw new CircularEvaluationException(_attachment2Model, cev.Value != null ? cev : null);
          }
          finally { _attachment2Fn = _fn; }
        }
        return _attachment2;      
      }
      set { _attachment2Fn = null; _attachment2 = value;
        _triggerUpdateEvent(_ModelAttributes?.attachment2);
      }
    }
    /// Access the model of the property, containing type information and location information
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _attachment2Model => _ModelValue?.LocateElement(Brick.Name.Unsafe("attachment2"));
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    /// Is the attribute evaluated to its default value? 
    public bool _attachment2IsDefault => _attachment2Model == null || _attachment2Model.IsDefault;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    /// Is the attribute evaluated to its default value? 
    public bool _attachment2IsUndefined => _attachment2Fn == _undefinedFn_attachment2; 
    public static RigidBodyAttachment _undefinedFn_attachment2()
    {
        throw new Exception("Physics.Mechanics.AttachmentPairConnector.attachment2 is undefined");
    }
    #endregion

    /// The interacting condition between the connector attachments
    #region Brick.Physics.Mechanics.AttachmentPairConnector.mainInteraction model property
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public AttachmentPairInteraction _mainInteraction;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public System.Func<AttachmentPairInteraction> _mainInteractionFn;
    /// The interacting condition between the connector attachments
    public AttachmentPairInteraction MainInteraction {
      get {
        if(_mainInteractionFn != null) {
          var _fn = _mainInteractionFn;
          _mainInteractionFn = _circularEvaluationSentinel<AttachmentPairInteraction>;
          try { _mainInteraction = _fn(); } 
          catch(CircularEvaluationException cev) {
              throw new CircularEvaluationException(_mainInteractionModel, cev.Value != null ? cev : null);
          }
          finally { _mainInteractionFn = _fn; }
        }
        return _mainInteraction;      
      }
      set { OnUpdate_mainInteraction(value);
        _mainInteractionFn = null; _mainInteraction = value;
        _triggerUpdateEvent(_ModelAttributes?.mainInteraction);
      }
    }
    /// Access the model of the property, containing type information and location information
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _mainInteractionModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("mainInteraction"));
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    /// Is the attribute evaluated to its default value? 
    public bool _mainInteractionIsDefault => _mainInteractionModel == null || _mainInteractionModel.IsDefault;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    /// Is the attribute evaluated to its default value? 
    public bool _mainInteractionIsUndefined => _mainInteractionFn == _undefinedFn_mainInteraction;
    partial void OnUpdate_mainInteraction(AttachmentPairInteraction val); 
    public static AttachmentPairInteraction _undefinedFn_mainInteraction()
    {
        throw new Exception("Physics.Mechanics.AttachmentPairConnector.mainInteraction is undefined");
    }
    #endregion

    #region Brick.Physics.Mechanics.AttachmentPairConnector.connectOrder model property
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long _connectOrder;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public System.Func<long> _connectOrderFn;
    public long ConnectOrder {
      get {
        if(_connectOrderFn != null) {
          var _fn = _connectOrderFn;
          _connectOrderFn = _circularEvaluationSentinel<long>;
          try { _connectOrder = _fn(); } 
          catch(CircularEvaluationException cev) {
              throw new CircularEvaluationException(_connectOrderModel, cev.Value != null ? cev : null);
          }
          finally { _connectOrderFn = _fn; }
        }
        return _connectOrder;      
      }
      set { _connectOrderFn = null; _connectOrder = value;
        _triggerUpdateEvent(_ModelAttributes?.connectOrder);
      }
    }
    /// Access the model of the property, containing type information and location information
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _connectOrderModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("connectOrder"));
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    /// Is the attribute evaluated to its default value? 
    public bool _connectOrderIsDefault => _connectOrderModel == null || _connectOrderModel.IsDefault;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    /// Is the attribute evaluated to its default value? 
    public bool _connectOrderIsUndefined => _connectOrderFn == _undefinedFn_connectOrder; 
    public static long _undefinedFn_connectOrder()
    {
        throw new Exception("Physics.Mechanics.AttachmentPairConnector.connectOrder is undefined");
    }
    #endregion

    /// C# external body origin path reference
    #region Brick.Physics.Mechanics.AttachmentPairConnector.externalReference model property
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public string _externalReference;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public System.Func<string> _externalReferenceFn;
    /// C# external body origin path reference
    public string ExternalReference {
      get {
        if(_externalReferenceFn != null) {
          var _fn = _externalReferenceFn;
          _externalReferenceFn = _circularEvaluationSentinel<string>;
          try { _externalReference = _fn(); } 
          catch(CircularEvaluationException cev) {
              throw new CircularEvaluationException(_externalReferenceModel, cev.Value != null ? cev : null);
          }
          finally { _externalReferenceFn = _fn; }
        }
        return _externalReference;      
      }
      set { _externalReferenceFn = null; _externalReference = value;
        _triggerUpdateEvent(_ModelAttributes?.externalReference);
      }
    }
    /// Access the model of the property, containing type information and location information
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _externalReferenceModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("externalReference"));
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    /// Is the attribute evaluated to its default value? 
    public bool _externalReferenceIsDefault => _externalReferenceModel == null || _externalReferenceModel.IsDefault;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    /// Is the attribute evaluated to its default value? 
    public bool _externalReferenceIsUndefined => _externalReferenceFn == _undefinedFn_externalReference; 
    public static string _undefinedFn_externalReference()
    {
        throw new Exception("Physics.Mechanics.AttachmentPairConnector.externalReference is undefined");
    }
    #endregion

    public static new AttachmentPairConnector _preConstructor()
    {
        AttachmentPairConnector a = new AttachmentPairConnector(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
        a._preInitialize();
        return a;
    }
    public static new AttachmentPairConnector _constructor()
    {
        AttachmentPairConnector a = _preConstructor();
        a._initialize();
        a._TriggerOnInit();
        return a;
    }
    new public void _defaultAllocator()
    {
        base._defaultAllocator();
    }
    new public void _preInitialize()
    {
        base._preInitialize();
        _attachment1 = null;
        _attachment1Fn = null;
        _attachment2 = null;
        _attachment2Fn = null;
        _mainInteraction = null;
        _mainInteractionFn = null;
        _connectOrder = 0;
        _connectOrderFn = null;
        _externalReference = null;
        _externalReferenceFn = null;
    }
    new public void _initialize()
    {
        base._initialize();
    }
    
    #region Run-time support methods
    public override void _TriggerOnInit()
    {
        if (_initialized)
        {
            return;
        }
        _initialized = true;
        if (_attachment1 != null)
        {
            _attachment1._TriggerOnInit();
        }
        if (_attachment2 != null)
        {
            _attachment2._TriggerOnInit();
        }
        if (_mainInteraction != null)
        {
            _mainInteraction._TriggerOnInit();
        }
        _TriggerDynamicChildrenOnInit();
        OnInit();
    }
    #endregion
    
}


}
