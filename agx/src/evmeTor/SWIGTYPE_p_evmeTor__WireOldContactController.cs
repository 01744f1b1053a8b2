/*
 * Holds a native pointer as an opaque HandleRef that only a constructor sets. No member changes or
 * frees it, and getCPtr hands it back for native calls.
 */
namespace evmeTor {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_evmeTor__WireOldContactController {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_evmeTor__WireOldContactController(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_evmeTor__WireOldContactController() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_evmeTor__WireOldContactController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
