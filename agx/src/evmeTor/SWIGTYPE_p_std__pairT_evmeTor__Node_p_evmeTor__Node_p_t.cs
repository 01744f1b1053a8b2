/*
 * Holds an opaque native pointer that managed code only stores and passes to native calls. The
 * class reads no fields through it and has no Dispose.
 */
namespace evmeTor {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__pairT_evmeTor__Node_p_evmeTor__Node_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__pairT_evmeTor__Node_p_evmeTor__Node_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__pairT_evmeTor__Node_p_evmeTor__Node_p_t() {
    // A wrapper built here carries a zero handle, the same value getCPtr returns for null.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__pairT_evmeTor__Node_p_evmeTor__Node_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
