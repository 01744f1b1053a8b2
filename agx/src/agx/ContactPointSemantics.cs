/*
 * Wraps a native contact point behind a HandleRef so C# code can read and write its fields through
 * agxSWIGPINVOKE calls. These fields are position, normal, tangents, depth, state, velocity,
 * force, face indices, area and per-shape rest lengths. Every getter and setter passes swigCPtr to
 * the native side, then checks SWIGPendingException and rethrows any error raised during the call
 * before returning. Identity is the native address: Equals, == and GetHashCode all compare
 * swigCPtr.Handle, so two wrappers built around one native object count as equal. Dispose releases
 * the native object only when this wrapper owns it and the handle is non-zero, and then zeroes the
 * handle.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ContactPointSemantics : CSBase, IDisposable {
  /// <summary>
  /// Native address of the wrapped object. HandleRef keeps this wrapper from being collected while
  /// a native call that received it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object. It is cleared before the release so
  /// that a repeated Dispose or a later finalizer run skips the release.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps cPtr as given. cMemoryOwn decides whether Dispose later releases it.
  /// </summary>
  public ContactPointSemantics(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls get a null pointer instead of this method
  /// throwing a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(ContactPointSemantics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints the wrapper without touching swigCMemOwn. The previously held native object is not
  /// released here.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, which matches Equals: wrappers that are equal share a handle and so
  /// share a hash.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two ContactPointSemantics wrappers are equal when they hold the same native address, for
  /// example two wrappers built from one IntPtr. Any other type falls back to base.Equals.
  /// </summary>
  public override bool Equals(Object rhs) {
    if (rhs is ContactPointSemantics) {
      return (rhs as ContactPointSemantics).swigCPtr.Handle == swigCPtr.Handle;
    }
    return base.Equals(rhs);
  }

  /// <summary>
  /// The null test uses ReferenceEquals, so null == null is true and null == x is false without
  /// calling Equals on a null reference. Using == here would recurse into this operator.
  /// </summary>
  public static bool operator ==(ContactPointSemantics o1, ContactPointSemantics o2) {
    if (Object.ReferenceEquals(o1, null)) {
      return Object.ReferenceEquals(o2, null);
    }
    return o1.Equals(o2);
  }

  public static bool operator !=(ContactPointSemantics o1, ContactPointSemantics o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs the same release path as Dispose. Dispose(bool) never reads the disposing flag.
  /// </summary>
  ~ContactPointSemantics() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize stops the finalizer from running the release path a second time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock makes concurrent Dispose calls take turns, so only one of them sees swigCMemOwn still
  /// true. If isReferencedClass() is true, release goes through unreference(); otherwise the native
  /// delete_ContactPointSemantics runs.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException from unreference() is swallowed, so the handle below is
            // still zeroed.
            unreference();
          }
          catch (AccessViolationException) {
          }
          // In this class the handle is zeroed only when this wrapper owned the object. A
          // non-owning wrapper keeps its address after Dispose.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_ContactPointSemantics(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Point and local force come back as Vec3, while normal, tangents and velocity come back as
  /// Vec3f.
  /// </summary>
  public Vec3 getPoint() {
    Vec3 ret = agxSWIGPINVOKE.ContactPointSemantics_getPoint(swigCPtr);
    // The pending-exception check runs after the native call has already produced ret, so a native
    // error replaces the returned value with an exception.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getNormal() {
    Vec3f ret = agxSWIGPINVOKE.ContactPointSemantics_getNormal(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getTangentU() {
    Vec3f ret = agxSWIGPINVOKE.ContactPointSemantics_getTangentU(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getTangentV() {
    Vec3f ret = agxSWIGPINVOKE.ContactPointSemantics_getTangentV(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDepth() {
    double ret = agxSWIGPINVOKE.ContactPointSemantics_getDepth(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the raw state byte. No meaning for its values is defined in this class.
  /// </summary>
  public byte getState() {
    byte ret = agxSWIGPINVOKE.ContactPointSemantics_getState(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getVelocity() {
    Vec3f ret = agxSWIGPINVOKE.ContactPointSemantics_getVelocity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getLocalForce() {
    Vec3 ret = agxSWIGPINVOKE.ContactPointSemantics_getLocalForce(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper is built with ownership false, so disposing it does not release the index
  /// set.
  /// </summary>
  public SWIGTYPE_p_agx__Vec4TT_signed_char_t getIndexSet() {
    SWIGTYPE_p_agx__Vec4TT_signed_char_t ret = new SWIGTYPE_p_agx__Vec4TT_signed_char_t(agxSWIGPINVOKE.ContactPointSemantics_getIndexSet(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMaxNormalForce() {
    double ret = agxSWIGPINVOKE.ContactPointSemantics_getMaxNormalForce(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the native enabled flag. setEnabled writes the same flag.
  /// </summary>
  public bool getEnabled() {
    bool ret = agxSWIGPINVOKE.ContactPointSemantics_getEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Face index and face feature come in pairs numbered 1 and 2, and each pair is read and written
  /// separately.
  /// </summary>
  public uint getFaceIndex1() {
    uint ret = agxSWIGPINVOKE.ContactPointSemantics_getFaceIndex1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getFaceIndex2() {
    uint ret = agxSWIGPINVOKE.ContactPointSemantics_getFaceIndex2(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte getFaceFeature1() {
    byte ret = agxSWIGPINVOKE.ContactPointSemantics_getFaceFeature1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte getFaceFeature2() {
    byte ret = agxSWIGPINVOKE.ContactPointSemantics_getFaceFeature2(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getArea() {
    double ret = agxSWIGPINVOKE.ContactPointSemantics_getArea(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Elastic rest lengths are kept per shape, one value for shape 1 and one for shape 2.
  /// </summary>
  public double getElasticRestLengthShape1() {
    double ret = agxSWIGPINVOKE.ContactPointSemantics_getElasticRestLengthShape1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getElasticRestLengthShape2() {
    double ret = agxSWIGPINVOKE.ContactPointSemantics_getElasticRestLengthShape2(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value goes straight to the native setter. No range or consistency check is made on the C#
  /// side, for example that a normal has unit length.
  /// </summary>
  public void setPoint(Vec3 value) {
    agxSWIGPINVOKE.ContactPointSemantics_setPoint(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNormal(Vec3f value) {
    agxSWIGPINVOKE.ContactPointSemantics_setNormal(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTangentU(Vec3f value) {
    agxSWIGPINVOKE.ContactPointSemantics_setTangentU(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTangentV(Vec3f value) {
    agxSWIGPINVOKE.ContactPointSemantics_setTangentV(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDepth(double value) {
    agxSWIGPINVOKE.ContactPointSemantics_setDepth(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Accepts any byte. Which state values are meaningful is not checked here.
  /// </summary>
  public void setState(byte value) {
    agxSWIGPINVOKE.ContactPointSemantics_setState(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVelocity(Vec3f value) {
    agxSWIGPINVOKE.ContactPointSemantics_setVelocity(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalForce(Vec3 value) {
    agxSWIGPINVOKE.ContactPointSemantics_setLocalForce(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setIndexSet(SWIGTYPE_p_agx__Vec4TT_signed_char_t value) {
    // A null value becomes a zero handle through getCPtr and is passed on to the native setter as
    // such.
    agxSWIGPINVOKE.ContactPointSemantics_setIndexSet(swigCPtr, SWIGTYPE_p_agx__Vec4TT_signed_char_t.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaxNormalForce(double value) {
    agxSWIGPINVOKE.ContactPointSemantics_setMaxNormalForce(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnabled(bool value) {
    agxSWIGPINVOKE.ContactPointSemantics_setEnabled(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFaceIndex1(uint value) {
    agxSWIGPINVOKE.ContactPointSemantics_setFaceIndex1(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFaceIndex2(uint value) {
    agxSWIGPINVOKE.ContactPointSemantics_setFaceIndex2(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFaceFeature1(byte value) {
    agxSWIGPINVOKE.ContactPointSemantics_setFaceFeature1(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFaceFeature2(byte value) {
    agxSWIGPINVOKE.ContactPointSemantics_setFaceFeature2(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setArea(double value) {
    agxSWIGPINVOKE.ContactPointSemantics_setArea(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setElasticRestLengthShape1(double value) {
    agxSWIGPINVOKE.ContactPointSemantics_setElasticRestLengthShape1(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setElasticRestLengthShape2(double value) {
    agxSWIGPINVOKE.ContactPointSemantics_setElasticRestLengthShape2(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
