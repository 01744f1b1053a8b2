/*
 * Exposes a native rigid-body emitter and its nested distribution model to .NET, each holding its
 * own native handle next to the handle its base class keeps. Constructors create native objects
 * owned by the wrapper, while getters wrap returned native pointers without ownership, or take
 * pooled wrappers for Uuid and RigidBody. The static helpers spawn bodies inside a bound, read or
 * set per-body flags, and list emitted bodies in a simulation. Each native call is followed by a
 * check that rethrows any error left pending on the native side.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class RigidBodyEmitter : Emitter {
  /// <summary>
  /// Pointer to the native object as this type; the base class holds the upcast pointer to the same
  /// object.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to its own type, and this class keeps the
  /// original one.
  /// </summary>
  public RigidBodyEmitter(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.RigidBodyEmitter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(RigidBodyEmitter obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles must change together: this class's handle gets the raw pointer and the base gets
  /// its upcast form.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
      this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSWIGPINVOKE.RigidBodyEmitter_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted native objects are released by dropping a reference, and an
      // AccessViolationException from that call is ignored.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Ownership is cleared before the throw, so a later Dispose or finalizer takes neither
          // branch again.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      // Runs under the same lock so the base releases its own handle after this class's handle is
      // zeroed.
      base.Dispose(disposing);
    }
  }

  public SWIGTYPE_p_Event3T_agx__RigidBodyEmitter_p_agx__RigidBody_p_agx__RigidBodyEmitter__DistributionModel_p_t emitEvent {
    set {
      agxSWIGPINVOKE.RigidBodyEmitter_emitEvent_set(swigCPtr, SWIGTYPE_p_Event3T_agx__RigidBodyEmitter_p_agx__RigidBody_p_agx__RigidBodyEmitter__DistributionModel_p_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.RigidBodyEmitter_emitEvent_get(swigCPtr);
      // The returned event wrapper does not own the native event, and a zero pointer gives null.
      SWIGTYPE_p_Event3T_agx__RigidBodyEmitter_p_agx__RigidBody_p_agx__RigidBodyEmitter__DistributionModel_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event3T_agx__RigidBodyEmitter_p_agx__RigidBody_p_agx__RigidBodyEmitter__DistributionModel_p_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The quantity enum is passed to the native constructor as its integer value.
  /// </summary>
  public RigidBodyEmitter(Emitter.Quantity quantity) : this(agxSWIGPINVOKE.new_RigidBodyEmitter__SWIG_0((int)quantity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RigidBodyEmitter() : this(agxSWIGPINVOKE.new_RigidBodyEmitter__SWIG_1(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static RigidBodyRefVector spawnBodiesInBound(Bound3 bound, Emitter.DistributionTable sourceTable, Vec3 spacing, double jitterfactor) {
    // The returned body vector owns its native storage and releases it when disposed.
    RigidBodyRefVector ret = new RigidBodyRefVector(agxSWIGPINVOKE.RigidBodyEmitter_spawnBodiesInBound__SWIG_0(Bound3.getCPtr(bound), Emitter.DistributionTable.getCPtr(sourceTable), spacing, jitterfactor), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above but without a jitter factor; the native side picks the value used
  /// then.
  /// </summary>
  public static RigidBodyRefVector spawnBodiesInBound(Bound3 bound, Emitter.DistributionTable sourceTable, Vec3 spacing) {
    RigidBodyRefVector ret = new RigidBodyRefVector(agxSWIGPINVOKE.RigidBodyEmitter_spawnBodiesInBound__SWIG_1(Bound3.getCPtr(bound), Emitter.DistributionTable.getCPtr(sourceTable), spacing), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool rigidBodyIsEmitted(RigidBody body) {
    // Reads a per-body flag stored natively for this body; the setters below write the same flags.
    bool ret = agxSWIGPINVOKE.RigidBodyEmitter_rigidBodyIsEmitted(RigidBody.getCPtr(body));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool rigidBodyIsLoaded(RigidBody body) {
    bool ret = agxSWIGPINVOKE.RigidBodyEmitter_rigidBodyIsLoaded(RigidBody.getCPtr(body));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool rigidBodyIsTemplate(RigidBody body) {
    bool ret = agxSWIGPINVOKE.RigidBodyEmitter_rigidBodyIsTemplate(RigidBody.getCPtr(body));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void setRigidBodyIsEmitted(RigidBody body, bool isEmitted) {
    agxSWIGPINVOKE.RigidBodyEmitter_setRigidBodyIsEmitted(RigidBody.getCPtr(body), isEmitted);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void setRigidBodyIsLoaded(RigidBody body, bool isLoaded) {
    agxSWIGPINVOKE.RigidBodyEmitter_setRigidBodyIsLoaded(RigidBody.getCPtr(body), isLoaded);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void setRigidBodyIsTemplate(RigidBody body, bool isTemplate) {
    agxSWIGPINVOKE.RigidBodyEmitter_setRigidBodyIsTemplate(RigidBody.getCPtr(body), isTemplate);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t getEmittedBodiesInSimulation(agxSDK.Simulation simulation) {
    // The returned wrapper owns the native body list it wraps.
    SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t ret = new SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t(agxSWIGPINVOKE.RigidBodyEmitter_getEmittedBodiesInSimulation(agxSDK.Simulation.getCPtr(simulation)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RigidBodyEmitter fromSerializable(Serializable obj) {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyEmitter_fromSerializable(Serializable.getCPtr(obj));
    // Non-owning wrapper; a zero pointer, such as when the native call finds no emitter to return,
    // gives null.
    RigidBodyEmitter ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyEmitter(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Serializable asSerializable() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyEmitter_asSerializable(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyEmitter_getUuid(swigCPtr);
    // The pending check comes before a pooled wrapper is taken, so a native error leaves the pool
    // alone.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if(cPtr != IntPtr.Zero) {
      ret = Uuid.GetObjectPool().GetItem();
      // The pooled Uuid is rebound to the native pointer and owns it.
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.RigidBodyEmitter_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    string ret = agxSWIGPINVOKE.RigidBodyEmitter_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.RigidBodyEmitter_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.RigidBodyEmitter_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.RigidBodyEmitter_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public class DistributionModel : Emitter.DistributionModel {
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// As with the emitter, the base gets the upcast pointer and this class keeps the original one.
    /// </summary>
    public DistributionModel(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.RigidBodyEmitter_DistributionModel_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static System.Runtime.InteropServices.HandleRef getCPtr(RigidBodyEmitter.DistributionModel obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Keeps this handle and the base handle pointing at the same native model.
    /// </summary>
    protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
        this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        base.ReconfigureSwigPointer(agxSWIGPINVOKE.RigidBodyEmitter_DistributionModel_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(AccessViolationException) {
            }
          }
        } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            // An owned model of a non-referenced class cannot be deleted from here, so the
            // ownership flag is cleared and an exception is thrown.
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    public DistributionModel() : this(agxSWIGPINVOKE.new_RigidBodyEmitter_DistributionModel__SWIG_0(), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds an owned model from a template body, a probability weight and an observer frame for
    /// placement; the overload below leaves the observer out.
    /// </summary>
    public DistributionModel(RigidBody bodyTemplate, double probabilityWeight, ObserverFrame placementObserver) : this(agxSWIGPINVOKE.new_RigidBodyEmitter_DistributionModel__SWIG_1(RigidBody.getCPtr(bodyTemplate), probabilityWeight, ObserverFrame.getCPtr(placementObserver)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public DistributionModel(RigidBody bodyTemplate, double probabilityWeight) : this(agxSWIGPINVOKE.new_RigidBodyEmitter_DistributionModel__SWIG_2(RigidBody.getCPtr(bodyTemplate), probabilityWeight), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public RigidBody getBodyTemplate() {
      IntPtr cPtr = agxSWIGPINVOKE.RigidBodyEmitter_DistributionModel_getBodyTemplate(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      RigidBody ret = null;
      if(cPtr != IntPtr.Zero) {
        // Takes a pooled RigidBody and rebinds it without ownership, so disposing it leaves the
        // template alone.
        ret = RigidBody.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    public ObserverFrame getPlacementObserver() {
      IntPtr cPtr = agxSWIGPINVOKE.RigidBodyEmitter_DistributionModel_getPlacementObserver(swigCPtr);
      // Non-owning wrapper; null when the model has no observer pointer.
      ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new ObserverFrame(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}

}
