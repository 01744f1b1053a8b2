/*
 * Wraps a native particle-pair contact record behind a HandleRef and exposes its fields as paired
 * get and set methods. Each accessor passes the stored handle to a matching agxSWIGPINVOKE
 * function, then checks SWIGPendingException and rethrows any error raised during that call.
 * Equality and hashing go by the native address, not by wrapper identity. Disposal, explicit or
 * from the finalizer, releases the native object only when this wrapper owns it. It then zeroes
 * the handle so a second release cannot happen.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ParticlePairContactSemantics : CSBase, IDisposable {
  /// <summary>
  /// Native address of the wrapped record, paired with this wrapper so the wrapper stays alive for
  /// the length of each native call. It becomes a zero handle once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is the one that must release the native object. Dispose clears it
  /// before releasing, so the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes an existing native pointer as is. cMemoryOwn decides whether Dispose will later release
  /// that object or leave it to someone else.
  /// </summary>
  public ParticlePairContactSemantics(IntPtr cPtr, bool cMemoryOwn)  : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the C#
  /// side throwing NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(ParticlePairContactSemantics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps in a new address without releasing the old one or changing swigCMemOwn, so ownership of
  /// the previous object must be settled by the caller.
  /// </summary>
  protected  void ReconfigureSwigPointer( IntPtr cPtr ) {
    swigCPtr = new HandleRef( this, cPtr );
  }

  /// <summary>
  /// Hashes the native address, which matches Equals: two wrappers over the same record give the
  /// same hash.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// A non-wrapper argument, or null, falls back to the base class Equals. Two distinct wrappers
  /// holding the same address compare equal.
  /// </summary>
  public override bool Equals(object rhs) {
    ParticlePairContactSemantics q = rhs as ParticlePairContactSemantics;
    if (q == null)
      return base.Equals(rhs);
    return (swigCPtr.Handle == q.swigCPtr.Handle);
  }

  public static bool operator ==(ParticlePairContactSemantics o1, ParticlePairContactSemantics o2) {
    // The casts to object avoid calling this operator recursively. null == null is true, and null
    // against any wrapper is false.
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals((object)o2);
  }

  public static bool operator !=(ParticlePairContactSemantics o1, ParticlePairContactSemantics o2) {
    // Defined as the negation of == so both operators always agree.
    return !(o1 == o2);
  }

  /// <summary>
  /// The finalizer runs the same release path as Dispose(true), so an undisposed owning wrapper
  /// still frees its native object when collected.
  /// </summary>
  ~ParticlePairContactSemantics() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit release the finalizer has nothing left to do, so it is suppressed.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
	// Locking on the instance keeps an explicit Dispose and the finalizer from releasing the same
	// native object at the same time.
	lock(this) {
	  // When isReferencedClass reports true, ownership is given up through unreference rather than
	  // delete. Either branch acts only if this wrapper owns a non-zero handle.
	  if( isReferencedClass() ) {
 		if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
		  swigCMemOwn = false;
		  // An AccessViolationException from unreference is swallowed, so disposal still goes on
		  // to zero the handle below.
		  try {
			unreference();
		  } catch( System.AccessViolationException ) {}
		}
	  } else {
		// Non-referenced objects are deleted outright through the native delete function.
		if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
		  swigCMemOwn = false;
		  agxSWIGPINVOKE.delete_ParticlePairContactSemantics(swigCPtr);
		}
	  }
	  // Reset whether or not anything was released. A repeated Dispose then finds a zero handle,
	  // and any later accessor passes a null pointer.
	  swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Every getter follows one pattern: read through the native call, rethrow any pending native
  /// error, and only then return the value.
  /// </summary>
  public uint getParticle1() {
    uint ret = agxSWIGPINVOKE.ParticlePairContactSemantics_getParticle1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getParticle2() {
    uint ret = agxSWIGPINVOKE.ParticlePairContactSemantics_getParticle2(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getParticleId1 and getParticle1 reach separate native functions, so neither stands in for the
  /// other.
  /// </summary>
  public uint getParticleId1() {
    uint ret = agxSWIGPINVOKE.ParticlePairContactSemantics_getParticleId1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getParticleId2() {
    uint ret = agxSWIGPINVOKE.ParticlePairContactSemantics_getParticleId2(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getEnabled() {
    bool ret = agxSWIGPINVOKE.ParticlePairContactSemantics_getEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point is a Vec3, while the normal, tangents and velocity below are Vec3f, so precision
  /// differs between these fields.
  /// </summary>
  public Vec3 getPoint() {
    Vec3 ret = agxSWIGPINVOKE.ParticlePairContactSemantics_getPoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getNormal() {
    Vec3f ret = agxSWIGPINVOKE.ParticlePairContactSemantics_getNormal(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getTangentU() {
    Vec3f ret = agxSWIGPINVOKE.ParticlePairContactSemantics_getTangentU(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getTangentV() {
    Vec3f ret = agxSWIGPINVOKE.ParticlePairContactSemantics_getTangentV(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A double, like getImpactNormalForce and getContactEnergy. The two time values further down are
  /// float.
  /// </summary>
  public double getDepth() {
    double ret = agxSWIGPINVOKE.ParticlePairContactSemantics_getDepth(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getVelocity() {
    Vec3f ret = agxSWIGPINVOKE.ParticlePairContactSemantics_getVelocity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getLocalForce() {
    Vec3 ret = agxSWIGPINVOKE.ParticlePairContactSemantics_getLocalForce(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getImpactNormalForce() {
    double ret = agxSWIGPINVOKE.ParticlePairContactSemantics_getImpactNormalForce(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getContactEnergy() {
    double ret = agxSWIGPINVOKE.ParticlePairContactSemantics_getContactEnergy(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read separately from getEnabled: each flag has its own native getter and setter.
  /// </summary>
  public bool getIsImpacting() {
    bool ret = agxSWIGPINVOKE.ParticlePairContactSemantics_getIsImpacting(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getTimeStamp() {
    float ret = agxSWIGPINVOKE.ParticlePairContactSemantics_getTimeStamp(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with the other getters, a native error surfaces as a thrown exception and the value read is
  /// discarded.
  /// </summary>
  public float getCharContactTime() {
    float ret = agxSWIGPINVOKE.ParticlePairContactSemantics_getCharContactTime(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every setter follows one pattern: write through the native call, then rethrow any pending
  /// native error. No value is checked on the C# side before it is passed on.
  /// </summary>
  public void setParticle1(uint value) {
    agxSWIGPINVOKE.ParticlePairContactSemantics_setParticle1(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setParticle2(uint value) {
    agxSWIGPINVOKE.ParticlePairContactSemantics_setParticle2(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setParticleId1(uint value) {
    agxSWIGPINVOKE.ParticlePairContactSemantics_setParticleId1(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setParticleId2(uint value) {
    agxSWIGPINVOKE.ParticlePairContactSemantics_setParticleId2(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnabled(bool value) {
    agxSWIGPINVOKE.ParticlePairContactSemantics_setEnabled(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a Vec3, matching getPoint. setNormal and the tangent setters take Vec3f.
  /// </summary>
  public void setPoint(Vec3 value) {
    agxSWIGPINVOKE.ParticlePairContactSemantics_setPoint(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNormal(Vec3f value) {
    agxSWIGPINVOKE.ParticlePairContactSemantics_setNormal(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTangentU(Vec3f value) {
    agxSWIGPINVOKE.ParticlePairContactSemantics_setTangentU(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTangentV(Vec3f value) {
    agxSWIGPINVOKE.ParticlePairContactSemantics_setTangentV(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The depth is written as given. No sign or range rule is applied before the native call.
  /// </summary>
  public void setDepth(double value) {
    agxSWIGPINVOKE.ParticlePairContactSemantics_setDepth(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVelocity(Vec3f value) {
    agxSWIGPINVOKE.ParticlePairContactSemantics_setVelocity(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalForce(Vec3 value) {
    agxSWIGPINVOKE.ParticlePairContactSemantics_setLocalForce(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setImpactNormalForce(double value) {
    agxSWIGPINVOKE.ParticlePairContactSemantics_setImpactNormalForce(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setContactEnergy(double value) {
    agxSWIGPINVOKE.ParticlePairContactSemantics_setContactEnergy(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes only the impacting flag. setEnabled is a separate call.
  /// </summary>
  public void setIsImpacting(bool value) {
    agxSWIGPINVOKE.ParticlePairContactSemantics_setIsImpacting(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTimeStamp(float value) {
    agxSWIGPINVOKE.ParticlePairContactSemantics_setTimeStamp(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The last setter, with the same write-then-rethrow pattern. The float value is passed unchanged
  /// to the native call.
  /// </summary>
  public void setCharContactTime(float value) {
    agxSWIGPINVOKE.ParticlePairContactSemantics_setCharContactTime(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
