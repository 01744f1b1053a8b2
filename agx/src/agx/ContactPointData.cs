/*
 * Exposes a native contact-point data object to .NET as a set of properties, one per named field,
 * each typed as an array wrapper. A HandleRef to the native object is kept here alongside the
 * upcast pointer held by agxData.EntityData. Every property passes that handle to the matching
 * agxSWIGPINVOKE setter or getter. After each native call it checks SWIGPendingException and
 * rethrows anything raised on the native side, so errors surface at the call that caused them.
 * Getters return non-owning wrappers, so the arrays' lifetime stays with the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

/// <summary>
/// Typed wrapper over an agxData.EntityData whose fields are exposed as native arrays rather than
/// copied into managed memory.
/// </summary>
public class ContactPointData : agxData.EntityData {
  /// <summary>
  /// Handle to the native ContactPointData itself; the base class keeps the upcast pointer, and
  /// both must refer to the same native object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The raw pointer is upcast before it reaches the base constructor, so the base sees its own
  /// type while this class keeps the derived pointer. cMemoryOwn decides whether Dispose may
  /// release the native object.
  /// </summary>
  public ContactPointData(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ContactPointData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives callers the native handle to pass into P/Invoke calls; a null wrapper maps to a zero
  /// handle rather than throwing.
  /// </summary>
  public static HandleRef getCPtr(ContactPointData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints this wrapper at another native object, updating the derived handle and the base's
  /// upcast handle together so they never disagree.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ContactPointData_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Releases the native side at most once, under a lock on this object so concurrent disposals
  /// cannot both act on the same handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
        // Reference-counted objects are released by dropping this wrapper's reference rather than
        // by deleting them outright.
        if (isReferencedClass()) {
            if (swigCMemOwn) {
              if (swigCPtr.Handle != IntPtr.Zero) {
                // Ownership is cleared before the native call, so a repeated Dispose skips the
                // release even if the call below fails.
                swigCMemOwn = false;
                try {
                  // An access violation from the native release is swallowed so disposal can go on
                  // to clear the handle and dispose the base.
                  unreference();
                } catch (System.AccessViolationException){}
              }
            }
        } else {
          // For objects that are not reference counted, ownership means this wrapper would have to
          // run the native destructor.
          if (swigCMemOwn) {
            if (swigCPtr.Handle != IntPtr.Zero) {
              swigCMemOwn = false;
              // The flag is cleared before throwing, so a second Dispose call skips this branch
              // and reaches the handle reset instead of throwing again.
              throw new MethodAccessException("C++ destructor does not have public access");
            }
          }
        }
        // A zero handle marks the wrapper as disposed; later getCPtr calls return it, and
        // owned-handle checks above then fail.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Per-point positions as an array of double-precision Vec3; the other vector fields below use
  /// single precision.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t point {
    set {
      // The value's native pointer is handed to the native setter; the managed wrapper passed in
      // is not kept by this object.
      agxSWIGPINVOKE.ContactPointData_point_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Fetches the native array pointer on every read, so each get builds a fresh wrapper rather
      // than returning a cached one.
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointData_point_get(swigCPtr);
      // A zero pointer becomes null; otherwise the wrapper is created with ownership false, so
      // disposing it never frees the array.
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t(cPtr, false);
      // Checked after wrapping but before returning, so a native error replaces the result with an
      // exception.
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  /// <summary>
  /// Per-point normals as single-precision Vec3 values; same set and get pattern as point.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t normal {
    set {
      agxSWIGPINVOKE.ContactPointData_normal_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointData_normal_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  /// <summary>
  /// First tangent direction per point, stored as single-precision Vec3.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t tangentU {
    set {
      agxSWIGPINVOKE.ContactPointData_tangentU_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointData_tangentU_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  /// <summary>
  /// Second tangent direction per point, stored as single-precision Vec3.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t tangentV {
    set {
      agxSWIGPINVOKE.ContactPointData_tangentV_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointData_tangentV_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  /// <summary>
  /// One double per point; the getter returns null when the native array pointer is zero.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_double_t depth {
    set {
      agxSWIGPINVOKE.ContactPointData_depth_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointData_depth_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  /// <summary>
  /// One unsigned byte per point; the array type matches faceFeature1 and faceFeature2.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_unsigned_char_t state {
    set {
      agxSWIGPINVOKE.ContactPointData_state_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_char_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointData_state_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_unsigned_char_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_unsigned_char_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  /// <summary>
  /// Per-point velocity as single-precision Vec3, unlike localForce, which is double precision.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t velocity {
    set {
      agxSWIGPINVOKE.ContactPointData_velocity_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointData_velocity_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  /// <summary>
  /// Per-point local force as double-precision Vec3.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t localForce {
    set {
      agxSWIGPINVOKE.ContactPointData_localForce_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointData_localForce_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  /// <summary>
  /// Four signed bytes per point, held as an array of Vec4 of signed char.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Vec4TT_signed_char_t_t indexSet {
    set {
      agxSWIGPINVOKE.ContactPointData_indexSet_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec4TT_signed_char_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointData_indexSet_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec4TT_signed_char_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec4TT_signed_char_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  /// <summary>
  /// One double per point, stored in the same array type as depth and area.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_double_t maxNormalForce {
    set {
      agxSWIGPINVOKE.ContactPointData_maxNormalForce_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointData_maxNormalForce_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  /// <summary>
  /// One bool per point.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_bool_t enabled {
    set {
      agxSWIGPINVOKE.ContactPointData_enabled_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_bool_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointData_enabled_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_bool_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_bool_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  /// <summary>
  /// One unsigned int per point for the first shape; faceIndex2 holds the matching value for the
  /// second shape.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_unsigned_int_t faceIndex1 {
    set {
      agxSWIGPINVOKE.ContactPointData_faceIndex1_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_int_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointData_faceIndex1_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_unsigned_int_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  /// <summary>
  /// One unsigned int per point for the second shape.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_unsigned_int_t faceIndex2 {
    set {
      agxSWIGPINVOKE.ContactPointData_faceIndex2_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_int_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointData_faceIndex2_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_unsigned_int_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  /// <summary>
  /// One unsigned byte per point for the first shape, paired with faceFeature2.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_unsigned_char_t faceFeature1 {
    set {
      agxSWIGPINVOKE.ContactPointData_faceFeature1_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_char_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointData_faceFeature1_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_unsigned_char_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_unsigned_char_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  /// <summary>
  /// One unsigned byte per point for the second shape.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_unsigned_char_t faceFeature2 {
    set {
      agxSWIGPINVOKE.ContactPointData_faceFeature2_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_char_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointData_faceFeature2_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_unsigned_char_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_unsigned_char_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  /// <summary>
  /// One double per point.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_double_t area {
    set {
      agxSWIGPINVOKE.ContactPointData_area_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointData_area_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  /// <summary>
  /// One double per point for the first shape, paired with elasticRestLengthShape2.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_double_t elasticRestLengthShape1 {
    set {
      agxSWIGPINVOKE.ContactPointData_elasticRestLengthShape1_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointData_elasticRestLengthShape1_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  /// <summary>
  /// One double per point for the second shape.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_double_t elasticRestLengthShape2 {
    set {
      agxSWIGPINVOKE.ContactPointData_elasticRestLengthShape2_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointData_elasticRestLengthShape2_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it, so Dispose will try to release it. A
  /// native failure during construction is rethrown here, after the wrapper fields are already set.
  /// </summary>
  public ContactPointData() : this(agxSWIGPINVOKE.new_ContactPointData(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
