/*
 * Wraps one native contact point behind a managed object. The contact holds a position, a normal
 * and tangents, depth, velocity, forces, face indices and features, area and elastic rest lengths.
 * Each accessor passes the handle in swigCPtr to an agxCollideSWIGPINVOKE entry point and then
 * rethrows any exception the native side left pending. The handle is also given, through
 * ContactPoint_SWIGUpcast, to the agx.ContactPointPtr base, and the constructor and
 * ReconfigureSwigPointer set both handles together. When this wrapper owns the native object,
 * Dispose or ClearObjectForPool releases it, and wrappers can be recycled through a per-type
 * object pool.
 */
using System;
using System.Runtime.InteropServices;
using agxData;

namespace agxCollide {
/**
  Class representing all information about a single contact point.
*/
public class ContactPoint : agx.ContactPointPtr, agx.IPoolable {
  /// <summary>
  /// Native handle of this contact point; it is zero once the object is released or cleared for the
  /// pool, which makes later pooling calls do nothing.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn tells whether this wrapper must delete the native object; the base gets the same
  /// object seen as agx.ContactPointPtr.
  /// </summary>
  public ContactPoint(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.ContactPoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ContactPoint obj) {
    // A null ContactPoint maps to a zero handle so it can still be passed to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr)
  {
    // Both handles are replaced together; updating only this one would leave the base methods
    // reading a different native object.
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.ContactPoint_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // The lock on the instance keeps Dispose from racing with ClearObjectForPool on the same
    // pointer.
    lock(this) {

      // For a reference-counted native object only one reference is dropped, and an access
      // violation from that call is swallowed; this branch leaves swigCPtr unchanged.
      if(isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {}
        }
      } else {
        // Otherwise an owned object is deleted directly, and the handle is zeroed right after so
        // it cannot be deleted a second time.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_ContactPoint(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }

      // Runs in both branches so the base wrapper also gets its chance to release its view of the
      // pointer.
      base.Dispose(disposing);
    }
  }
  #region IPoolable
  public static agx.ObjectPool<ContactPoint> GetObjectPool()
  {
    return agx.ObjectPool<ContactPoint>.Instance;
  }
  public bool ClearObjectForPool()
  {
    // Stays false when no pointer was attached, which tells ReturnToPool not to pool this wrapper.
    bool wasForeground = false;
    lock (this)
    {
      if (swigCPtr.Handle != IntPtr.Zero)
      {
        // A wrapper that does not own the pointer only detaches from it, leaving the native object
        // to its owner.
        if (swigCMemOwn)
        {
          swigCMemOwn = false;

          // Unlike the referenced branch of Dispose, an owned object is deleted here rather than
          // unreferenced.
          agxCollideSWIGPINVOKE.delete_ContactPoint(swigCPtr);
        }
        wasForeground = true;
        // Only this class's handle is zeroed here; the base handle is not touched until
        // ReconfigurePooledObject resets both.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return wasForeground; // true to notify user thread that this was a foreground pointer
  }
  public void ReturnToPool()
  {
    // A wrapper is pooled only if it still held a pointer, so a second call does not add it to the
    // pool again.
    if (ClearObjectForPool())
    {
      GetObjectPool().ReturnToPool(this);
    }
  }
  public void ReconfigurePooledObject(IntPtr ptr, bool owner)
  {
    // Set before the pointer so the ownership flag matches the new native object once it is
    // attached.
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }
  #endregion
  /// <summary>
  /// Creates a native contact point with its default values, owned by this wrapper.
  /// </summary>
  public ContactPoint() : this(agxCollideSWIGPINVOKE.new_ContactPoint__SWIG_0(), true) {
    // Native errors are stored as a pending exception instead of crossing the boundary; this check
    // rethrows them, and the same check follows every native call in the class.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Flag values for hasState; each is a separate bit (1 and 2), so they can be tested
  /// independently.
  /// </summary>
  public enum ContactPointState {
    IMPACTING = 0x00000001,
    NONHOLONOMIC = 0x00000002
  }

  /// <summary>
  /// The point is double precision while the normal is single precision; the new native contact is
  /// owned by this wrapper.
  /// </summary>
  public ContactPoint(agx.Vec3 thePoint, agx.Vec3f theNormal, double theDepth) : this(agxCollideSWIGPINVOKE.new_ContactPoint__SWIG_1(thePoint, theNormal, theDepth), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    agxCollideSWIGPINVOKE.ContactPoint_clear(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getForce() {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.ContactPoint_getForce(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getForceMagnitude() {
    double ret = agxCollideSWIGPINVOKE.ContactPoint_getForceMagnitude(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getNormalForce() {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.ContactPoint_getNormalForce(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getNormalForceMagnitude() {
    double ret = agxCollideSWIGPINVOKE.ContactPoint_getNormalForceMagnitude(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTangentialForceUMagnitude() {
    double ret = agxCollideSWIGPINVOKE.ContactPoint_getTangentialForceUMagnitude(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTangentialForceVMagnitude() {
    double ret = agxCollideSWIGPINVOKE.ContactPoint_getTangentialForceVMagnitude(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTangentialForceMagnitude() {
    double ret = agxCollideSWIGPINVOKE.ContactPoint_getTangentialForceMagnitude(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getTangentialForce() {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.ContactPoint_getTangentialForce(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index values 0, 1 and 2 name the normal component and the two tangential components, in that
  /// order.
  /// </summary>
  public enum ContactForceComponents {
    NORMAL_FORCE = 0,
    TANGENTIAL_FORCE_U = 1,
    TANGENTIAL_FORCE_V = 2
  }

  public SWIGTYPE_p_unsigned_int faceIndex(uint ith) {
    // ith selects the entry to read; the pointer wrapper is created with ownership false, so it
    // does not own the value it points at.
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxCollideSWIGPINVOKE.ContactPoint_faceIndex__SWIG_0(swigCPtr, ith), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_unsigned_char faceFeature(uint ith) {
    // Same scheme as faceIndex but for the byte-sized face feature; the returned wrapper does not
    // own the value it points at.
    SWIGTYPE_p_unsigned_char ret = new SWIGTYPE_p_unsigned_char(agxCollideSWIGPINVOKE.ContactPoint_faceFeature__SWIG_0(swigCPtr, ith), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getWitnessPoint(uint ith) {
    // ith selects which witness point is returned.
    agx.Vec3 ret = agxCollideSWIGPINVOKE.ContactPoint_getWitnessPoint(swigCPtr, ith);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasState(ContactPoint.ContactPointState contactPointState) {
    // The enum is cast to int for the native call, so a value outside ContactPointState is passed
    // on unchanged.
    bool ret = agxCollideSWIGPINVOKE.ContactPoint_hasState(swigCPtr, (int)contactPointState);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIsHolonomic(bool isHolonomic) {
    agxCollideSWIGPINVOKE.ContactPoint_setIsHolonomic(swigCPtr, isHolonomic);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isHolonomic() {
    bool ret = agxCollideSWIGPINVOKE.ContactPoint_isHolonomic(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getPoint() {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.ContactPoint_getPoint(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The normal and the tangents come back as single precision Vec3f, while the point and the
  /// forces are double precision Vec3.
  /// </summary>
  public agx.Vec3f getNormal() {
    agx.Vec3f ret = agxCollideSWIGPINVOKE.ContactPoint_getNormal(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3f getTangentU() {
    agx.Vec3f ret = agxCollideSWIGPINVOKE.ContactPoint_getTangentU(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3f getTangentV() {
    agx.Vec3f ret = agxCollideSWIGPINVOKE.ContactPoint_getTangentV(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDepth() {
    double ret = agxCollideSWIGPINVOKE.ContactPoint_getDepth(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3f getVelocity() {
    agx.Vec3f ret = agxCollideSWIGPINVOKE.ContactPoint_getVelocity(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getLocalForce() {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.ContactPoint_getLocalForce(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getEnabled() {
    bool ret = agxCollideSWIGPINVOKE.ContactPoint_getEnabled(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Face index and face feature each come in two numbered copies, and each copy is read and
  /// written by its own accessor pair below.
  /// </summary>
  public uint getFaceIndex1() {
    uint ret = agxCollideSWIGPINVOKE.ContactPoint_getFaceIndex1(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getFaceIndex2() {
    uint ret = agxCollideSWIGPINVOKE.ContactPoint_getFaceIndex2(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte getFaceFeature1() {
    byte ret = agxCollideSWIGPINVOKE.ContactPoint_getFaceFeature1(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte getFaceFeature2() {
    byte ret = agxCollideSWIGPINVOKE.ContactPoint_getFaceFeature2(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getArea() {
    double ret = agxCollideSWIGPINVOKE.ContactPoint_getArea(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getElasticRestLengthShape1() {
    double ret = agxCollideSWIGPINVOKE.ContactPoint_getElasticRestLengthShape1(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getElasticRestLengthShape2() {
    double ret = agxCollideSWIGPINVOKE.ContactPoint_getElasticRestLengthShape2(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMaxNormalForce() {
    double ret = agxCollideSWIGPINVOKE.ContactPoint_getMaxNormalForce(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPoint(agx.Vec3 value) {
    agxCollideSWIGPINVOKE.ContactPoint_setPoint(swigCPtr, value);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNormal(agx.Vec3f value) {
    // The Vec3f and Vec3 overloads call separate native entry points, so a double precision normal
    // is handed over without conversion on this side.
    agxCollideSWIGPINVOKE.ContactPoint_setNormal__SWIG_0(swigCPtr, value);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNormal(agx.Vec3 value) {
    agxCollideSWIGPINVOKE.ContactPoint_setNormal__SWIG_1(swigCPtr, value);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDepth(double value) {
    agxCollideSWIGPINVOKE.ContactPoint_setDepth(swigCPtr, value);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaxNormalForce(double value) {
    // The value is passed to the native contact as given; no range check is made on this side.
    agxCollideSWIGPINVOKE.ContactPoint_setMaxNormalForce(swigCPtr, value);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVelocity(agx.Vec3f value) {
    // As with setNormal, the single and double precision forms call separate native entry points.
    agxCollideSWIGPINVOKE.ContactPoint_setVelocity__SWIG_0(swigCPtr, value);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVelocity(agx.Vec3 value) {
    agxCollideSWIGPINVOKE.ContactPoint_setVelocity__SWIG_1(swigCPtr, value);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnabled(bool value) {
    agxCollideSWIGPINVOKE.ContactPoint_setEnabled(swigCPtr, value);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFaceIndex1(uint value) {
    agxCollideSWIGPINVOKE.ContactPoint_setFaceIndex1(swigCPtr, value);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFaceIndex2(uint value) {
    agxCollideSWIGPINVOKE.ContactPoint_setFaceIndex2(swigCPtr, value);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFaceFeature1(byte value) {
    agxCollideSWIGPINVOKE.ContactPoint_setFaceFeature1(swigCPtr, value);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFaceFeature2(byte value) {
    agxCollideSWIGPINVOKE.ContactPoint_setFaceFeature2(swigCPtr, value);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setArea(double value) {
    agxCollideSWIGPINVOKE.ContactPoint_setArea(swigCPtr, value);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setElasticRestLengthShape1(double value) {
    // Each shape keeps its own elastic rest length, set and read through the Shape1 and Shape2
    // accessors.
    agxCollideSWIGPINVOKE.ContactPoint_setElasticRestLengthShape1(swigCPtr, value);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setElasticRestLengthShape2(double value) {
    agxCollideSWIGPINVOKE.ContactPoint_setElasticRestLengthShape2(swigCPtr, value);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
