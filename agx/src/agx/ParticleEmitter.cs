/*
 * Wraps a native particle emitter and its nested distribution model. Each call is passed through
 * agxSWIGPINVOKE with the stored handle, and any pending native exception is rethrown afterwards.
 * Each wrapper keeps its own handle and gives its base wrapper an upcast pointer, and
 * ReconfigureSwigPointer updates both together. Getters return non-owning wrappers, except
 * getUuid, which takes a Uuid from a pool and configures it as owning. Dispose releases
 * reference-counted instances through unreference and then passes control to the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class ParticleEmitter : Emitter {
  /// <summary>
  /// Pointer to the object as a ParticleEmitter. The base wrapper holds the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by ParticleEmitter_SWIGUpcast and this class
  /// keeps the original. Base-class calls therefore use the base-type pointer, while calls declared
  /// here use the emitter pointer.
  /// </summary>
  public ParticleEmitter(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ParticleEmitter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParticleEmitter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both pointers must be rebound together, or base calls and derived calls would reach different
  /// native objects.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ParticleEmitter_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Uses the ownership flag inherited from the base class. Reference-counted instances are
  /// unreferenced. An owned instance of any other kind throws MethodAccessException, because no
  /// public native destructor is available. Otherwise the handle is set to zero before base.Dispose
  /// runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The getter wraps the native event pointer without taking ownership. The setter passes a zero
  /// handle when given null.
  /// </summary>
  public SWIGTYPE_p_Event2T_agx__ParticleEmitter_p_agxData__EntityRange_t emitEvent {
    set {
      agxSWIGPINVOKE.ParticleEmitter_emitEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__ParticleEmitter_p_agxData__EntityRange_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitter_emitEvent_get(swigCPtr);
      SWIGTYPE_p_Event2T_agx__ParticleEmitter_p_agxData__EntityRange_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__ParticleEmitter_p_agxData__EntityRange_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The Quantity value is passed as its int value. The new emitter is owned by this wrapper.
  /// </summary>
  public ParticleEmitter(ParticleSystem target, Quantity quantity) : this(agxSWIGPINVOKE.new_ParticleEmitter__SWIG_0(ParticleSystem.getCPtr(target), (int)quantity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload without a quantity argument. The new emitter is also owned by this wrapper.
  /// </summary>
  public ParticleEmitter(ParticleSystem target) : this(agxSWIGPINVOKE.new_ParticleEmitter__SWIG_1(ParticleSystem.getCPtr(target)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLife(double life) {
    agxSWIGPINVOKE.ParticleEmitter_setLife(swigCPtr, life);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getLife() {
    double ret = agxSWIGPINVOKE.ParticleEmitter_getLife(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setColor(Vec4 color) {
    agxSWIGPINVOKE.ParticleEmitter_setColor(swigCPtr, color);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec4 getColor() {
    Vec4 ret = agxSWIGPINVOKE.ParticleEmitter_getColor(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableMoisture(bool enable) {
    agxSWIGPINVOKE.ParticleEmitter_setEnableMoisture(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableMoisture() {
    bool ret = agxSWIGPINVOKE.ParticleEmitter_getEnableMoisture(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDefaultMoisture(double defaultMoisture) {
    agxSWIGPINVOKE.ParticleEmitter_setDefaultMoisture(swigCPtr, defaultMoisture);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDefaultMoisture() {
    double ret = agxSWIGPINVOKE.ParticleEmitter_getDefaultMoisture(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when native code yields a zero pointer. Otherwise returns a non-owning wrapper,
  /// so disposing it does not release the emitter.
  /// </summary>
  public static ParticleEmitter fromSerializable(Serializable obj) {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitter_fromSerializable(Serializable.getCPtr(obj));
    ParticleEmitter ret = (cPtr == IntPtr.Zero) ? null : new ParticleEmitter(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning Serializable wrapper, or null for a zero pointer.
  /// </summary>
  public Serializable asSerializable() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitter_asSerializable(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other getters, this one checks for a pending exception before wrapping. The Uuid is
  /// taken from a shared pool and reconfigured to own the returned pointer. Returns null on a zero
  /// pointer.
  /// </summary>
  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitter_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid pooled_ret = null;
    if (cPtr != IntPtr.Zero)
    {
        pooled_ret = Uuid.GetObjectPool().GetItem();
        pooled_ret.ReconfigurePooledObject(cPtr, true);
    }
    return pooled_ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.ParticleEmitter_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    string ret = agxSWIGPINVOKE.ParticleEmitter_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.ParticleEmitter_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.ParticleEmitter_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.ParticleEmitter_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapper for one distribution model. ParticleDistributionModelVector stores handles of this
  /// type.
  /// </summary>
  public class DistributionModel : Emitter.DistributionModel {
    private HandleRef swigCPtr;

    /// <summary>
    /// Same pointer split as the emitter: the base class gets the upcast pointer and this class
    /// keeps the original.
    /// </summary>
    public DistributionModel(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ParticleEmitter_DistributionModel_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ParticleEmitter.DistributionModel obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Rebinds both pointers together, as ParticleEmitter.ReconfigureSwigPointer does.
    /// </summary>
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSWIGPINVOKE.ParticleEmitter_DistributionModel_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// Same release rules as ParticleEmitter.Dispose, applied to this model's handle.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) {
            }
          }
        } else {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates a native model that this wrapper owns.
    /// </summary>
    public DistributionModel() : this(agxSWIGPINVOKE.new_ParticleEmitter_DistributionModel__SWIG_0(), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes the material's handle, so a null material becomes a zero handle. Radius and weight
    /// are passed to native code without a managed check.
    /// </summary>
    public DistributionModel(double particleRadius, Material particleMaterial, double probabilityWeight) : this(agxSWIGPINVOKE.new_ParticleEmitter_DistributionModel__SWIG_1(particleRadius, Material.getCPtr(particleMaterial), probabilityWeight), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getParticleRadius() {
      double ret = agxSWIGPINVOKE.ParticleEmitter_DistributionModel_getParticleRadius(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a non-owning Material wrapper, or null on a zero pointer. Disposing it does not
    /// release the material.
    /// </summary>
    public Material getParticleMaterial() {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitter_DistributionModel_getParticleMaterial__SWIG_0(swigCPtr);
      Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}

}
