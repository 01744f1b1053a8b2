/*
 * Holds an opaque native pointer that managed code can only pass back to native calls, with no
 * access to its contents. The class has no Dispose, so it frees nothing.
 */
namespace evmeTor {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorT_agx__observer_ptrT_agxCollide__Shape_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agx__observer_ptrT_agxCollide__Shape_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agx__observer_ptrT_agxCollide__Shape_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__observer_ptrT_agxCollide__Shape_t_t obj) {
    // A null wrapper yields a zero handle, not an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
