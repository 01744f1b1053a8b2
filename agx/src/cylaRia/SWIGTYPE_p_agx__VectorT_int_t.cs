/*
 * Wraps an opaque native pointer to a Vector of int as a HandleRef. A null wrapper or the
 * parameterless constructor gives a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {

public class SWIGTYPE_p_agx__VectorT_int_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_int_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_int_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_int_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
