/*
 * Wraps a native pointer that has no callable members on this side. It can only be passed back
 * into native calls, and getCPtr turns null into a zero handle.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__functionT_double_fdouble_doubleF_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__functionT_double_fdouble_doubleF_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__functionT_double_fdouble_doubleF_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__functionT_double_fdouble_doubleF_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
