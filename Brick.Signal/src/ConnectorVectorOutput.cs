/*
 * Describes a vector signal tied to an attachment-pair connector, with an optional reference rigid
 * body. ModelType registers the type once and fills it through _initModel. That step sets the
 * origin to VectorOutput, records the construction hooks and declares the connector and
 * referenceRigidBody attributes in the shared _ModelAttributes. Construction runs _preConstructor
 * (allocate, bind the default value, _preInitialize) and then _initialize and _TriggerOnInit. Each
 * attribute is backed by a stored field plus an optional value function; the connector starts as a
 * throwing placeholder, while the reference body starts as a plain null.
 */
using System;
using System.Linq.Expressions;
using Brick.Math;
using Brick.Physics;
using Brick.Physics.Mechanics;

namespace Brick.Signal;

public partial class @ConnectorVectorOutput: @VectorOutput, IConnectorVectorOutput
{
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public static  Type ModelType
   {
      get
      {
         // registerModel runs on every access. _initModel runs only while the type is still at
         // LoadState Uninitialized.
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
   // Instances come from the registered model type's creation path; a result of any other type
   // turns into null through the as cast.
   public static ConnectorVectorOutput Create()
   {
      return ModelType.CreateInstance() as ConnectorVectorOutput;
   }
#pragma warning disable
   // The construction hooks are found by name through reflection with public and non-public flags;
   // GetMethod returns null for a name that no longer exists, leaving that hook unset.
   private static void _initModel(EntityType t)
   {
      t.lDebug("Register compiled model");
      t.LoadState = @LoadState.@Loading;
      t.Doc = "Outputs the force/torque vector from an AttachmentPairConnector. onlyMainInteraction as true, will ignore the other interactions. onlyMainInteraction as false, will include the other interactions.";
      // The origin is the non-generic VectorOutput model type, in line with the class's base.
      t.Origin = (EntityType)@VectorOutput.ModelType;
      t.CompiledConstructor = typeof(ConnectorVectorOutput).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.Static);
      t.CompiledPreConstructor = typeof(ConnectorVectorOutput).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.Static);
      t.CompiledPreInitializer = typeof(ConnectorVectorOutput).GetMethod("_preInitialize", System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.Instance);
      t.CompiledInitializer = typeof(ConnectorVectorOutput).GetMethod("_initialize", System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.Instance);
      // The default value is produced by _constructor, both through ValFn and through the
      // expression tree calling CompiledConstructor.
      t.DefaultValue.ValFn = ConnectorVectorOutput._constructor;
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
      var __attribute = new @Attribute();
      __attribute.Name = Brick.Name.Unsafe("connector");
      __attribute.Type = @AttachmentPairConnector.ModelType;
      _ModelAttributes.connector = __attribute;
      // The attribute objects are also kept in the static _ModelAttributes, which the property
      // setters hand to _triggerUpdateEvent.
      t.AddAttribute(_ModelAttributes.connector);
      var __attribute2 = new @Attribute();
      __attribute2.Name = Brick.Name.Unsafe("referenceRigidBody");
      __attribute2.Type = @RigidBody.ModelType;
      // referenceRigidBody is given a model-level value, a Null of the RigidBody type named after
      // the attribute, whereas connector is declared with no value at all.
      var __value = new @Null(@RigidBody.ModelType);
      __value.Name = Brick.Name.Unsafe("referenceRigidBody");
      __attribute2.Value = __value;
      _ModelAttributes.referenceRigidBody = __attribute2;
      t.AddAttribute(_ModelAttributes.referenceRigidBody);
      t.LoadState = @LoadState.@Loaded;
   }
#pragma warning restore
   public static TypePath ModelPath = new TypePath(Path.Unsafe("Signal.ConnectorVectorOutput"));
   // Allocation-only constructor used by _preConstructor; the field setup happens later in
   // _preInitialize.
   public @ConnectorVectorOutput(@Object._OnlyAllocate t): base(t)
   {
      ;
   }
   public @ConnectorVectorOutput(): base()
   {
      ;
   }
   // Hides the base indexer and passes both directions straight through to it.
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
   // With a value function present, each read re-runs it and overwrites _connector, so the result
   // tracks whatever the function returns now; with no function the stored field is returned as
   // is. While fn runs, the slot holds the circular-evaluation sentinel, so a read of Connector
   // made from inside fn on this same object reaches the sentinel rather than fn, and finally
   // always puts fn back.
   public @Brick.Physics.Mechanics.AttachmentPairConnector Connector
   {
      get
      {
         if(_connectorFn == null)
            return _connector;
         var fn = _connectorFn;
         _connectorFn = Object._circularEvaluationSentinel<@Brick.Physics.Mechanics.AttachmentPairConnector>;
         try
         {
            _connector = fn();
         }
         catch(CircularEvaluationException e)
         {
            // Reports the failure against this attribute's model value, passing the caught
            // exception on as inner only when its Value is non-null.
            throw new CircularEvaluationException(_connectorModel, e.Value is not null ? e : null);
         }
         finally
         {
            _connectorFn = fn;
         }
         return _connector;
      }
      set
      {
         // Dropping the function makes the assigned connector the fixed answer for later reads,
         // until another function is installed.
         _connectorFn = null;
         _connector = value;
         _triggerUpdateEvent(_ModelAttributes?.connector);
      }
   }
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public @Value _connectorModel
   {
      get
      {
         return _ModelValue?.LocateElement((System.String)Brick.Name.Unsafe("connector"));
      }
   }
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public System.Boolean _connectorIsDefault
   {
      get
      {
         // True if the model value lacks a 'connector' element or that element is default; the
         // instance field and function are not looked at.
         return _connectorModel is null || _connectorModel.IsDefault;
      }
   }
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public System.Boolean _connectorIsUndefined
   {
      get
      {
         // True only while the function is still the placeholder from _preInitialize, since
         // delegates to the same static method compare equal.
         return _connectorFn == _undefinedFn_connector;
      }
   }
   public static @Brick.Physics.Mechanics.AttachmentPairConnector _undefinedFn_connector()
   {
      throw new Exception("Signal.ConnectorVectorOutput.connector is undefined");
   }
   public @Brick.Physics.Mechanics.RigidBody ReferenceRigidBody
   {
      get
      {
         // After _preInitialize the function is null, so this returns the null field until a body
         // or a function is assigned.
         if(_referenceRigidBodyFn == null)
            return _referenceRigidBody;
         var fn = _referenceRigidBodyFn;
         _referenceRigidBodyFn = Object._circularEvaluationSentinel<@Brick.Physics.Mechanics.RigidBody>;
         try
         {
            _referenceRigidBody = fn();
         }
         catch(CircularEvaluationException e)
         {
            throw new CircularEvaluationException(_referenceRigidBodyModel, e.Value is not null ? e : null);
         }
         finally
         {
            _referenceRigidBodyFn = fn;
         }
         return _referenceRigidBody;
      }
      set
      {
         _referenceRigidBodyFn = null;
         _referenceRigidBody = value;
         // Raises the update event with the referenceRigidBody attribute; the null-conditional
         // keeps the call from failing if _ModelAttributes is null.
         _triggerUpdateEvent(_ModelAttributes?.referenceRigidBody);
      }
   }
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public @Value _referenceRigidBodyModel
   {
      get
      {
         return _ModelValue?.LocateElement((System.String)Brick.Name.Unsafe("referenceRigidBody"));
      }
   }
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public System.Boolean _referenceRigidBodyIsDefault
   {
      get
      {
         // True when there is no 'referenceRigidBody' element in the model value or it reports
         // IsDefault.
         return _referenceRigidBodyModel is null || _referenceRigidBodyModel.IsDefault;
      }
   }
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public System.Boolean _referenceRigidBodyIsUndefined
   {
      get
      {
         return _referenceRigidBodyFn == _undefinedFn_referenceRigidBody;
      }
   }
   public static @Brick.Physics.Mechanics.RigidBody _undefinedFn_referenceRigidBody()
   {
      throw new Exception("Signal.ConnectorVectorOutput.referenceRigidBody is undefined");
   }
   public class @ModelAttributes: VectorOutput.ModelAttributes
   {
      public Attribute connector;
      public Attribute referenceRigidBody;
   }
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   private static Type _modelType;
   private static System.Boolean _isRegistered = false;
   // Registers at most once per process through the static flag, which is set before the
   // registration call, so a nested call during registration returns immediately.
   internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("ConnectorVectorOutput", "ConnectorVectorOutput", typeof(ConnectorVectorOutput), ModelPath, _initModel); }
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public @Brick.Physics.Mechanics.AttachmentPairConnector _connector;
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public System.Func<@Brick.Physics.Mechanics.AttachmentPairConnector> _connectorFn;
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public @Brick.Physics.Mechanics.RigidBody _referenceRigidBody;
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public System.Func<@Brick.Physics.Mechanics.RigidBody> _referenceRigidBodyFn;
   [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
   public static @ConnectorVectorOutput.ModelAttributes _ModelAttributes = new @ConnectorVectorOutput.ModelAttributes();
#pragma warning disable
   // Allocates, attaches the type's default value as the model value, then sets the field
   // defaults; no init event runs until _constructor continues.
   public static new ConnectorVectorOutput _preConstructor()
   {
      var _this = new ConnectorVectorOutput(OnlyAllocate);
      _this._ModelValue = (EntityValue)ModelType.DefaultValue;
      _this._preInitialize();
      return _this;
   }
   public static new ConnectorVectorOutput _constructor()
   {
      ConnectorVectorOutput _this = _preConstructor();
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
      // Only the connector gets a throwing placeholder; referenceRigidBody is reset to null with
      // no function, so it reads as null and _referenceRigidBodyIsUndefined stays false.
      _connectorFn = _undefinedFn_connector;
      _referenceRigidBody = null;
      _referenceRigidBodyFn = null;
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
      // Children are reached through their fields, so only objects already stored are initialised,
      // the connector first and then the reference body; pending value functions are not run.
      if(_connector is not null)
      {
         _connector._TriggerOnInit();
      }
      if(_referenceRigidBody is not null)
      {
         _referenceRigidBody._TriggerOnInit();
      }
      // in case of dynamic children values, we need to trigger these as well.
      _TriggerDynamicChildrenOnInit();
      OnInit();
   }
   #pragma warning restore
}
