/*
 * Defines an IMU equipment object that owns one linear-acceleration sensor and one
 * angular-velocity sensor, plus the nested abstract KinematicsSensor base and its interface.
 * Construction runs in a fixed order: _preConstructor allocates the object, binds it to the
 * model's default value and marks every attribute undefined. Then _initialize replaces the two
 * sensor slots with default sensors. Last, _TriggerOnInit walks the child objects once. Each
 * attribute is a pair of a stored field and a function slot, and the property getters in the other
 * partial files resolve that pair. Both default sensors read their attachment lazily through the
 * IMU's Attachment property, so the three objects share the IMU's attachment.
 */
using System.Diagnostics;
using System.Linq.Expressions;
using Brick.Scene;
using Brick.Geometry;
using Brick.Math;
using Brick.Physics;
using Brick.Physics.Mechanics;
using Brick.Signal;
namespace Brick.Robotics{
/** A nominal IMU.  Will meassure the Linear Acceleration and Angular Velocity of the attachment relative to its parent RigidBody. Has internally two different Brick.Robotics.Sensor's, LinearAccelerationSensor and AngularVelocitySensor. */
public partial class IMU: Equipment,IIMU
{
  #region Attributes
  /// <summary>
  /// Each attribute has a field and a matching Fn delegate: a null Fn means the field holds the
  /// value, and a non-null Fn is called by the property getter on every read, which stores its
  /// result in the field.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Brick.Physics.Mechanics.RigidBodyAttachment _attachment;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public System.Func<Brick.Physics.Mechanics.RigidBodyAttachment> _attachmentFn;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Brick.Robotics.Sensor.LinearAccelerationSensor _linearAcceleration;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public System.Func<Brick.Robotics.Sensor.LinearAccelerationSensor> _linearAccelerationFn;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Brick.Robotics.Sensor.AngularVelocitySensor _angularVelocity;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public System.Func<Brick.Robotics.Sensor.AngularVelocitySensor> _angularVelocityFn;

  #endregion //Attributes
  #region Constructors
  public IMU(_OnlyAllocate c):base(c){}
  public IMU (){}
  public static IMU Create(){return ModelType.CreateInstance() as IMU;}
  /// <summary>
  /// Allocates without running the normal constructor path and seeds _ModelValue from the type's
  /// default before _preInitialize, so the _*Model lookups already have a model value to search.
  /// </summary>
  public static IMU _preConstructor()
  {
    var n=new IMU(OnlyAllocate){_ModelValue=(EntityValue)ModelType.DefaultValue};
    n._preInitialize();
    return n;
  }
  /// <summary>
  /// The order matters: _initialize tests whether the slots still hold the undefined functions that
  /// _preInitialize put there, and _TriggerOnInit must see the sensors that _initialize created.
  /// </summary>
  public static IMU _constructor()
  {
    var n=_preConstructor();
    n._initialize();
    n._TriggerOnInit();
    return n;
  }

  public void _defaultAllocator(){base._defaultAllocator();}
  /// <summary>
  /// Every attribute starts out pointing at its throwing _undefinedFn_*, which marks it as not yet
  /// set and lets _initialize and the *IsUndefined checks recognise that state by delegate
  /// equality.
  /// </summary>
  public void _preInitialize(){
    base._preInitialize();
    _attachmentFn=_undefinedFn_attachment;
    _linearAccelerationFn=_undefinedFn_linearAcceleration;
    _angularVelocityFn=_undefinedFn_angularVelocity;
  }
  /// <summary>
  /// Attachment gets no default here, so it stays undefined until someone assigns it, and reading
  /// it before then throws. The two sensor slots get a fixed value with a null Fn, unless a value
  /// was already assigned before _initialize ran.
  /// </summary>
  public void _initialize(){
    /* Initialize can be done without any parameters. If there is undefined stuff then it should remain undefined. */
    if(_linearAccelerationFn==_undefinedFn_linearAcceleration){_linearAccelerationFn=null;_linearAcceleration=_default_linearAcceleration(this,null);}
    if(_angularVelocityFn==_undefinedFn_angularVelocity){_angularVelocityFn=null;_angularVelocity=_default_angularVelocity(this,null);}
    base._initialize();
  }

  #endregion //Constructors
  #region Functions
  /// <summary>
  /// These throwers are both markers and fallbacks: a read of an attribute that was never set ends
  /// here with a plain Exception naming the attribute.
  /// </summary>
  public static Brick.Physics.Mechanics.RigidBodyAttachment _undefinedFn_attachment(){throw new System.Exception("Robotics.IMU.attachment is undefined");}
  public static Brick.Robotics.Sensor.LinearAccelerationSensor _undefinedFn_linearAcceleration(){throw new System.Exception("Robotics.IMU.linearAcceleration is undefined");}
  public static Brick.Robotics.Sensor.AngularVelocitySensor _undefinedFn_angularVelocity(){throw new System.Exception("Robotics.IMU.angularVelocity is undefined");}
  #region Function _defaults
  /// <summary>
  /// Builds a fresh sensor when _val is null, otherwise reuses the given one. The three assignments
  /// after the if run in both cases, so a passed-in sensor also has its attachment rebound to the
  /// IMU and its name overwritten.
  /// </summary>
  public static Brick.Robotics.Sensor.LinearAccelerationSensor _default_linearAcceleration(Brick.Robotics.IMU _this,Brick.Robotics.Sensor.LinearAccelerationSensor _val)
  {
    if(_val==null){
      _val=Brick.Robotics.Sensor.LinearAccelerationSensor._preConstructor();
      _val._initialize();}
      // The lambda reads _this.Attachment on each evaluation rather than capturing the current
      // value, so an attachment assigned to the IMU later is seen by the sensor; until then, the
      // sensor's attachment read throws the IMU's undefined error.
      _val._attachmentFn=()=>_this.Attachment;
      // Clearing _nameFn makes _name the fixed value, matching the "name" value the model sets for
      // this sensor in _initModel.
      _val._nameFn=null;
      _val._name="linearAcceleration";
    return _val;}
  public static Brick.Robotics.Sensor.AngularVelocitySensor _default_angularVelocity(Brick.Robotics.IMU _this,Brick.Robotics.Sensor.AngularVelocitySensor _val)
  {
    if(_val==null){
      _val=Brick.Robotics.Sensor.AngularVelocitySensor._preConstructor();
      _val._initialize();}
      _val._attachmentFn=()=>_this.Attachment;
      _val._nameFn=null;
      _val._name="angularVelocity";
    return _val;}

