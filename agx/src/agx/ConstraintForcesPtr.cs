/*
 * Wraps a native entity pointer to constraint force data. Every read and write goes through an
 * agxSWIGPINVOKE call, and after each call the wrapper checks for an exception left pending by the
 * native side and rethrows it in C#. The native pointer is held twice: swigCPtr keeps it for this
 * type, and the base class receives an upcast pointer from ConstraintForcesPtr_SWIGUpcast.
 * Constructors that create native objects take ownership. Assign, __deref__, name, type and the
 * double-pointer accessors wrap returned pointers without ownership. Dispose gives up ownership
 * once and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

/// <summary>
/// Extends agxData.EntityPtr, but every method here passes swigCPtr rather than the base pointer to
/// native code, so the two handles have to stay on the same native object.
/// </summary>
public class ConstraintForcesPtr : agxData.EntityPtr {
  /// <summary>
  /// Native pointer for this type. HandleRef keeps this wrapper reachable until each P/Invoke call
  /// that receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it reaches the base constructor, so the base sees it as its own
  /// type. cMemoryOwn decides whether Dispose later releases the native object at all.
  /// </summary>
  public ConstraintForcesPtr(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ConstraintForcesPtr_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native functions receive a null pointer instead of C#
  /// throwing a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(ConstraintForcesPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Resets this handle and the base handle together; changing only one would leave the two layers
  /// pointing at different native objects.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ConstraintForcesPtr_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance serialises disposal, so two threads cannot both see swigCMemOwn as
    // true and release the native object twice.
    lock(this) {
      // Reference-counted native classes are released by dropping a reference rather than by
      // deleting them.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The ownership flag is cleared before releasing, so a repeated Dispose skips the
          // release even if unreference fails part way.
          swigCMemOwn = false;
          try {
            // An AccessViolationException from unreference is caught and ignored, so disposal
            // still goes on to clear the handle and call the base.
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Owned objects that are not reference counted are freed directly through the native
        // delete function.
        agxSWIGPINVOKE.delete_ConstraintForcesPtr(swigCPtr);
      }
      // Zeroing the handle makes the ownership checks fail on any later Dispose; base.Dispose then
      // handles the base side's own state.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a fresh native pointer and owns it. Native code records an exception instead of
  /// throwing across the boundary; Retrieve takes that exception so it is thrown here, after the
  /// wrapper already exists.
  /// </summary>
  public ConstraintForcesPtr() : this(agxSWIGPINVOKE.new_ConstraintForcesPtr__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native pointer from an existing EntityPtr. A null argument reaches native
  /// code as a zero handle through getCPtr.
  /// </summary>
  public ConstraintForcesPtr(agxData.EntityPtr ptr) : this(agxSWIGPINVOKE.new_ConstraintForcesPtr__SWIG_1(agxData.EntityPtr.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the EntityPtr constructor, but the source is an EntityInstance.
  /// </summary>
  public ConstraintForcesPtr(agxData.EntityInstance instance) : this(agxSWIGPINVOKE.new_ConstraintForcesPtr__SWIG_2(agxData.EntityInstance.getCPtr(instance)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Points this native pointer at the entity of ptr. The returned wrapper is built with cMemoryOwn
  /// false, so disposing it neither frees nor unreferences what it wraps.
  /// </summary>
  public ConstraintForcesPtr Assign(agxData.EntityPtr ptr) {
    ConstraintForcesPtr ret = new ConstraintForcesPtr(agxSWIGPINVOKE.ConstraintForcesPtr_Assign__SWIG_0(swigCPtr, agxData.EntityPtr.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Instance overload of Assign; its result is likewise not owned.
  /// </summary>
  public ConstraintForcesPtr Assign(agxData.EntityInstance instance) {
    ConstraintForcesPtr ret = new ConstraintForcesPtr(agxSWIGPINVOKE.ConstraintForcesPtr_Assign__SWIG_1(swigCPtr, agxData.EntityInstance.getCPtr(instance)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other accessors, this wraps its result with ownership set to true, so disposing the
  /// returned instance releases the native object it holds.
  /// </summary>
  public ConstraintForcesInstance instance() {
    ConstraintForcesInstance ret = new ConstraintForcesInstance(agxSWIGPINVOKE.ConstraintForcesPtr_instance__SWIG_0(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer becomes null, so callers must check the result before use. A non-null
  /// result is not owned by the wrapper.
  /// </summary>
  public ConstraintForcesSemantics __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesPtr___deref____SWIG_0(swigCPtr);
    ConstraintForcesSemantics ret = (cPtr == IntPtr.Zero) ? null : new ConstraintForcesSemantics(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning Name wrapper; the string form is available from getName.
  /// </summary>
  public Name name() {
    Name ret = new Name(agxSWIGPINVOKE.ConstraintForcesPtr_name__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning Name wrapper for the type, parallel to name().
  /// </summary>
  public Name type() {
    Name ret = new Name(agxSWIGPINVOKE.ConstraintForcesPtr_type__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Vec3 comes straight from the P/Invoke declaration, with no wrapper object or ownership
  /// flag involved.
  /// </summary>
  public agx.Vec3 body1Force() {
    agx.Vec3 ret = agxSWIGPINVOKE.ConstraintForcesPtr_body1Force__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 body2Force() {
    agx.Vec3 ret = agxSWIGPINVOKE.ConstraintForcesPtr_body2Force__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 body1Torque() {
    agx.Vec3 ret = agxSWIGPINVOKE.ConstraintForcesPtr_body1Torque__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 body2Torque() {
    agx.Vec3 ret = agxSWIGPINVOKE.ConstraintForcesPtr_body2Torque__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an opaque non-owning pointer wrapper around the native double, not its numeric value;
  /// getMotor1Force returns the number itself.
  /// </summary>
  public SWIGTYPE_p_double motor1Force() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesPtr_motor1Force__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double motor2Force() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesPtr_motor2Force__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double lock1Force() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesPtr_lock1Force__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double lock2Force() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesPtr_lock2Force__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same opaque-pointer pattern as motor1Force, for the first range force.
  /// </summary>
  public SWIGTYPE_p_double range1Force() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesPtr_range1Force__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double range2Force() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesPtr_range2Force__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opaque non-owning pointer to the first angle; getAngle1 returns the plain double.
  /// </summary>
  public SWIGTYPE_p_double angle1() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesPtr_angle1__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double angle2() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesPtr_angle2__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opaque non-owning pointer to the first current speed; getCurrentSpeed1 returns the value.
  /// </summary>
  public SWIGTYPE_p_double currentSpeed1() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesPtr_currentSpeed1__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double currentSpeed2() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesPtr_currentSpeed2__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code returns UTF-8 bytes, which agxSWIG.Utf8BytesToString turns into a managed string.
  /// </summary>
  public string getName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ConstraintForcesPtr_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same UTF-8 conversion as getName, applied to the type.
  /// </summary>
  public string getType() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ConstraintForcesPtr_getType(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reaches a different native entry point from body1Force, but the Vec3 is returned in the same
  /// way.
  /// </summary>
  public agx.Vec3 getBody1Force() {
    agx.Vec3 ret = agxSWIGPINVOKE.ConstraintForcesPtr_getBody1Force(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getBody2Force() {
    agx.Vec3 ret = agxSWIGPINVOKE.ConstraintForcesPtr_getBody2Force(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getBody1Torque() {
    agx.Vec3 ret = agxSWIGPINVOKE.ConstraintForcesPtr_getBody1Torque(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getBody2Torque() {
    agx.Vec3 ret = agxSWIGPINVOKE.ConstraintForcesPtr_getBody2Torque(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the double value directly, so there is no wrapper lifetime to manage.
  /// </summary>
  public double getMotor1Force() {
    double ret = agxSWIGPINVOKE.ConstraintForcesPtr_getMotor1Force(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMotor2Force() {
    double ret = agxSWIGPINVOKE.ConstraintForcesPtr_getMotor2Force(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getLock1Force() {
    double ret = agxSWIGPINVOKE.ConstraintForcesPtr_getLock1Force(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getLock2Force() {
    double ret = agxSWIGPINVOKE.ConstraintForcesPtr_getLock2Force(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getRange1Force() {
    double ret = agxSWIGPINVOKE.ConstraintForcesPtr_getRange1Force(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getRange2Force() {
    double ret = agxSWIGPINVOKE.ConstraintForcesPtr_getRange2Force(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Plain double read; the pending-exception check runs before the value is returned.
  /// </summary>
  public double getAngle1() {
    double ret = agxSWIGPINVOKE.ConstraintForcesPtr_getAngle1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getAngle2() {
    double ret = agxSWIGPINVOKE.ConstraintForcesPtr_getAngle2(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Plain double read of the first current speed.
  /// </summary>
  public double getCurrentSpeed1() {
    double ret = agxSWIGPINVOKE.ConstraintForcesPtr_getCurrentSpeed1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentSpeed2() {
    double ret = agxSWIGPINVOKE.ConstraintForcesPtr_getCurrentSpeed2(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed string is encoded with agxSWIG.StringToUtf8Bytes before it crosses to native code,
  /// the reverse of getName.
  /// </summary>
  public void setName(string value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setType(string value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setType(swigCPtr, agxSWIG.StringToUtf8Bytes(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Vec3 is passed straight to the native setter; any native failure surfaces through the
  /// pending-exception check.
  /// </summary>
  public void setBody1Force(agx.Vec3 value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setBody1Force(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBody2Force(agx.Vec3 value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setBody2Force(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBody1Torque(agx.Vec3 value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setBody1Torque(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBody2Torque(agx.Vec3 value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setBody2Torque(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes the double to native storage; setters return nothing, so the pending-exception check is
  /// the only way a native failure becomes visible.
  /// </summary>
  public void setMotor1Force(double value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setMotor1Force(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMotor2Force(double value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setMotor2Force(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLock1Force(double value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setLock1Force(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLock2Force(double value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setLock2Force(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRange1Force(double value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setRange1Force(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRange2Force(double value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setRange2Force(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes the first angle through the same setter pattern.
  /// </summary>
  public void setAngle1(double value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setAngle1(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAngle2(double value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setAngle2(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCurrentSpeed1(double value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setCurrentSpeed1(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes the second current speed; as with every setter here, a pending native exception is
  /// rethrown after the call.
  /// </summary>
  public void setCurrentSpeed2(double value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setCurrentSpeed2(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
