/*
 * Wraps a native pointer in an opaque handle; nothing here reads or changes what it points to, so
 * it only passes between native calls.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__observer_ptrT_agx__RigidBody_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__observer_ptrT_agx__RigidBody_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__observer_ptrT_agx__RigidBody_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null yields a zero handle, and any other wrapper yields its stored handle.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_agx__observer_ptrT_agx__RigidBody_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