  #endregion //_defaults

  #endregion //Functions

  /// <summary>
  /// _initialized is set before any child is visited, so a second call, or a cycle that leads back
  /// here, returns at once and OnInit runs only once.
  /// </summary>
  public override void _TriggerOnInit()
  {
    if(_initialized)return;
    _initialized=true;
    // Children are initialised before this object's own OnInit, so OnInit can rely on them. Only
    // fields that already hold an object are visited; an attachment still held by its Fn is not
    // evaluated here.
    if(_transform!=null){_transform._TriggerOnInit();}
    if(_localTransform!=null){_localTransform._TriggerOnInit();}
    if(_attachment!=null){_attachment._TriggerOnInit();}
    if(_linearAcceleration!=null){_linearAcceleration._TriggerOnInit();}
    if(_angularVelocity!=null){_angularVelocity._TriggerOnInit();}
    _TriggerDynamicChildrenOnInit();
    OnInit();
  }

  #region Descendant Types
  /** Abstract 3D kinematics Sensor. For measuring position, velocity or acceleration. */
  public partial class KinematicsSensor: Brick.Robotics.Sensor,Brick.Robotics.IMU.IKinematicsSensor
  {
    #region Attributes
    /// <summary>
    /// Same field and Fn pairing as the IMU: the frame the kinematics are measured in, and the Vec3
    /// output signal carrying the measurement.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Brick.Physics.Mechanics.RigidBodyAttachment _frame;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public System.Func<Brick.Physics.Mechanics.RigidBodyAttachment> _frameFn;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Brick.Signal.Output<Brick.Math.Vec3> _kinematicsSignal;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public System.Func<Brick.Signal.Output<Brick.Math.Vec3>> _kinematicsSignalFn;

    #endregion //Attributes
    #region Constructors
    public KinematicsSensor(_OnlyAllocate c):base(c){}
    public KinematicsSensor (){}
    public static new KinematicsSensor Create(){return ModelType.CreateInstance() as KinematicsSensor;}
    /// <summary>
    /// Mirrors the IMU construction sequence; new hides the Sensor base's static versions, so calls
    /// through this type build a KinematicsSensor.
    /// </summary>
    public static new KinematicsSensor _preConstructor()
    {
      var n=new KinematicsSensor(OnlyAllocate){_ModelValue=(EntityValue)ModelType.DefaultValue};
      n._preInitialize();
      return n;
    }
    public static new KinematicsSensor _constructor()
    {
      var n=_preConstructor();
      n._initialize();
      n._TriggerOnInit();
      return n;
    }

    public void _defaultAllocator(){base._defaultAllocator();}
    public new void _preInitialize(){
      base._preInitialize();
      _frameFn=_undefinedFn_frame;
      _kinematicsSignalFn=_undefinedFn_kinematicsSignal;
    }
    /// <summary>
    /// Adds no defaults, so frame and kinematicsSignal keep their throwing undefined functions
    /// until they are assigned.
    /// </summary>
    public new void _initialize(){
      base._initialize();
    }



    #endregion //Constructors
    #region Functions
    public static Brick.Physics.Mechanics.RigidBodyAttachment _undefinedFn_frame(){throw new System.Exception("Robotics.IMU.KinematicsSensor.frame is undefined");}

    public static Brick.Signal.Output<Brick.Math.Vec3> _undefinedFn_kinematicsSignal(){throw new System.Exception("Robotics.IMU.KinematicsSensor.kinematicsSignal is undefined");}

    #endregion //Functions

    /// <summary>
    /// Same once-only guard as the IMU: both attributes are visited before OnInit, and only when
    /// their fields are already filled.
    /// </summary>
    public override void _TriggerOnInit()
    {
      if(_initialized)return;
      _initialized=true;
      if(_frame!=null){_frame._TriggerOnInit();}
      if(_kinematicsSignal!=null){_kinematicsSignal._TriggerOnInit();}
      _TriggerDynamicChildrenOnInit();
      OnInit();
    }

  }

  /// <summary>
  /// The interface exposes both attributes as read-write properties, which the model partial file
  /// implements with the lazy getters.
  /// </summary>
  public interface IKinematicsSensor: ISensor,IObject
  {
    Brick.Physics.Mechanics.RigidBodyAttachment Frame{get;set;}
    Brick.Signal.Output<Brick.Math.Vec3> KinematicsSignal{get;set;}
  }

  #endregion //Descendant Types
}}
