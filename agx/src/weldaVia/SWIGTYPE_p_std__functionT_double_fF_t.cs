/*
 * Opaque holder for a native pointer with no members beyond storing it: futureUse is ignored, the
 * parameterless constructor holds a zero handle, and getCPtr returns zero for null.
 */
namespace weldaVia {
using global::System;
using global::System.Runtime.InteropServices;

public class SWIGTYPE_p_std__functionT_double_fF_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__functionT_double_fF_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__functionT_double_fF_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__functionT_double_fF_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
