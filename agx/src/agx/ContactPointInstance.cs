/*
 * Gives access to one contact point in native entity storage, through methods that each read one
 * of its fields. The wrapper keeps its own HandleRef beside the upcast pointer that
 * agxData.EntityInstance holds. Every accessor passes that handle to agxSWIGPINVOKE and then
 * rethrows any pending native exception. Vector fields come back as Vec3 or Vec3f values, while
 * scalar and small-vector fields come back as non-owning pointer wrappers over native memory.
 * Disposal drops a reference for reference-counted objects and otherwise deletes the native
 * instance when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class ContactPointInstance : agxData.EntityInstance {
  /// <summary>
  /// Handle to the native ContactPointInstance; it must stay in step with the upcast pointer the
  /// base class holds.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Upcasts the pointer for the base while keeping the derived pointer here; cMemoryOwn controls
  /// whether Dispose deletes or unreferences it.
  /// </summary>
  public ContactPointInstance(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ContactPointInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so callers can pass it to native code without a null
  /// check.
  /// </summary>
  public static HandleRef getCPtr(ContactPointInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates both the derived handle and the base's upcast handle so the two never point at
  /// different objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ContactPointInstance_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on this object and releases the native side at most once, because ownership
  /// is cleared before any release call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
        if (isReferencedClass()) {
            if (swigCMemOwn) {
              if (swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                try {
                  // Access violations from dropping the reference are ignored so the handle is
                  // still cleared and the base still disposed.
                  unreference();
                } catch (System.AccessViolationException){}
              }
            }
        } else {
          if (swigCMemOwn) {
            if (swigCPtr.Handle != IntPtr.Zero) {
              swigCMemOwn = false;
              // Non-reference-counted instances owned by this wrapper are destroyed directly
              // through the native delete call.
              agxSWIGPINVOKE.delete_ContactPointInstance(swigCPtr);
            }
          }
        }
        // The zeroed handle makes later Dispose calls skip the release branches.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each constructor builds a new native instance and takes ownership of it; this one takes no
  /// source.
  /// </summary>
  public ContactPointInstance() : this(agxSWIGPINVOKE.new_ContactPointInstance__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the native instance from another entity instance's handle; a null argument is passed as
  /// a zero handle.
  /// </summary>
  public ContactPointInstance(agxData.EntityInstance other) : this(agxSWIGPINVOKE.new_ContactPointInstance__SWIG_1(agxData.EntityInstance.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the native instance from an entity pointer's handle.
  /// </summary>
  public ContactPointInstance(agxData.EntityPtr ptr) : this(agxSWIGPINVOKE.new_ContactPointInstance__SWIG_2(agxData.EntityPtr.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Vector fields are returned through the marshalled Vec3 or Vec3f return type rather than
  /// wrapped as native pointers.
  /// </summary>
  public Vec3 point() {
    Vec3 ret = agxSWIGPINVOKE.ContactPointInstance_point__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f normal() {
    Vec3f ret = agxSWIGPINVOKE.ContactPointInstance_normal__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f tangentU() {
    Vec3f ret = agxSWIGPINVOKE.ContactPointInstance_tangentU__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f tangentV() {
    Vec3f ret = agxSWIGPINVOKE.ContactPointInstance_tangentV__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a pointer wrapper with ownership false, not a plain double; unlike the array getters
  /// in ContactPointData, no zero-pointer check is made before wrapping.
  /// </summary>
  public SWIGTYPE_p_double depth() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ContactPointInstance_depth__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning pointer pattern, over one unsigned byte.
  /// </summary>
  public SWIGTYPE_p_unsigned_char state() {
    SWIGTYPE_p_unsigned_char ret = new SWIGTYPE_p_unsigned_char(agxSWIGPINVOKE.ContactPointInstance_state__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f velocity() {
    Vec3f ret = agxSWIGPINVOKE.ContactPointInstance_velocity__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 localForce() {
    Vec3 ret = agxSWIGPINVOKE.ContactPointInstance_localForce__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps a pointer to a four-component signed-char vector without taking ownership.
  /// </summary>
  public SWIGTYPE_p_agx__Vec4TT_signed_char_t indexSet() {
    SWIGTYPE_p_agx__Vec4TT_signed_char_t ret = new SWIGTYPE_p_agx__Vec4TT_signed_char_t(agxSWIGPINVOKE.ContactPointInstance_indexSet__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double maxNormalForce() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ContactPointInstance_maxNormalForce__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning pointer over the point's bool field.
  /// </summary>
  public SWIGTYPE_p_bool enabled() {
    SWIGTYPE_p_bool ret = new SWIGTYPE_p_bool(agxSWIGPINVOKE.ContactPointInstance_enabled__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning pointer over an unsigned int; faceIndex2 follows the same pattern for the second
  /// shape.
  /// </summary>
  public SWIGTYPE_p_unsigned_int faceIndex1() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ContactPointInstance_faceIndex1__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_unsigned_int faceIndex2() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ContactPointInstance_faceIndex2__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning pointer over an unsigned byte; faceFeature2 is the second-shape counterpart.
  /// </summary>
  public SWIGTYPE_p_unsigned_char faceFeature1() {
    SWIGTYPE_p_unsigned_char ret = new SWIGTYPE_p_unsigned_char(agxSWIGPINVOKE.ContactPointInstance_faceFeature1__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_unsigned_char faceFeature2() {
    SWIGTYPE_p_unsigned_char ret = new SWIGTYPE_p_unsigned_char(agxSWIGPINVOKE.ContactPointInstance_faceFeature2__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double area() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ContactPointInstance_area__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning pointer over a double for the first shape; elasticRestLengthShape2 covers the
  /// second shape.
  /// </summary>
  public SWIGTYPE_p_double elasticRestLengthShape1() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ContactPointInstance_elasticRestLengthShape1__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double elasticRestLengthShape2() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ContactPointInstance_elasticRestLengthShape2__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
