/*
 * Opaque holder for a native pointer that managed code passes along but never reads; getCPtr
 * returns a zero pointer for a null wrapper.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__functionT_void_fdoubleF_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__functionT_void_fdoubleF_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__functionT_void_fdoubleF_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__functionT_void_fdoubleF_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
