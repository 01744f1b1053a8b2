/*
 * Wraps a native handle to one entry of constraint force data and reads its fields through
 * agxSWIGPINVOKE, one method per field. It can be created empty, from a ConstraintForcesData plus
 * an index, from another agxData.EntityInstance, or from an agxData.EntityPtr, and each
 * constructor takes ownership of the native object it gets back. Vector fields are returned as
 * Vec3, while scalar fields come back as non-owning SWIGTYPE_p_double wrappers around a native
 * pointer. Disposal follows ConstraintForcesData for reference-counted objects but deletes the
 * others directly.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from agxData.EntityInstance, whose base part holds the upcast pointer while swigCPtr
/// holds the derived one.
/// </summary>
public class ConstraintForcesInstance : agxData.EntityInstance {
  private HandleRef swigCPtr;

  public ConstraintForcesInstance(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ConstraintForcesInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which the constructors below rely on when passed a null
  /// argument.
  /// </summary>
  public static HandleRef getCPtr(ConstraintForcesInstance obj) {
    if (object.ReferenceEquals(obj, null)) return new HandleRef(null, IntPtr.Zero);
    return obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method rather than overriding it, so it runs only when called through this
  /// type.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ConstraintForcesInstance_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The same locking and clear-before-release order as in ConstraintForcesData prevents a double
  /// release.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException ) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Owned objects that are not reference counted are deleted directly here, where
        // ConstraintForcesData throws instead.
        agxSWIGPINVOKE.delete_ConstraintForcesInstance(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
  }
  }

  /// <summary>
  /// Empty entry: native code creates the object and this wrapper owns it.
  /// </summary>
  public ConstraintForcesInstance() : this(agxSWIGPINVOKE.new_ConstraintForcesInstance__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// index selects the entry within data; a null data passes a zero pointer through getCPtr.
  /// </summary>
  public ConstraintForcesInstance(ConstraintForcesData data, uint index) : this(agxSWIGPINVOKE.new_ConstraintForcesInstance__SWIG_1(ConstraintForcesData.getCPtr(data), index), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned wrapper from another entity instance; the other wrapper keeps its own
  /// ownership.
  /// </summary>
  public ConstraintForcesInstance(agxData.EntityInstance other) : this(agxSWIGPINVOKE.new_ConstraintForcesInstance__SWIG_2(agxData.EntityInstance.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the overload above, but the source is an agxData.EntityPtr.
  /// </summary>
  public ConstraintForcesInstance(agxData.EntityPtr ptr) : this(agxSWIGPINVOKE.new_ConstraintForcesInstance__SWIG_3(agxData.EntityPtr.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pointer is wrapped without a zero check and without ownership, so the Name never frees
  /// native memory.
  /// </summary>
  public Name name() {
    Name ret = new Name(agxSWIGPINVOKE.ConstraintForcesInstance_name__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as name, returning the entry's type.
  /// </summary>
  public Name type() {
    Name ret = new Name(agxSWIGPINVOKE.ConstraintForcesInstance_type__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Vec3 comes straight from the native call, with no wrapper or ownership flag involved.
  /// </summary>
  public Vec3 body1Force() {
    Vec3 ret = agxSWIGPINVOKE.ConstraintForcesInstance_body1Force__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 body2Force() {
    Vec3 ret = agxSWIGPINVOKE.ConstraintForcesInstance_body2Force__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 body1Torque() {
    Vec3 ret = agxSWIGPINVOKE.ConstraintForcesInstance_body1Torque__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 body2Torque() {
    Vec3 ret = agxSWIGPINVOKE.ConstraintForcesInstance_body2Torque__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper around a native pointer to the value, not a copy of it.
  /// </summary>
  public SWIGTYPE_p_double motor1Force() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesInstance_motor1Force__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double motor2Force() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesInstance_motor2Force__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double lock1Force() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesInstance_lock1Force__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double lock2Force() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesInstance_lock2Force__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double range1Force() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesInstance_range1Force__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double range2Force() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesInstance_range2Force__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Angle fields use the same pointer-wrapper pattern as the force fields.
  /// </summary>
  public SWIGTYPE_p_double angle1() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesInstance_angle1__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double angle2() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesInstance_angle2__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Speed fields end the set and use the same non-owning pointer wrapper.
  /// </summary>
  public SWIGTYPE_p_double currentSpeed1() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesInstance_currentSpeed1__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double currentSpeed2() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesInstance_currentSpeed2__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
