/*
 * Stores a native pointer in a HandleRef and exposes it only through getCPtr, so callers can pass
 * it back into native calls.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxData__LocalVectorT_unsigned_int_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__LocalVectorT_unsigned_int_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxData__LocalVectorT_unsigned_int_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__LocalVectorT_unsigned_int_t obj) {
    // Returns a zero handle for null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
