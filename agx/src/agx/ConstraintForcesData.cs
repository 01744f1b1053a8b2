/*
 * Wraps a native store of constraint force results and exposes each of its columns as a property
 * whose getter and setter call into agxSWIGPINVOKE with the native pointer held in swigCPtr. An
 * object either adopts an existing native pointer or, through the parameterless constructor, asks
 * native code for a new object and takes ownership of it. Every accessor checks
 * SWIGPendingException right after the native call, so an error raised on the native side surfaces
 * as a managed exception on the calling thread. ConstraintForcesInstance can be built from an
 * object of this class plus an index. Dispose releases the native side one way for
 * reference-counted objects and another way for the rest.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from agxData.EntityData; the base keeps the upcast pointer while this class keeps the
/// pointer to the derived native type, so both must be changed together.
/// </summary>
public class ConstraintForcesData : agxData.EntityData {
  /// <summary>
  /// Pointer to the native object, held in a HandleRef so this wrapper stays reachable for the
  /// length of a native call. It is set to zero on Dispose, after which every accessor passes a
  /// null pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by ConstraintForcesData_SWIGUpcast, which can differ
  /// from cPtr. cMemoryOwn decides whether Dispose later releases the native object.
  /// </summary>
  public ConstraintForcesData(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ConstraintForcesData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of this
  /// method throwing NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(ConstraintForcesData obj) {
    if (object.ReferenceEquals(obj, null)) return new HandleRef(null, IntPtr.Zero);
    return obj.swigCPtr;
  }

  /// <summary>
  /// Points both this wrapper and its base at a different native object, giving the base the upcast
  /// form for the same reason as the constructor. The method hides the base one rather than
  /// overriding it, so a call made through a base-typed reference reaches only the base version.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ConstraintForcesData_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on this object so concurrent disposals cannot release the native side twice.
  /// swigCMemOwn is cleared before the release call, so a second Dispose finds nothing owned and
  /// only resets the handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted native objects are released by dropping this wrapper's reference through
      // unreference, not by deleting them directly.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException from the release is caught and ignored, so Dispose still
            // goes on to reset the handle and call the base.
            unreference();
          } catch (System.AccessViolationException ) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
// An owned object that is not reference counted cannot be destroyed from here, so Dispose gives up
// ownership and throws; in that case the handle reset and the base Dispose below are not reached.
throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      // Zeroing the handle makes later getCPtr calls on this wrapper return a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
  }
  }

  /// <summary>
  /// Column of constraint force entries. Unlike every other getter here, this one wraps the
  /// returned pointer even when it is zero, so it never returns null.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Physics__ConstraintForcesPtr_t instance {
    set {
      // The setter hands the native side the pointer taken from value; this wrapper keeps no
      // reference to value itself.
      agxSWIGPINVOKE.ConstraintForcesData_instance_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Physics__ConstraintForcesPtr_t.getCPtr(value));
      // A native error is recorded as pending instead of crossing the boundary; Retrieve turns it
      // into the exception thrown here, so the check must follow each native call.
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Passing false for ownership means disposing the returned wrapper leaves the native column
      // to this object.
      SWIGTYPE_p_agxData__ArrayT_agx__Physics__ConstraintForcesPtr_t ret = new SWIGTYPE_p_agxData__ArrayT_agx__Physics__ConstraintForcesPtr_t(agxSWIGPINVOKE.ConstraintForcesData_instance_get(swigCPtr), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Returns null when native code yields a zero pointer; otherwise it returns a non-owning wrapper
  /// over the native name column.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Name_t name {
    set {
      agxSWIGPINVOKE.ConstraintForcesData_name_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Name_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_name_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Name_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Name_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same null-on-zero pattern as name, and it uses the same Name array wrapper type.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Name_t type {
    set {
      agxSWIGPINVOKE.ConstraintForcesData_type_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Name_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_type_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Name_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Name_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Vector columns for body forces and torques use the Vec3 array wrapper type and the same
  /// null-on-zero getter.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t body1Force {
    set {
      agxSWIGPINVOKE.ConstraintForcesData_body1Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_body1Force_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Paired with body1Force; the two bodies are kept in separate columns.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t body2Force {
    set {
      agxSWIGPINVOKE.ConstraintForcesData_body2Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_body2Force_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Torque columns mirror the force columns, with body1Torque and body2Torque stored apart.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t body1Torque {
    set {
      agxSWIGPINVOKE.ConstraintForcesData_body1Torque_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_body1Torque_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Last of the vector columns; the columns that follow hold one double per entry.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t body2Torque {
    set {
      agxSWIGPINVOKE.ConstraintForcesData_body2Torque_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_body2Torque_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Scalar columns from here on use the double array wrapper type; motor, lock and range forces
  /// each come as a pair of columns ending in 1 and 2.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_double_t motor1Force {
    set {
      agxSWIGPINVOKE.ConstraintForcesData_motor1Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_motor1Force_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_double_t motor2Force {
    set {
      agxSWIGPINVOKE.ConstraintForcesData_motor2Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_motor2Force_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The lock columns use the same getter and setter pattern as the motor columns.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_double_t lock1Force {
    set {
      agxSWIGPINVOKE.ConstraintForcesData_lock1Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_lock1Force_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_double_t lock2Force {
    set {
      agxSWIGPINVOKE.ConstraintForcesData_lock2Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_lock2Force_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The range columns follow the same pattern again.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_double_t range1Force {
    set {
      agxSWIGPINVOKE.ConstraintForcesData_range1Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_range1Force_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_double_t range2Force {
    set {
      agxSWIGPINVOKE.ConstraintForcesData_range2Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_range2Force_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Angle columns also come in a pair and use the same double array type as the force columns.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_double_t angle1 {
    set {
      agxSWIGPINVOKE.ConstraintForcesData_angle1_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_angle1_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_double_t angle2 {
    set {
      agxSWIGPINVOKE.ConstraintForcesData_angle2_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_angle2_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Speed columns close the set, again as a pair of double arrays.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_double_t currentSpeed1 {
    set {
      agxSWIGPINVOKE.ConstraintForcesData_currentSpeed1_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_currentSpeed1_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_double_t currentSpeed2 {
    set {
      agxSWIGPINVOKE.ConstraintForcesData_currentSpeed2_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesData_currentSpeed2_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native object and passes true for ownership, so Dispose will release it. A
  /// native error during creation is thrown here, after the base constructor has already run with
  /// the returned pointer.
  /// </summary>
  public ConstraintForcesData() : this(agxSWIGPINVOKE.new_ConstraintForcesData(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
