/*
 * Wraps a native emitter and its nested DistributionTable and DistributionModel types so C# code
 * can configure them; each wrapper keeps a HandleRef to its native object and forwards getters and
 * setters through agxSWIGPINVOKE. After native calls the wrappers check SWIGPendingException and
 * rethrow any error the native side queued, so failures surface as managed exceptions right after
 * the call that caused them. Ownership follows the bool given when a wrapper is built: owning
 * wrappers release their native object in Dispose, while most wrappers returned from getters are
 * non-owning views. A DistributionTable collects DistributionModel entries and is attached to an
 * emitter with setDistributionTable. The Quantity enum crosses the native boundary as its integer
 * value.
 */
namespace agx {
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Managed handle for a native emitter deriving from SerialTask; the base class is given the
  /// pointer converted by Emitter_SWIGUpcast, while swigCPtr keeps the original pointer for the
  /// Emitter_* calls below.
  /// </summary>
  public class Emitter : SerialTask {
    /// <summary>
    /// Pointer passed to every Emitter_* call and returned by getCPtr; Dispose resets it to
    /// IntPtr.Zero once the native object is released or detached.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// cMemoryOwn decides whether Dispose releases the native object: fromSerializable passes
    /// false, so its result is only a view. The base receives the upcast pointer because in C++ a
    /// base-class pointer can differ in value from the derived pointer, so both levels hold their
    /// own correctly typed address.
    /// </summary>
    public Emitter(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Emitter_SWIGUpcast(cPtr), cMemoryOwn) {
      this.swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Gives native calls the raw handle; a null wrapper maps to a HandleRef around IntPtr.Zero
    /// instead of throwing, so passing null from C# sends a null pointer to the native side.
    /// </summary>
    public static HandleRef getCPtr(Emitter obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Repoints an existing wrapper at another native object; swigCPtr and the base's upcast
    /// pointer are updated together so the two levels keep referring to the same object.
    /// </summary>
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      this.swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSWIGPINVOKE.Emitter_SWIGUpcast(cPtr));
    }

