/*
 * Opaque handle around a native pointer, set once at construction and returned by getCPtr; null
 * wrappers map to a zero handle.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
