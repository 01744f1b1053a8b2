/*
 * Holds an opaque native handle to a SetVector of const Unit pointers for passing to native calls.
 * A null wrapper maps to a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {

public class SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_const_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_const_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_const_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_const_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
