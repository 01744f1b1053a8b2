/*
 * Holds a native pointer as an opaque value, built either from an IntPtr or as a zero handle. It
 * is read back only through getCPtr, which also maps a null wrapper to zero.
 */
namespace evmeTor {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_evmeTor__WirePropertyController {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_evmeTor__WirePropertyController(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_evmeTor__WirePropertyController() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_evmeTor__WirePropertyController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
