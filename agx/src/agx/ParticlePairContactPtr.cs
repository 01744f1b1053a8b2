/*
 * Wraps a native particle-pair contact pointer for managed code. Every accessor passes the stored
 * handle to an agxSWIGPINVOKE call, then checks SWIGPendingException, so an error raised on the
 * native side comes back as a managed exception once the call returns. Contact data is exposed in
 * two ways. The lowercase accessors return non-owning pointer wrappers or vector values, while the
 * get/set pairs move plain values. The cMemoryOwn flag, fixed at construction, decides whether
 * Dispose or the finalizer releases the native object, and after either one runs the handle is
 * zero.
 */
namespace agx {
    using global::System;
    using global::System.Runtime.InteropServices;
    public class ParticlePairContactPtr : CSBase, System.IDisposable {
        /// <summary>
        /// Native address paired with this wrapper. HandleRef keeps the wrapper reachable for the
        /// length of a P/Invoke call, so the finalizer cannot release the native object in the
        /// middle of that call.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must release the native object. Dispose clears it before
        /// releasing, so the release happens at most once.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Wraps an existing native address. For example, Assign passes false for cMemoryOwn, so
        /// the wrapper it returns never frees the object it shares.
        /// </summary>
        public ParticlePairContactPtr(IntPtr cPtr, bool cMemoryOwn) : base(false) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        /// <summary>
        /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
        /// the managed side throwing on the dereference.
        /// </summary>
        public static HandleRef getCPtr(ParticlePairContactPtr obj) {
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        /// <summary>
        /// Replaces the address but leaves swigCMemOwn untouched, so the existing ownership flag
        /// then applies to the new address.
        /// </summary>
        protected void ReconfigureSwigPointer(IntPtr cPtr) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        /// <summary>
        /// Hashes the native address, which matches Equals: two wrappers over the same native
        /// object give the same hash.
        /// </summary>
        public override int GetHashCode() {
            return swigCPtr.Handle.GetHashCode();
        }
        /// <summary>
        /// Two wrappers are equal when they hold the same native address, even if only one of them
        /// owns it. Any other type falls back to the base Equals.
        /// </summary>
        public override bool Equals(object rhs) {
            ParticlePairContactPtr o = rhs as ParticlePairContactPtr;
            if (o != null) return (swigCPtr.Handle == o.swigCPtr.Handle);
            return base.Equals(rhs);
        }
        /// <summary>
        /// Tests the left side for null first, so comparing a null wrapper never calls Equals on
        /// null. Null equals only null.
        /// </summary>
        public static bool operator== (ParticlePairContactPtr o1, ParticlePairContactPtr o2) {
            if (o1 is null) return (o2 is null);
            return o1.Equals(o2);
        }
        public static bool operator!= (ParticlePairContactPtr o1, ParticlePairContactPtr o2) {
            return !(o1 == o2);
        }
  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It passes
  /// false since other managed objects may already be gone.
  /// </summary>
  ~ParticlePairContactPtr() {
   Dispose(false);
  }
  /// <summary>
  /// Releases the native object now and removes this wrapper from the finalizer queue, so the
  /// release is not tried a second time.
  /// </summary>
  public void Dispose() {
   Dispose(true);
   global::System.GC.SuppressFinalize(this);
  }
  /// <summary>
  /// The lock serialises an explicit Dispose against another thread calling Dispose, so the
  /// ownership test and the release cannot interleave.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
   lock(this) {
    // Referenced classes are released by dropping a reference through unreference, rather than by
    // deleting the native object directly.
    if (isReferencedClass()) {
     if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
      // The flag is cleared before releasing, so a repeated Dispose skips the release even if
      // unreference throws.
      swigCMemOwn = false;
      try {
       // An access violation during unreference is swallowed, so disposal goes on and the handle
       // below is still zeroed.
       unreference();
       } catch (AccessViolationException) {
       }
     }
    } else {
     // Other objects are deleted outright, but only when this wrapper owns a non-zero address. A
     // non-owning wrapper just forgets the address.
     if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
      swigCMemOwn = false;
      agxSWIGPINVOKE.delete_ParticlePairContactPtr(swigCPtr);
     }
    }
    // Zeroing the handle means any accessor called after disposal passes a null pointer to native
    // code.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
   }
  }

  /// <summary>
  /// Creates a new native pointer object and marks it as owned, so disposing this wrapper deletes
  /// it.
  /// </summary>
  public ParticlePairContactPtr() : this(agxSWIGPINVOKE.new_ParticlePairContactPtr__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native pointer from a generic entity pointer; getCPtr turns a null argument
  /// into a zero handle.
  /// </summary>
  public ParticlePairContactPtr(agxData.EntityPtr ptr) : this(agxSWIGPINVOKE.new_ParticlePairContactPtr__SWIG_1(agxData.EntityPtr.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native pointer from an entity instance; as above, a null instance reaches
  /// native code as a zero handle.
  /// </summary>
  public ParticlePairContactPtr(agxData.EntityInstance instance) : this(agxSWIGPINVOKE.new_ParticlePairContactPtr__SWIG_2(agxData.EntityInstance.getCPtr(instance)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a wrapper over the native result with ownership false, so disposing the returned
  /// wrapper does not release anything this pointer refers to.
  /// </summary>
  public ParticlePairContactPtr Assign(agxData.EntityPtr ptr) {
    ParticlePairContactPtr ret = new ParticlePairContactPtr(agxSWIGPINVOKE.ParticlePairContactPtr_Assign__SWIG_0(swigCPtr, agxData.EntityPtr.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the EntityPtr overload but takes an instance. The result is non-owning here as well.
  /// </summary>
  public ParticlePairContactPtr Assign(agxData.EntityInstance instance) {
    ParticlePairContactPtr ret = new ParticlePairContactPtr(agxSWIGPINVOKE.ParticlePairContactPtr_Assign__SWIG_1(swigCPtr, agxData.EntityInstance.getCPtr(instance)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other accessors, this one creates the returned instance wrapper as owning its
  /// native object, so that object is released when the returned wrapper is disposed.
  /// </summary>
  public ParticlePairContactInstance instance() {
    ParticlePairContactInstance ret = new ParticlePairContactInstance(agxSWIGPINVOKE.ParticlePairContactPtr_instance__SWIG_0(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when native code gives a zero address, otherwise a non-owning view. Callers
  /// should check for null before using the result.
  /// </summary>
  public ParticlePairContactSemantics __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticlePairContactPtr___deref____SWIG_0(swigCPtr);
    ParticlePairContactSemantics ret = (cPtr == IntPtr.Zero) ? null : new ParticlePairContactSemantics(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper over a native unsigned int. particle2, particleId1 and
  /// particleId2 follow the same pattern, while getParticle1 and its siblings return the number
  /// itself.
  /// </summary>
  public SWIGTYPE_p_unsigned_int particle1() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticlePairContactPtr_particle1__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_unsigned_int particle2() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticlePairContactPtr_particle2__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_unsigned_int particleId1() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticlePairContactPtr_particleId1__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_unsigned_int particleId2() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticlePairContactPtr_particleId2__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper over a native bool. isImpacting works the same way, and getEnabled returns
  /// a plain bool instead.
  /// </summary>
  public SWIGTYPE_p_bool enabled() {
    SWIGTYPE_p_bool ret = new SWIGTYPE_p_bool(agxSWIGPINVOKE.ParticlePairContactPtr_enabled__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector members come back as Vec3 or Vec3f values, not as pointer wrappers. point and
  /// localForce use Vec3, while normal, the tangents and velocity use Vec3f.
  /// </summary>
  public Vec3 point() {
    Vec3 ret = agxSWIGPINVOKE.ParticlePairContactPtr_point__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f normal() {
    Vec3f ret = agxSWIGPINVOKE.ParticlePairContactPtr_normal__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f tangentU() {
    Vec3f ret = agxSWIGPINVOKE.ParticlePairContactPtr_tangentU__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f tangentV() {
    Vec3f ret = agxSWIGPINVOKE.ParticlePairContactPtr_tangentV__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// depth, impactNormalForce and contactEnergy return non-owning double wrappers, and timeStamp
  /// and charContactTime return float wrappers.
  /// </summary>
  public SWIGTYPE_p_double depth() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticlePairContactPtr_depth__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f velocity() {
    Vec3f ret = agxSWIGPINVOKE.ParticlePairContactPtr_velocity__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 localForce() {
    Vec3 ret = agxSWIGPINVOKE.ParticlePairContactPtr_localForce__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double impactNormalForce() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticlePairContactPtr_impactNormalForce__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double contactEnergy() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticlePairContactPtr_contactEnergy__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_bool isImpacting() {
    SWIGTYPE_p_bool ret = new SWIGTYPE_p_bool(agxSWIGPINVOKE.ParticlePairContactPtr_isImpacting__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_float timeStamp() {
    SWIGTYPE_p_float ret = new SWIGTYPE_p_float(agxSWIGPINVOKE.ParticlePairContactPtr_timeStamp__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_float charContactTime() {
    SWIGTYPE_p_float ret = new SWIGTYPE_p_float(agxSWIGPINVOKE.ParticlePairContactPtr_charContactTime__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Plain-value getter: returns the value from the native call directly, then rethrows any pending
  /// native error.
  /// </summary>
  public uint getParticle1() {
    uint ret = agxSWIGPINVOKE.ParticlePairContactPtr_getParticle1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getParticle2() {
    uint ret = agxSWIGPINVOKE.ParticlePairContactPtr_getParticle2(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getParticleId1() {
    uint ret = agxSWIGPINVOKE.ParticlePairContactPtr_getParticleId1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getParticleId2() {
    uint ret = agxSWIGPINVOKE.ParticlePairContactPtr_getParticleId2(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the flag as a plain bool rather than the SWIGTYPE_p_bool that enabled gives.
  /// </summary>
  public bool getEnabled() {
    bool ret = agxSWIGPINVOKE.ParticlePairContactPtr_getEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getPoint() {
    Vec3 ret = agxSWIGPINVOKE.ParticlePairContactPtr_getPoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getNormal() {
    Vec3f ret = agxSWIGPINVOKE.ParticlePairContactPtr_getNormal(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getTangentU() {
    Vec3f ret = agxSWIGPINVOKE.ParticlePairContactPtr_getTangentU(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getTangentV() {
    Vec3f ret = agxSWIGPINVOKE.ParticlePairContactPtr_getTangentV(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Depth, impact normal force and contact energy are doubles, while time stamp and characteristic
  /// contact time are floats. These types match the wrappers returned by the lowercase accessors.
  /// </summary>
  public double getDepth() {
    double ret = agxSWIGPINVOKE.ParticlePairContactPtr_getDepth(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getVelocity() {
    Vec3f ret = agxSWIGPINVOKE.ParticlePairContactPtr_getVelocity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getLocalForce() {
    Vec3 ret = agxSWIGPINVOKE.ParticlePairContactPtr_getLocalForce(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getImpactNormalForce() {
    double ret = agxSWIGPINVOKE.ParticlePairContactPtr_getImpactNormalForce(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getContactEnergy() {
    double ret = agxSWIGPINVOKE.ParticlePairContactPtr_getContactEnergy(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getIsImpacting() {
    bool ret = agxSWIGPINVOKE.ParticlePairContactPtr_getIsImpacting(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getTimeStamp() {
    float ret = agxSWIGPINVOKE.ParticlePairContactPtr_getTimeStamp(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getCharContactTime() {
    float ret = agxSWIGPINVOKE.ParticlePairContactPtr_getCharContactTime(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each setter passes its value to native code and then checks for a pending native error, so a
  /// failed write raises after the call returns.
  /// </summary>
  public void setParticle1(uint value) {
    agxSWIGPINVOKE.ParticlePairContactPtr_setParticle1(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setParticle2(uint value) {
    agxSWIGPINVOKE.ParticlePairContactPtr_setParticle2(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setParticleId1(uint value) {
    agxSWIGPINVOKE.ParticlePairContactPtr_setParticleId1(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setParticleId2(uint value) {
    agxSWIGPINVOKE.ParticlePairContactPtr_setParticleId2(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a plain bool, the same type that getEnabled returns.
  /// </summary>
  public void setEnabled(bool value) {
    agxSWIGPINVOKE.ParticlePairContactPtr_setEnabled(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// point and localForce take the double-precision Vec3, which matches their getters.
  /// </summary>
  public void setPoint(Vec3 value) {
    agxSWIGPINVOKE.ParticlePairContactPtr_setPoint(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// normal, tangentU, tangentV and velocity take Vec3f, which matches the type their getters
  /// return.
  /// </summary>
  public void setNormal(Vec3f value) {
    agxSWIGPINVOKE.ParticlePairContactPtr_setNormal(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTangentU(Vec3f value) {
    agxSWIGPINVOKE.ParticlePairContactPtr_setTangentU(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTangentV(Vec3f value) {
    agxSWIGPINVOKE.ParticlePairContactPtr_setTangentV(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Depth is written as a double. impactNormalForce and contactEnergy below use the same type.
  /// </summary>
  public void setDepth(double value) {
    agxSWIGPINVOKE.ParticlePairContactPtr_setDepth(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVelocity(Vec3f value) {
    agxSWIGPINVOKE.ParticlePairContactPtr_setVelocity(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalForce(Vec3 value) {
    agxSWIGPINVOKE.ParticlePairContactPtr_setLocalForce(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setImpactNormalForce(double value) {
    agxSWIGPINVOKE.ParticlePairContactPtr_setImpactNormalForce(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setContactEnergy(double value) {
    agxSWIGPINVOKE.ParticlePairContactPtr_setContactEnergy(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setIsImpacting(bool value) {
    agxSWIGPINVOKE.ParticlePairContactPtr_setIsImpacting(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Time values are written as float, matching getTimeStamp and getCharContactTime.
  /// </summary>
  public void setTimeStamp(float value) {
    agxSWIGPINVOKE.ParticlePairContactPtr_setTimeStamp(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like every accessor, this acts on the native object behind swigCPtr, so calling it after
  /// Dispose passes a zero address.
  /// </summary>
  public void setCharContactTime(float value) {
    agxSWIGPINVOKE.ParticlePairContactPtr_setCharContactTime(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
