/*
 * Gives managed code read and write access to the fields of a native contact record between a
 * particle and a geometry. Each instance holds a handle to the native object and a flag saying
 * whether it must release it. Every accessor passes that handle to a native entry point, then
 * rethrows any error the native call left pending. Equality and hashing follow the native address,
 * so separate wrappers over one record compare equal. Disposal, explicit or by the finalizer,
 * releases the native object only when owned, either by dropping a reference or by deleting it,
 * and then clears the handle.
 */
namespace agx {

using System;

public class ParticleGeometryContactSemantics : CSBase, System.IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper stays reachable while a native call
  /// that uses the handle is running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for releasing the native object; Dispose clears it
  /// before releasing, so the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without copying it; with cMemoryOwn false, Dispose only
  /// forgets the pointer and leaves the native object alive.
  /// </summary>
  public ParticleGeometryContactSemantics(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
  /// call failing on the managed side.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ParticleGeometryContactSemantics obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the pointer but leaves the ownership flag and the old native object as they are, so
  /// the caller must handle the previous pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, which keeps hashing consistent with Equals below.
  /// </summary>
  public override int GetHashCode() {
    return this.swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native address; if rhs is not this type, the
  /// base comparison decides.
  /// </summary>
  public override bool Equals(object rhs) {
    var ro = rhs as ParticleGeometryContactSemantics;
    return (ro == null) ? base.Equals(rhs) : this.swigCPtr.Handle == ro.swigCPtr.Handle;
  }

  public static bool operator==(ParticleGeometryContactSemantics o1, ParticleGeometryContactSemantics o2) {
    // The casts to object stop == from calling itself; two nulls are equal, and a null on one side
    // only gives false.
    return (object)o1 == null ? (object)o2 == null : o1.Equals(o2);
  }

  public static bool operator!=(ParticleGeometryContactSemantics o1, ParticleGeometryContactSemantics o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ParticleGeometryContactSemantics() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the native side has been released here, the finalizer has nothing left to do, so it is
    // skipped.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes Dispose calls, so an explicit call and the finalizer cannot release the same
    // native object twice.
    lock(this) {
      // Reference-counted objects get their reference dropped and are not deleted; the native side
      // decides when they are destroyed.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared before unreference so that even if the call throws, no later
          // Dispose tries again.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
            // Unfortunately there is no way to fetch IsDisposed at the time of writing.
            // This catch is triggered when Dispose() is called by finalizer and the 
            // unmanaged object has been destroyed by the native garbage collection.
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Non-counted owned objects are deleted directly; a wrapper that does not own its object
        // skips both branches.
        agxSWIGPINVOKE.delete_ParticleGeometryContactSemantics(swigCPtr);
      }
      // A zero handle is left in every case, so later accessor calls pass a null pointer and a
      // second Dispose does nothing.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  public uint getParticle() {
    // Each getter reads one field through the handle; the returned value is only used if no native
    // error is pending.
    uint ret = agxSWIGPINVOKE.ParticleGeometryContactSemantics_getParticle(swigCPtr);
    // Native failures do not cross the boundary as exceptions; they are stored and thrown here,
    // after the call returns.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getGeometry() {
    uint ret = agxSWIGPINVOKE.ParticleGeometryContactSemantics_getGeometry(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getBody() {
    uint ret = agxSWIGPINVOKE.ParticleGeometryContactSemantics_getBody(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getParticleId() {
    uint ret = agxSWIGPINVOKE.ParticleGeometryContactSemantics_getParticleId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getGeometryId() {
    uint ret = agxSWIGPINVOKE.ParticleGeometryContactSemantics_getGeometryId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getFaceIndex() {
    uint ret = agxSWIGPINVOKE.ParticleGeometryContactSemantics_getFaceIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte getFaceFeature() {
    // Passed through as a single byte, so values range from 0 to 255.
    byte ret = agxSWIGPINVOKE.ParticleGeometryContactSemantics_getFaceFeature(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getEnabled() {
    bool ret = agxSWIGPINVOKE.ParticleGeometryContactSemantics_getEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getPoint() {
    // The point uses the double-precision Vec3, while the normal, tangents and velocity below use
    // the single-precision Vec3f.
    Vec3 ret = agxSWIGPINVOKE.ParticleGeometryContactSemantics_getPoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getNormal() {
    Vec3f ret = agxSWIGPINVOKE.ParticleGeometryContactSemantics_getNormal(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getTangentU() {
    Vec3f ret = agxSWIGPINVOKE.ParticleGeometryContactSemantics_getTangentU(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getTangentV() {
    Vec3f ret = agxSWIGPINVOKE.ParticleGeometryContactSemantics_getTangentV(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDepth() {
    double ret = agxSWIGPINVOKE.ParticleGeometryContactSemantics_getDepth(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getVelocity() {
    Vec3f ret = agxSWIGPINVOKE.ParticleGeometryContactSemantics_getVelocity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getLocalForce() {
    Vec3 ret = agxSWIGPINVOKE.ParticleGeometryContactSemantics_getLocalForce(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getImpactNormalForce() {
    double ret = agxSWIGPINVOKE.ParticleGeometryContactSemantics_getImpactNormalForce(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getContactEnergy() {
    double ret = agxSWIGPINVOKE.ParticleGeometryContactSemantics_getContactEnergy(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getIsImpacting() {
    bool ret = agxSWIGPINVOKE.ParticleGeometryContactSemantics_getIsImpacting(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getTimeStamp() {
    float ret = agxSWIGPINVOKE.ParticleGeometryContactSemantics_getTimeStamp(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getCharContactTime() {
    float ret = agxSWIGPINVOKE.ParticleGeometryContactSemantics_getCharContactTime(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public long getNext() {
    // Read as a signed 64-bit value; the native side gives it its meaning.
    long ret = agxSWIGPINVOKE.ParticleGeometryContactSemantics_getNext(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setParticle(uint value) {
    // Each setter writes one field of the native record through the handle, then rethrows any
    // pending native error.
    agxSWIGPINVOKE.ParticleGeometryContactSemantics_setParticle(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGeometry(uint value) {
    agxSWIGPINVOKE.ParticleGeometryContactSemantics_setGeometry(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBody(uint value) {
    agxSWIGPINVOKE.ParticleGeometryContactSemantics_setBody(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setParticleId(uint value) {
    agxSWIGPINVOKE.ParticleGeometryContactSemantics_setParticleId(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGeometryId(uint value) {
    agxSWIGPINVOKE.ParticleGeometryContactSemantics_setGeometryId(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFaceIndex(uint value) {
    agxSWIGPINVOKE.ParticleGeometryContactSemantics_setFaceIndex(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFaceFeature(byte value) {
    agxSWIGPINVOKE.ParticleGeometryContactSemantics_setFaceFeature(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnabled(bool value) {
    agxSWIGPINVOKE.ParticleGeometryContactSemantics_setEnabled(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPoint(Vec3 value) {
    // Takes a double-precision Vec3, matching getPoint; getLocalForce and setLocalForce use the
    // same type.
    agxSWIGPINVOKE.ParticleGeometryContactSemantics_setPoint(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNormal(Vec3f value) {
    agxSWIGPINVOKE.ParticleGeometryContactSemantics_setNormal(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTangentU(Vec3f value) {
    agxSWIGPINVOKE.ParticleGeometryContactSemantics_setTangentU(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTangentV(Vec3f value) {
    agxSWIGPINVOKE.ParticleGeometryContactSemantics_setTangentV(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDepth(double value) {
    agxSWIGPINVOKE.ParticleGeometryContactSemantics_setDepth(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVelocity(Vec3f value) {
    agxSWIGPINVOKE.ParticleGeometryContactSemantics_setVelocity(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalForce(Vec3 value) {
    agxSWIGPINVOKE.ParticleGeometryContactSemantics_setLocalForce(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setImpactNormalForce(double value) {
    agxSWIGPINVOKE.ParticleGeometryContactSemantics_setImpactNormalForce(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setContactEnergy(double value) {
    agxSWIGPINVOKE.ParticleGeometryContactSemantics_setContactEnergy(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setIsImpacting(bool value) {
    agxSWIGPINVOKE.ParticleGeometryContactSemantics_setIsImpacting(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTimeStamp(float value) {
    agxSWIGPINVOKE.ParticleGeometryContactSemantics_setTimeStamp(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCharContactTime(float value) {
    agxSWIGPINVOKE.ParticleGeometryContactSemantics_setCharContactTime(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNext(long value) {
    // Stores the 64-bit value unchanged, so what getNext later returns is exactly what was set
    // here.
    agxSWIGPINVOKE.ParticleGeometryContactSemantics_setNext(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