  /// <summary>
  /// Releases native memory only when this wrapper owns it and the handle is non-zero; swigCMemOwn
  /// is cleared before the release, so a second Dispose skips it. For reference-counted classes the
  /// release is unreference(), and an AccessViolationException it raises is caught and dropped;
  /// otherwise an owned object cannot be destroyed from C# and MethodAccessException is thrown, in
  /// which case swigCPtr is not reset and base.Dispose is not reached.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Serialises concurrent Dispose calls on the same wrapper, so the ownership flag is checked
    // and cleared exactly once.
    lock(this) {
      if (isReferencedClass()) {
        if (this.swigCMemOwn && this.swigCPtr.Handle != IntPtr.Zero) {
          this.swigCMemOwn = false;
          try {
            unreference();
          }
          catch (global::System.AccessViolationException) {
          }
        }
      }
      else {
      if (this.swigCMemOwn && this.swigCPtr.Handle != IntPtr.Zero) {
        this.swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      }
      // Zeroing the handle means later getCPtr calls hand native code a null pointer rather than
      // the address of a released object.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Sent to native code as the member's integer in declaration order: QUANTITY_COUNT is 0,
  /// QUANTITY_VOLUME 1, QUANTITY_MASS 2; reordering or inserting members would change the value the
  /// native side receives.
  /// </summary>
  public enum Quantity {
    QUANTITY_COUNT,
    QUANTITY_VOLUME,
    QUANTITY_MASS
  }

  /// <summary>
  /// The geometry goes over as its native handle; a null geometry becomes IntPtr.Zero through
  /// Geometry.getCPtr.
  /// </summary>
  public void setGeometry(agxCollide.Geometry geometry) {
    agxSWIGPINVOKE.Emitter_setGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a Geometry wrapper from that type's object pool instead of allocating one and
  /// reconfigures it with ownership false, so disposing the result leaves the geometry held by the
  /// emitter alive. A null native pointer returns null without touching the pool, and the pending
  /// exception is checked before any wrapper is taken.
  /// </summary>
  public agxCollide.Geometry getGeometry() {
    IntPtr cPtr = agxSWIGPINVOKE.Emitter_getGeometry(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : agxCollide.Geometry.GetObjectPool().GetItem();
    if (ret != null) { ret.ReconfigurePooledObject(cPtr, false); }    return ret;
  }

  /// <summary>
  /// The enum is cast to int for the native call, e.g. QUANTITY_MASS is sent as 2.
  /// </summary>
  public void setQuantity(Emitter.Quantity quantity) {
    agxSWIGPINVOKE.Emitter_setQuantity(swigCPtr, (int)quantity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast back without a range check, so a value outside 0 to 2 becomes an
  /// unnamed Quantity instead of raising an error.
  /// </summary>
  public Emitter.Quantity getQuantity() {
    Emitter.Quantity ret = (Emitter.Quantity)agxSWIGPINVOKE.Emitter_getQuantity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwarded unchanged; nothing on the C# side rejects zero or negative rates, so they reach
  /// native code as given.
  /// </summary>
  public void setRate(double rate) {
    agxSWIGPINVOKE.Emitter_setRate(swigCPtr, rate);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getRate() {
    double ret = agxSWIGPINVOKE.Emitter_getRate(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVelocity(Vec3 velocity) {
    agxSWIGPINVOKE.Emitter_setVelocity(swigCPtr, velocity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getVelocity() {
    Vec3 ret = agxSWIGPINVOKE.Emitter_getVelocity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Seeds the emitter itself; DistributionTable has its own setSeed, and setting one does not call
  /// the other from C#.
  /// </summary>
  public void setSeed(uint seed) {
    agxSWIGPINVOKE.Emitter_setSeed(swigCPtr, seed);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands the table's native handle to the emitter; a null table becomes IntPtr.Zero through
  /// DistributionTable.getCPtr.
  /// </summary>
  public void setDistributionTable(Emitter.DistributionTable table) {
    agxSWIGPINVOKE.Emitter_setDistributionTable(swigCPtr, Emitter.DistributionTable.getCPtr(table));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag and the offset set by setFixedPositionOffset are separate native properties, each
  /// with its own setter and getter.
  /// </summary>
  public void setUseFixedPosition(bool enable) {
    agxSWIGPINVOKE.Emitter_setUseFixedPosition(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseFixedPosition() {
    bool ret = agxSWIGPINVOKE.Emitter_getUseFixedPosition(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rotation counterpart of setUseFixedPosition, with its offset set separately by
  /// setFixedRotationOffset as a Quat.
  /// </summary>
  public void setUseFixedRotation(bool enable) {
    agxSWIGPINVOKE.Emitter_setUseFixedRotation(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseFixedRotation() {
    bool ret = agxSWIGPINVOKE.Emitter_getUseFixedRotation(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwarded unchanged and read back with getFixedPositionOffset; no validation happens in C#.
  /// </summary>
  public void setFixedPositionOffset(Vec3 fixedPositionOffset) {
    agxSWIGPINVOKE.Emitter_setFixedPositionOffset(swigCPtr, fixedPositionOffset);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFixedRotationOffset(Quat fixedRotationOffset) {
    agxSWIGPINVOKE.Emitter_setFixedRotationOffset(swigCPtr, fixedRotationOffset);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getFixedPositionOffset() {
    Vec3 ret = agxSWIGPINVOKE.Emitter_getFixedPositionOffset(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat getFixedRotationOffset() {
    Quat ret = agxSWIGPINVOKE.Emitter_getFixedRotationOffset(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls the __SWIG_0 overload of the native getter and wraps the result with ownership false, so
  /// disposing it leaves the emitter's table alive; a null pointer returns null. Unlike getGeometry
  /// no pool is used, so each call returns a distinct C# object.
  /// </summary>
  public Emitter.DistributionTable getDistributionTable() {
    IntPtr cPtr = agxSWIGPINVOKE.Emitter_getDistributionTable__SWIG_0(swigCPtr);
    Emitter.DistributionTable ret = (cPtr == IntPtr.Zero) ? null : new Emitter.DistributionTable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Count is returned as ulong exactly as the native side reports it.
  /// </summary>
  public ulong getNumEmitted() {
    ulong ret = agxSWIGPINVOKE.Emitter_getNumEmitted(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The limit is forwarded as a double; getMaximumEmittedQuantity reads it back and
  /// getEmittedQuantity reads the current total, each in a separate native call.
  /// </summary>
  public void setMaximumEmittedQuantity(double max) {
    agxSWIGPINVOKE.Emitter_setMaximumEmittedQuantity(swigCPtr, max);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getEmittedQuantity() {
    double ret = agxSWIGPINVOKE.Emitter_getEmittedQuantity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMaximumEmittedQuantity() {
    double ret = agxSWIGPINVOKE.Emitter_getMaximumEmittedQuantity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The numeric overload maps to the __SWIG_0 native function and passes the id unchanged.
  /// </summary>
  public void addCollisionGroup(uint id) {
    agxSWIGPINVOKE.Emitter_addCollisionGroup__SWIG_0(swigCPtr, id);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name overload maps to __SWIG_1 and converts the string to UTF-8 bytes before the call.
  /// </summary>
  public void addCollisionGroup(string name) {
    agxSWIGPINVOKE.Emitter_addCollisionGroup__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same id/name split as addCollisionGroup: this overload goes to __SWIG_0 with the raw id.
  /// </summary>
  public void removeCollisionGroup(uint id) {
    agxSWIGPINVOKE.Emitter_removeCollisionGroup__SWIG_0(swigCPtr, id);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeCollisionGroup(string name) {
    agxSWIGPINVOKE.Emitter_removeCollisionGroup__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasCollisionGroup(uint id) {
    bool ret = agxSWIGPINVOKE.Emitter_hasCollisionGroup__SWIG_0(swigCPtr, id);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string passed as id is encoded to UTF-8 and goes to the __SWIG_1 native function, the same
  /// route the name overloads of add and remove take.
  /// </summary>
  public bool hasCollisionGroup(string id) {
    bool ret = agxSWIGPINVOKE.Emitter_hasCollisionGroup__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(id));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer with ownership true, so each call yields a new wrapper that is
  /// responsible for releasing what it holds when disposed.
  /// </summary>
  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr getCollisionGroupSet() {
    SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(agxSWIGPINVOKE.Emitter_getCollisionGroupSet(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Toggle read back by getEnableOverrideRenderSettings; both go straight to native code with no
  /// state kept in C#.
  /// </summary>
  public void setEnableOverrideRenderSettings(bool enable) {
    agxSWIGPINVOKE.Emitter_setEnableOverrideRenderSettings(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableOverrideRenderSettings() {
    bool ret = agxSWIGPINVOKE.Emitter_getEnableOverrideRenderSettings(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableRenderEmittedObjects(bool enable) {
    agxSWIGPINVOKE.Emitter_setEnableRenderEmittedObjects(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableRenderEmittedObjects() {
    bool ret = agxSWIGPINVOKE.Emitter_getEnableRenderEmittedObjects(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is sent as UTF-8 bytes and getName decodes native bytes with Utf8BytesToString, so
  /// both directions use the same encoding.
  /// </summary>
  public void setName(string name) {
    agxSWIGPINVOKE.Emitter_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.Emitter_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native pointer with ownership true in an opaque SWIGTYPE_ holder that exposes no
  /// members here; each call creates a new owning holder.
  /// </summary>
  public SWIGTYPE_p_agx__Physics__EmitterPtr getEntity() {
    SWIGTYPE_p_agx__Physics__EmitterPtr ret = new SWIGTYPE_p_agx__Physics__EmitterPtr(agxSWIGPINVOKE.Emitter_getEntity(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared virtual so a subclass can override it; this version forwards the simulation's handle,
  /// with null sent as IntPtr.Zero.
  /// </summary>
  public virtual void transfer(agxSDK.Simulation simulation) {
    agxSWIGPINVOKE.Emitter_transfer(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null space is sent as IntPtr.Zero through Space.getCPtr.
  /// </summary>
  public void setSpace(agxCollide.Space space) {
    agxSWIGPINVOKE.Emitter_setSpace(swigCPtr, agxCollide.Space.getCPtr(space));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapper for a native distribution model; no constructor here creates one from C#, so instances
  /// come from the (IntPtr, bool) constructor, which getRandomModel and fromSerializable call with
  /// ownership false.
  /// </summary>
  public class DistributionModel : agx.Referenced {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base receives the pointer converted by Emitter_DistributionModel_SWIGUpcast, while
    /// swigCPtr keeps the model-typed pointer.
    /// </summary>
    public DistributionModel(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Emitter_DistributionModel_SWIGUpcast(cPtr), cMemoryOwn) {
      this.swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Emitter.DistributionModel obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      this.swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSWIGPINVOKE.Emitter_DistributionModel_SWIGUpcast(cPtr));
    }

  /// <summary>
  /// Same ownership rules as Emitter.Dispose, applied to the model's own handle: release only when
  /// owning and non-zero, flag cleared first, handle zeroed before base disposal.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (this.swigCMemOwn && this.swigCPtr.Handle != IntPtr.Zero) {
          this.swigCMemOwn = false;
          try {
            unreference();
          }
          catch (global::System.AccessViolationException) {
          }
        }
      }
      else {
      if (this.swigCMemOwn && this.swigCPtr.Handle != IntPtr.Zero) {
        this.swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

    /// <summary>
    /// Forwarded unchanged; no check in C# rejects zero or negative weights.
    /// </summary>
    public void setProbabilityWeight(double weight) {
      agxSWIGPINVOKE.Emitter_DistributionModel_setProbabilityWeight(swigCPtr, weight);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getProbabilityWeight() {
      double ret = agxSWIGPINVOKE.Emitter_DistributionModel_getProbabilityWeight(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Native counter returned as ulong; nothing is cached in the wrapper.
    /// </summary>
    public ulong getActivationCount() {
      ulong ret = agxSWIGPINVOKE.Emitter_DistributionModel_getActivationCount(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getVolume() {
      double ret = agxSWIGPINVOKE.Emitter_DistributionModel_getVolume(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getMass() {
      double ret = agxSWIGPINVOKE.Emitter_DistributionModel_getMass(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a non-owning Serializable view of whatever the native factory returns, or null for a
    /// null pointer; new hides the inherited create.
    /// </summary>
    static new public Serializable create() {
      IntPtr cPtr = agxSWIGPINVOKE.Emitter_DistributionModel_create();
      Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Converts a Serializable handle into a non-owning model wrapper; a null result pointer gives
    /// null, and a null obj is sent as IntPtr.Zero.
    /// </summary>
    static new public Emitter.DistributionModel fromSerializable(Serializable obj) {
      IntPtr cPtr = agxSWIGPINVOKE.Emitter_DistributionModel_fromSerializable(Serializable.getCPtr(obj));
      Emitter.DistributionModel ret = (cPtr == IntPtr.Zero) ? null : new Emitter.DistributionModel(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Non-owning Serializable view of the same native object; disposing it does not release the
    /// model.
    /// </summary>
    new public Serializable asSerializable() {
      IntPtr cPtr = agxSWIGPINVOKE.Emitter_DistributionModel_asSerializable(swigCPtr);
      Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes a Uuid wrapper from its pool and reconfigures it with ownership true, unlike
    /// getGeometry, so disposing the returned Uuid releases the native Uuid it points to.
    /// </summary>
    new public Uuid getUuid() {
      IntPtr cPtr = agxSWIGPINVOKE.Emitter_DistributionModel_getUuid(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      Uuid ret = (cPtr == IntPtr.Zero) ? null : global::agx.Uuid.GetObjectPool().GetItem();
      if (ret != null) { ret.ReconfigurePooledObject(cPtr, true); }      return ret;
    }

    new public uint getIndex() {
      uint ret = agxSWIGPINVOKE.Emitter_DistributionModel_getIndex(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The P/Invoke layer returns the string directly, without the Utf8BytesToString step that
    /// Emitter.getName uses.
    /// </summary>
    new public string getClassName() {
      string ret = agxSWIGPINVOKE.Emitter_DistributionModel_getClassName(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    new public void setEnableSerialization(bool flag) {
      agxSWIGPINVOKE.Emitter_DistributionModel_setEnableSerialization(swigCPtr, flag);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A null uuid is sent as IntPtr.Zero through Uuid.getCPtr.
    /// </summary>
    new public void setUuid(Uuid uuid) {
      agxSWIGPINVOKE.Emitter_DistributionModel_setUuid(swigCPtr, Uuid.getCPtr(uuid));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    new public bool getEnableSerialization() {
      bool ret = agxSWIGPINVOKE.Emitter_DistributionModel_getEnableSerialization(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Collection of DistributionModel entries; unlike DistributionModel it has public constructors
  /// that create a native table and own it.
  /// </summary>
  public class DistributionTable : agx.Referenced {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base gets the pointer converted by Emitter_DistributionTable_SWIGUpcast, while swigCPtr
    /// keeps the table-typed pointer.
    /// </summary>
    public DistributionTable(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Emitter_DistributionTable_SWIGUpcast(cPtr), cMemoryOwn) {
      this.swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Emitter.DistributionTable obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      this.swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSWIGPINVOKE.Emitter_DistributionTable_SWIGUpcast(cPtr));
    }

  /// <summary>
  /// Same release logic as Emitter.Dispose; a table built with the public constructors owns its
  /// native object and is released here.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (this.swigCMemOwn && this.swigCPtr.Handle != IntPtr.Zero) {
          this.swigCMemOwn = false;
          try {
            unreference();
          }
          catch (global::System.AccessViolationException) {
          }
        }
      }
      else {
      if (this.swigCMemOwn && this.swigCPtr.Handle != IntPtr.Zero) {
        this.swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

    /// <summary>
    /// Creates an owning table for the given quantity, sent as its int value; the pending-exception
    /// check runs after the chained constructor has already wrapped the returned pointer.
    /// </summary>
    public DistributionTable(Emitter.Quantity quantity) : this(agxSWIGPINVOKE.new_Emitter_DistributionTable__SWIG_0((int)quantity), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Parameterless overload using the __SWIG_1 native constructor; the quantity then used is
    /// decided on the native side.
    /// </summary>
    public DistributionTable() : this(agxSWIGPINVOKE.new_Emitter_DistributionTable__SWIG_1(), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes the model's handle; a null model becomes IntPtr.Zero through
    /// DistributionModel.getCPtr.
    /// </summary>
    public void addModel(Emitter.DistributionModel model) {
      agxSWIGPINVOKE.Emitter_DistributionTable_addModel(swigCPtr, Emitter.DistributionModel.getCPtr(model));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wraps the native vector with ownership false, so the returned DistributionModelRefVector
    /// does not release it and depends on the table staying alive.
    /// </summary>
    public DistributionModelRefVector getModels() {
      DistributionModelRefVector ret = new DistributionModelRefVector(agxSWIGPINVOKE.Emitter_DistributionTable_getModels(swigCPtr), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds a new non-owning wrapper on each call, or returns null when the native side returns a
    /// null pointer.
    /// </summary>
    public Emitter.DistributionModel getRandomModel() {
      IntPtr cPtr = agxSWIGPINVOKE.Emitter_DistributionTable_getRandomModel(swigCPtr);
      Emitter.DistributionModel ret = (cPtr == IntPtr.Zero) ? null : new Emitter.DistributionModel(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Seed for this table's choices; separate from Emitter.setSeed.
    /// </summary>
    public void setSeed(uint seed) {
      agxSWIGPINVOKE.Emitter_DistributionTable_setSeed(swigCPtr, seed);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Computed by native code on each call; the wrapper caches nothing.
    /// </summary>
    public double calculateTotalWeight() {
      double ret = agxSWIGPINVOKE.Emitter_DistributionTable_calculateTotalWeight(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The quantity travels as its int value, e.g. QUANTITY_VOLUME as 1, and getProbabilityQuantity
    /// casts it back without a range check.
    /// </summary>
    public void setProbabilityQuantity(Emitter.Quantity quantity) {
      agxSWIGPINVOKE.Emitter_DistributionTable_setProbabilityQuantity(swigCPtr, (int)quantity);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public Emitter.Quantity getProbabilityQuantity() {
      Emitter.Quantity ret = (Emitter.Quantity)agxSWIGPINVOKE.Emitter_DistributionTable_getProbabilityQuantity(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Converts a Serializable handle into a non-owning table wrapper, or null when the native
    /// result is a null pointer.
    /// </summary>
    static new public Emitter.DistributionTable fromSerializable(Serializable obj) {
      IntPtr cPtr = agxSWIGPINVOKE.Emitter_DistributionTable_fromSerializable(Serializable.getCPtr(obj));
      Emitter.DistributionTable ret = (cPtr == IntPtr.Zero) ? null : new Emitter.DistributionTable(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    new public Serializable asSerializable() {
      IntPtr cPtr = agxSWIGPINVOKE.Emitter_DistributionTable_asSerializable(swigCPtr);
      Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Pooled Uuid wrapper with ownership true, as in DistributionModel.getUuid, so disposing it
    /// releases the native Uuid.
    /// </summary>
    new public Uuid getUuid() {
      IntPtr cPtr = agxSWIGPINVOKE.Emitter_DistributionTable_getUuid(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      Uuid ret = (cPtr == IntPtr.Zero) ? null : global::agx.Uuid.GetObjectPool().GetItem();
      if (ret != null) { ret.ReconfigurePooledObject(cPtr, true); }      return ret;
    }

    new public uint getIndex() {
      uint ret = agxSWIGPINVOKE.Emitter_DistributionTable_getIndex(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    new public string getClassName() {
      string ret = agxSWIGPINVOKE.Emitter_DistributionTable_getClassName(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    new public void setEnableSerialization(bool flag) {
      agxSWIGPINVOKE.Emitter_DistributionTable_setEnableSerialization(swigCPtr, flag);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    new public void setUuid(Uuid uuid) {
      agxSWIGPINVOKE.Emitter_DistributionTable_setUuid(swigCPtr, Uuid.getCPtr(uuid));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    new public bool getEnableSerialization() {
      bool ret = agxSWIGPINVOKE.Emitter_DistributionTable_getEnableSerialization(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Returns a non-owning Serializable view of the object the native Emitter_create returns, or
  /// null for a null pointer.
  /// </summary>
  static public new Serializable create() {
    IntPtr cPtr = agxSWIGPINVOKE.Emitter_create();
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Produces a non-owning Emitter wrapper for the Serializable handle, so disposing it does not
  /// release the emitter; a null pointer result gives null.
  /// </summary>
  static public new Emitter fromSerializable(Serializable obj) {
    IntPtr cPtr = agxSWIGPINVOKE.Emitter_fromSerializable(Serializable.getCPtr(obj));
    Emitter ret = (cPtr == IntPtr.Zero) ? null : new Emitter(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning view of this emitter as a Serializable; the returned object does not release the
  /// emitter.
  /// </summary>
  public new Serializable asSerializable() {
    IntPtr cPtr = agxSWIGPINVOKE.Emitter_asSerializable(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pooled Uuid wrapper reconfigured with ownership true; the pending exception is checked before
  /// the pool is touched.
  /// </summary>
  public new Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.Emitter_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = (cPtr == IntPtr.Zero) ? null : global::agx.Uuid.GetObjectPool().GetItem();
    if (ret != null) { ret.ReconfigurePooledObject(cPtr, true); }    return ret;
  }

  public new uint getIndex() {
    uint ret = agxSWIGPINVOKE.Emitter_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// String comes back directly from the P/Invoke layer, without the UTF-8 decoding getName
  /// applies.
  /// </summary>
  public new string getClassName() {
    string ret = agxSWIGPINVOKE.Emitter_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Flag read back by getEnableSerialization; both forward straight to native code.
  /// </summary>
  public new void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.Emitter_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null uuid is passed as IntPtr.Zero through Uuid.getCPtr.
  /// </summary>
  public new void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.Emitter_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public new bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.Emitter_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
