/*
 * Wraps a native record of one constraint's name, type, per-body forces and torques, and paired
 * motor, lock and range forces, angles and speeds, exposing each as a get/set pair that forwards
 * through agxSWIGPINVOKE using the held native pointer. Every accessor makes its native call first
 * and then checks agxSWIGPINVOKE.SWIGPendingException, rethrowing any exception the native side
 * queued. Identity, hashing and equality follow the native address rather than the C# object.
 * Native memory is released through Dispose or the finalizer, but only when the instance was
 * created as owner.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class ConstraintForcesSemantics : CSBase, IDisposable {
  /// <summary>
  /// Native address of the wrapped object; an owning instance resets it to a zero handle when it
  /// releases the native object.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this instance must release the native object; it is cleared before release, so a
  /// repeated Dispose call finds it false and does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; pass cMemoryOwn true only if this wrapper should release
  /// it, otherwise Dispose leaves the native object untouched.
  /// </summary>
  public ConstraintForcesSemantics(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other code pass this object to native calls; a null wrapper maps to a zero handle rather
  /// than throwing.
  /// </summary>
  public static HandleRef getCPtr(ConstraintForcesSemantics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Points the wrapper at a different native object without touching swigCMemOwn, so the ownership
  /// flag stays as it was.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The hash follows the native address, matching Equals, so two wrappers over the same native
  /// object hash alike.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native address, even if created separately; an
  /// argument of another type falls back to base equality.
  /// </summary>
  public override bool Equals(object rhs) {
    ConstraintForcesSemantics o = rhs as ConstraintForcesSemantics;
    if (o == null) {
      return base.Equals(rhs);
    }
    return swigCPtr.Handle == o.swigCPtr.Handle;
  }

  /// <summary>
  /// Null on the left is handled here, so two nulls compare true and null against a wrapper
  /// compares false, without calling Equals on null.
  /// </summary>
  public static bool operator==(ConstraintForcesSemantics o1, ConstraintForcesSemantics o2) {
    if (ReferenceEquals(o1, null)) {
      return ReferenceEquals(o2, null);
    }
    return o1.Equals(o2);
  }

  public static bool operator!=(ConstraintForcesSemantics o1, ConstraintForcesSemantics o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// The finalizer passes false, but release still happens if the instance still owns the native
  /// object.
  /// </summary>
  ~ConstraintForcesSemantics() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this instance, so Dispose and the finalizer cannot both release at once;
  /// because ownership is cleared first, the second call to arrive skips release.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Classes the base reports as referenced are released through unreference instead of the
      // native delete.
      if (isReferencedClass()) {
      if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        try {
          unreference();
        } catch (System.AccessViolationException) {
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_ConstraintForcesSemantics(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native name bytes are decoded as UTF-8 into a new C# string.
  /// </summary>
  public string getName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ConstraintForcesSemantics_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getType() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ConstraintForcesSemantics_getType(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending-exception check runs after the native call, so if the native side failed, ret is
  /// discarded and the exception is thrown instead.
  /// </summary>
  public Vec3 getBody1Force() {
    Vec3 ret = agxSWIGPINVOKE.ConstraintForcesSemantics_getBody1Force(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getBody2Force() {
    Vec3 ret = agxSWIGPINVOKE.ConstraintForcesSemantics_getBody2Force(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getBody1Torque() {
    Vec3 ret = agxSWIGPINVOKE.ConstraintForcesSemantics_getBody1Torque(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getBody2Torque() {
    Vec3 ret = agxSWIGPINVOKE.ConstraintForcesSemantics_getBody2Torque(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This and the following scalar getters up to getCurrentSpeed2 use the same call-then-check
  /// pattern and return the double the native side reports for index 1 or 2.
  /// </summary>
  public double getMotor1Force() {
    double ret = agxSWIGPINVOKE.ConstraintForcesSemantics_getMotor1Force(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMotor2Force() {
    double ret = agxSWIGPINVOKE.ConstraintForcesSemantics_getMotor2Force(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getLock1Force() {
    double ret = agxSWIGPINVOKE.ConstraintForcesSemantics_getLock1Force(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getLock2Force() {
    double ret = agxSWIGPINVOKE.ConstraintForcesSemantics_getLock2Force(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getRange1Force() {
    double ret = agxSWIGPINVOKE.ConstraintForcesSemantics_getRange1Force(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getRange2Force() {
    double ret = agxSWIGPINVOKE.ConstraintForcesSemantics_getRange2Force(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getAngle1() {
    double ret = agxSWIGPINVOKE.ConstraintForcesSemantics_getAngle1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getAngle2() {
    double ret = agxSWIGPINVOKE.ConstraintForcesSemantics_getAngle2(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentSpeed1() {
    double ret = agxSWIGPINVOKE.ConstraintForcesSemantics_getCurrentSpeed1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentSpeed2() {
    double ret = agxSWIGPINVOKE.ConstraintForcesSemantics_getCurrentSpeed2(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The C# string is encoded to UTF-8 bytes before it crosses to native code, mirroring the
  /// decoding in getName.
  /// </summary>
  public void setName(string value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setType(string value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setType(swigCPtr, agxSWIG.StringToUtf8Bytes(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Setters pass the value on unchanged and then rethrow any queued native exception; nothing is
  /// validated on the C# side.
  /// </summary>
  public void setBody1Force(Vec3 value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setBody1Force(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBody2Force(Vec3 value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setBody2Force(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBody1Torque(Vec3 value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setBody1Torque(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBody2Torque(Vec3 value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setBody2Torque(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMotor1Force(double value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setMotor1Force(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMotor2Force(double value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setMotor2Force(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLock1Force(double value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setLock1Force(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLock2Force(double value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setLock2Force(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRange1Force(double value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setRange1Force(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRange2Force(double value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setRange2Force(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Angle and speed setters store the value as given; no range is enforced in this wrapper.
  /// </summary>
  public void setAngle1(double value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setAngle1(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAngle2(double value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setAngle2(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCurrentSpeed1(double value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setCurrentSpeed1(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCurrentSpeed2(double value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setCurrentSpeed2(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
