/*
 * Holds a native pointer as an opaque value. The parameterless constructor gives a zero handle
 * with no wrapper object attached, which is the same value getCPtr returns for a null argument.
 */
namespace evmeTor {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_evmeTor__WireContactController {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_evmeTor__WireContactController(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_evmeTor__WireContactController() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_evmeTor__WireContactController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
