/*
 * Registers KinematicsSensor with the Brick type system and implements its two attribute
 * properties. ModelType registers the compiled type on first use and runs _initModel once.
 * _initModel describes the type's origin, its compiled construction methods, its default value and
 * its frame and kinematicsSignal attributes, and records each attribute in the static
 * _ModelAttributes. The Frame and KinematicsSignal getters resolve the field-and-function pair set
 * up in IMU.cs. They guard against re-entrant evaluation, and the setters fix the value and raise
 * an update event with the recorded attribute.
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
  public partial class KinematicsSensor: Brick.Robotics.Sensor,Brick.Robotics.IMU.IKinematicsSensor
  {
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    static Type _modelType=null;
    /// <summary>
    /// The dotted path under which the type is registered, nested below Robotics.IMU.
    /// </summary>
    public static TypePath ModelPath=new TypePath(Path.Unsafe("Robotics.IMU.KinematicsSensor"),null);
    /// <summary>
    /// _isRegistered is set before RegisterCompiledType is called, so a ModelType read that happens
    /// during registration returns here instead of registering twice.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("IMU", "KinematicsSensor", typeof(KinematicsSensor), ModelPath, _initModel, isDefault: false); }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
public new static Brick.Type ModelType{get{
  // registerModel is called on every read; _initModel then runs only while the type is still
  // Uninitialized, so the LoadState check keeps registration from repeating.
  registerModel();
  // Loading is set during _initModel, so a nested ModelType read from inside it sees Loading
  // rather than Uninitialized and does not re-enter.
  if(_modelType.LoadState==LoadState.Uninitialized){_initModel((EntityType)_modelType);}
  return _modelType;
}}
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override Type _ModelType{get{return ModelType;}}
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath{get{return ModelPath;}}
    /// <summary>
    /// Passes straight through to the base indexer; it gives the type its own name-based accessor
    /// without changing behaviour.
    /// </summary>
    public object this[string name]{
      get{return base[name];}
      set{base[name]=value;}
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public new static IMU.KinematicsSensor.ModelAttributes _ModelAttributes=new IMU.KinematicsSensor.ModelAttributes();
    private static bool _isRegistered=false;
    /// <summary>
    /// Runs while LoadState is Loading, which stops nested ModelType reads from re-entering. The
    /// four compiled methods are found by reflection using their names as strings, so renaming
    /// _constructor, _preConstructor, _preInitialize or _initialize would leave these slots null.
    /// </summary>
    private static void _initModel(EntityType t)
    {
      t.lDebug("Register compiled model");
      t.LoadState=LoadState.Loading;
      t.Doc=@"Abstract 3D kinematics Sensor. For measuring position, velocity or acceleration.";
      // Reading Sensor.ModelType here also registers and loads the base type before this one is
      // finished.
      t.Origin=(EntityType)Brick.Robotics.Sensor.ModelType;
      t.CompiledConstructor=typeof(KinematicsSensor).GetMethod("_constructor",System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
      t.CompiledPreConstructor=typeof(KinematicsSensor).GetMethod("_preConstructor",System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
      t.CompiledPreInitializer=typeof(KinematicsSensor).GetMethod("_preInitialize",System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
      t.CompiledInitializer=typeof(KinematicsSensor).GetMethod("_initialize",System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
      // The default value builds instances through the same _constructor path, both directly and
      // as a LINQ call expression.
      t.DefaultValue.ValFn=_constructor;
      t.DefaultValue.Scope=t.Scope;
      t.DefaultValue.Origin=t.Origin.DefaultValue;
      t.DefaultValue.LinqDataInitializer=Expression.Call(t.CompiledConstructor);
      // frame gets only a name and a type, with no default value, which matches _initialize
      // leaving it undefined.
      var frameAttribute = new Attribute(){Name=Brick.Name.Unsafe("frame"),Type=Brick.Physics.Mechanics.RigidBodyAttachment.ModelType};
          _ModelAttributes.frame=frameAttribute;t.AddAttribute(frameAttribute);
      // The signal's type is the generic Output model specialised with Vec3.
      var kinematicsSignalAttribute = new Attribute(){Name=Brick.Name.Unsafe("kinematicsSignal"),Type=Brick.Signal._Output.ModelType.GetGenericInstance(new Type[]{Brick.Math.Vec3.ModelType})};
          _ModelAttributes.kinematicsSignal=kinematicsSignalAttribute;t.AddAttribute(kinematicsSignalAttribute);
      // Loaded is set only after both attributes are added, so a finished load state means the
      // attribute table is complete.
      t.LoadState=LoadState.Loaded;
    }
    /** Attributes for KinematicsSensor */
    public new partial class ModelAttributes: Brick.Robotics.Sensor.ModelAttributes
    {
      public Brick.Attribute frame;
      public Brick.Attribute kinematicsSignal;
    }

    /// <summary>
    /// While _fn runs, the slot holds the circular-evaluation sentinel, so a re-entrant read of
    /// Frame calls the sentinel and not _fn again. The finally block restores _fn, so the next read
    /// evaluates it afresh and nothing is cached between reads.
    /// </summary>
    public Brick.Physics.Mechanics.RigidBodyAttachment Frame {
      get
      {
        if(_frameFn==null){return _frame;}
        var _fn=_frameFn;
        _frameFn=_circularEvaluationSentinel<Brick.Physics.Mechanics.RigidBodyAttachment>;
        try{
          _frame=_fn();
        } catch (CircularEvaluationException e){
          // A CircularEvaluationException with a null Value is wrapped with this attribute's model
          // value and rethrown. One with a non-null Value is swallowed, and the getter returns
          // whatever _frame already held. Other exceptions, such as the undefined error, pass
          // through after the finally block.
          if(ReferenceEquals(e.Value,null)){throw new CircularEvaluationException(_frameModel,e);}
        }
        finally{_frameFn=_fn;}
        return _frame;
      }
      set
      {
        // Clearing the Fn first turns the attribute into a fixed stored value, so later reads
        // return _frame directly.
        _frameFn=null;
        _frame=value;
        _triggerUpdateEvent(_ModelAttributes?.frame);
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _frameModel{get{return _ModelValue?.LocateElement(Brick.Name.Unsafe("frame"));}}
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _frameIsDefault{get{return _frameModel==null||_frameModel.IsDefault;}}
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _frameIsUndefined{get{return _frameFn==_undefinedFn_frame;}}

    /// <summary>
    /// Same evaluation scheme as Frame: sentinel during evaluation, wrapping of null-valued
    /// circular errors, and the function restored afterwards.
    /// </summary>
    public Brick.Signal.Output<Brick.Math.Vec3> KinematicsSignal {
      get
      {
        if(_kinematicsSignalFn==null){return _kinematicsSignal;}
        var _fn=_kinematicsSignalFn;
        _kinematicsSignalFn=_circularEvaluationSentinel<Brick.Signal.Output<Brick.Math.Vec3>>;
        try{
          _kinematicsSignal=_fn();
        } catch (CircularEvaluationException e){
          if(ReferenceEquals(e.Value,null)){throw new CircularEvaluationException(_kinematicsSignalModel,e);}
        }
        finally{_kinematicsSignalFn=_fn;}
        return _kinematicsSignal;
      }
      set
      {
        _kinematicsSignalFn=null;
        _kinematicsSignal=value;
        _triggerUpdateEvent(_ModelAttributes?.kinematicsSignal);
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Brick.Value _kinematicsSignalModel{get{return _ModelValue?.LocateElement(Brick.Name.Unsafe("kinematicsSignal"));}}
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _kinematicsSignalIsDefault{get{return _kinematicsSignalModel==null||_kinematicsSignalModel.IsDefault;}}
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _kinematicsSignalIsUndefined{get{return _kinematicsSignalFn==_undefinedFn_kinematicsSignal;}}
  }
}}
