/*
 * An opaque handle around a native pointer, offering nothing beyond getCPtr, so the pointer can
 * only be sent back to native code.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorT_agxCollide__Convex_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agxCollide__Convex_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agxCollide__Convex_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null argument becomes a zero handle rather than an exception, and native code receives a
  /// null pointer.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agxCollide__Convex_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
