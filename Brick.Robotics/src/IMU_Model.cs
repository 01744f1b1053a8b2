/*
 * Registers the IMU type with the Brick type system and implements its three attribute properties.
 * ModelType registers on first use and runs _initModel once. _initModel declares the IMU as
 * derived from Equipment, wires up the compiled construction methods and adds the attachment,
 * linearAcceleration and angularVelocity attributes. Each sensor attribute gets a model default
 * whose attachment refers to the IMU's own attachment and whose name is set, which is the same
 * binding that _default_linearAcceleration and _default_angularVelocity apply to compiled
 * instances. The property getters resolve the field-and-function pairs and guard against
 * re-entrant evaluation.
 */
using System.Linq.Expressions;
using Brick.Scene;
using Brick.Geometry;
using Brick.Math;
using Brick.Physics;
using Brick.Physics.Mechanics;
using Brick.Signal;
namespace Brick.Robotics{
public partial class IMU{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    static Type _modelType=null;
    public static TypePath ModelPath=new TypePath(Path.Unsafe("Robotics.IMU"),null);
    /// <summary>
    /// As in the nested type, the flag is set before RegisterCompiledType so recursive registration
    /// stops here; no isDefault argument is passed here.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("IMU", "IMU", typeof(IMU), ModelPath, _initModel); }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
public new static Brick.Type ModelType{get{
  // _initModel runs only while the type is Uninitialized; it switches the state to Loading at its
  // start, so a nested read during loading does not re-enter.
  registerModel();
  if(_modelType.LoadState==LoadState.Uninitialized){_initModel((EntityType)_modelType);}
  return _modelType;
}}
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override Type _ModelType{get{return ModelType;}}
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath{get{return ModelPath;}}
    public object this[string name]{
      get{return base[name];}
      set{base[name]=value;}
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public new static IMU.ModelAttributes _ModelAttributes=new IMU.ModelAttributes();
    private static bool _isRegistered=false;
    /// <summary>
    /// The order of steps is the same as for KinematicsSensor. The difference is that the two
    /// sensor attributes carry full default values instead of only a type.
    /// </summary>
    private static void _initModel(EntityType t)
    {
      t.lDebug("Register compiled model");
      t.LoadState=LoadState.Loading;
      t.Doc=@"A nominal IMU.  Will meassure the Linear Acceleration and Angular Velocity of the attachment relative to its parent RigidBody. Has internally two different Brick.Robotics.Sensor's, LinearAccelerationSensor and AngularVelocitySensor.";
      // The IMU's base model is Equipment, which matches the C# base class.
      t.Origin=(EntityType)Brick.Robotics.Equipment.ModelType;
      t.CompiledConstructor=typeof(IMU).GetMethod("_constructor",System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
      t.CompiledPreConstructor=typeof(IMU).GetMethod("_preConstructor",System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
      t.CompiledPreInitializer=typeof(IMU).GetMethod("_preInitialize",System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
      t.CompiledInitializer=typeof(IMU).GetMethod("_initialize",System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
      t.DefaultValue.ValFn=_constructor;
      t.DefaultValue.Scope=t.Scope;
      t.DefaultValue.Origin=t.Origin.DefaultValue;
      t.DefaultValue.LinqDataInitializer=Expression.Call(t.CompiledConstructor);
      // attachment has no default value, so neither the model nor _initialize gives it one.
      var attachmentAttribute = new Attribute(){Name=Brick.Name.Unsafe("attachment"),Type=Brick.Physics.Mechanics.RigidBodyAttachment.ModelType};
          _ModelAttributes.attachment=attachmentAttribute;t.AddAttribute(attachmentAttribute);
      var linearAccelerationAttribute = new Attribute(){Name=Brick.Name.Unsafe("linearAcceleration"),Type=Brick.Robotics.Sensor.LinearAccelerationSensor.ModelType};
          _ModelAttributes.linearAcceleration=linearAccelerationAttribute;
          // The default is a new LinearAccelerationSensor value named after the attribute,
          // originating from that sensor type's default and built by its compiled _constructor.
          linearAccelerationAttribute.Value=Brick.Robotics.Sensor.LinearAccelerationSensor.ModelType.CreateValue();
          linearAccelerationAttribute.Value.Name=Brick.Name.Unsafe("linearAcceleration");
          linearAccelerationAttribute.Value.Origin=Brick.Robotics.Sensor.LinearAccelerationSensor.ModelType.DefaultValue;
          linearAccelerationAttribute.Value.LinqCompiledInitializer=Brick.Robotics.Sensor.LinearAccelerationSensor._constructor;
          ((EntityValue)linearAccelerationAttribute.Value).Set(Brick.Name.Unsafe("attachment"),new ValueRef(){Target=(TypePath)"this.attachment",Type=Brick.Physics.Mechanics.RigidBodyAttachment.ModelType,
            Declaration="this.attachment",Name=Brick.Name.Unsafe("attachment"),
          });
          // The name "linearAcceleration" here must agree with the _name set in
          // _default_linearAcceleration for model-built and compiled sensors to carry the same
          // name.
          var linearAccelerationName=_String.ModelType.CreateValue();
          linearAccelerationName.Val="linearAcceleration";
          linearAccelerationName.Name=Brick.Name.Unsafe("name");
          ((EntityValue)linearAccelerationAttribute.Value).Set(Brick.Name.Unsafe("name"),linearAccelerationName);
          // The attribute is added only after its default value is fully configured.
          t.AddAttribute(linearAccelerationAttribute);
      // Same construction as linearAcceleration, with the AngularVelocitySensor type and the name
      // "angularVelocity".
      var angularVelocityAttribute = new Attribute(){Name=Brick.Name.Unsafe("angularVelocity"),Type=Brick.Robotics.Sensor.AngularVelocitySensor.ModelType};
          _ModelAttributes.angularVelocity=angularVelocityAttribute;
          angularVelocityAttribute.Value=Brick.Robotics.Sensor.AngularVelocitySensor.ModelType.CreateValue();
          angularVelocityAttribute.Value.Name=Brick.Name.Unsafe("angularVelocity");
          angularVelocityAttribute.Value.Origin=Brick.Robotics.Sensor.AngularVelocitySensor.ModelType.DefaultValue;
          angularVelocityAttribute.Value.LinqCompiledInitializer=Brick.Robotics.Sensor.AngularVelocitySensor._constructor;
          ((EntityValue)angularVelocityAttribute.Value).Set(Brick.Name.Unsafe("attachment"),new ValueRef(){Target=(TypePath)"this.attachment",Type=Brick.Physics.Mechanics.RigidBodyAttachment.ModelType,
            Declaration="this.attachment",Name=Brick.Name.Unsafe("attachment"),
          });
          var angularVelocityName=_String.ModelType.CreateValue();
          angularVelocityName.Val="angularVelocity";
          angularVelocityName.Name=Brick.Name.Unsafe("name");
          ((EntityValue)angularVelocityAttribute.Value).Set(Brick.Name.Unsafe("name"),angularVelocityName);
          t.AddAttribute(angularVelocityAttribute);
      // Marks the type loaded only after all three attributes are in place.
      t.LoadState=LoadState.Loaded;
    }
  /** Attributes for IMU */
  public new partial class ModelAttributes: Brick.Robotics.Equipment.ModelAttributes
  {
    /// <summary>
    /// These fields are filled by _initModel and passed to _triggerUpdateEvent by the matching
    /// setters.
    /// </summary>
    public Brick.Attribute attachment;
    public Brick.Attribute linearAcceleration;
    public Brick.Attribute angularVelocity;
  }

    /// <summary>
    /// Until Attachment is assigned, _fn is the undefined thrower: its plain Exception is not
    /// caught here, the finally block still restores the function, and the error reaches the
    /// caller. Both sensors hit this path when they read their attachment.
    /// </summary>
    public Brick.Physics.Mechanics.RigidBodyAttachment Attachment {
      get
      {
        if(_attachmentFn==null){return _attachment;}
        var _fn=_attachmentFn;
        _attachmentFn=_circularEvaluationSentinel<Brick.Physics.Mechanics.RigidBodyAttachment>;
        try{
          _attachment=_fn();
        } catch (CircularEvaluationException e){
          if(ReferenceEquals(e.Value,null)){throw new CircularEvaluationException(_attachmentModel,e);}
        }
        finally{_attachmentFn=_fn;}
        return _attachment;
      }
      set
      {
        // Once set, the value is returned directly on every read, and the sensors' lambdas pick it
        // up on their next evaluation.
        _attachmentFn=null;
        _attachment=value;
        _triggerUpdateEvent(_ModelAttributes?.attachment);
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _attachmentModel{get{return _ModelValue?.LocateElement(Brick.Name.Unsafe("attachment"));}}
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _attachmentIsDefault{get{return _attachmentModel==null||_attachmentModel.IsDefault;}}
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _attachmentIsUndefined{get{return _attachmentFn==_undefinedFn_attachment;}}
    /// <summary>
    /// After _initialize the Fn is null, so this normally returns the default sensor directly; the
    /// guarded evaluation path matters only if a function was put in the slot.
    /// </summary>
    public Brick.Robotics.Sensor.LinearAccelerationSensor LinearAcceleration {
      get
      {
        if(_linearAccelerationFn==null){return _linearAcceleration;}
        var _fn=_linearAccelerationFn;
        _linearAccelerationFn=_circularEvaluationSentinel<Brick.Robotics.Sensor.LinearAccelerationSensor>;
        try{
          _linearAcceleration=_fn();
        } catch (CircularEvaluationException e){
          if(ReferenceEquals(e.Value,null)){throw new CircularEvaluationException(_linearAccelerationModel,e);}
        }
        finally{_linearAccelerationFn=_fn;}
        return _linearAcceleration;
      }
      set
      {
        _linearAccelerationFn=null;
        _linearAcceleration=value;
        _triggerUpdateEvent(_ModelAttributes?.linearAcceleration);
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _linearAccelerationModel{get{return _ModelValue?.LocateElement(Brick.Name.Unsafe("linearAcceleration"));}}
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _linearAccelerationIsDefault{get{return _linearAccelerationModel==null||_linearAccelerationModel.IsDefault;}}
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _linearAccelerationIsUndefined{get{return _linearAccelerationFn==_undefinedFn_linearAcceleration;}}
    /// <summary>
    /// Same pattern as LinearAcceleration, backed by the angular-velocity sensor built in
    /// _initialize.
    /// </summary>
    public Brick.Robotics.Sensor.AngularVelocitySensor AngularVelocity {
      get
      {
        if(_angularVelocityFn==null){return _angularVelocity;}
        var _fn=_angularVelocityFn;
        _angularVelocityFn=_circularEvaluationSentinel<Brick.Robotics.Sensor.AngularVelocitySensor>;
        try{
          _angularVelocity=_fn();
        } catch (CircularEvaluationException e){
          if(ReferenceEquals(e.Value,null)){throw new CircularEvaluationException(_angularVelocityModel,e);}
        }
        finally{_angularVelocityFn=_fn;}
        return _angularVelocity;
      }
      set
      {
        _angularVelocityFn=null;
        _angularVelocity=value;
        _triggerUpdateEvent(_ModelAttributes?.angularVelocity);
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _angularVelocityModel{get{return _ModelValue?.LocateElement(Brick.Name.Unsafe("angularVelocity"));}}
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _angularVelocityIsDefault{get{return _angularVelocityModel==null||_angularVelocityModel.IsDefault;}}
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _angularVelocityIsUndefined{get{return _angularVelocityFn==_undefinedFn_angularVelocity;}}
}}
