/*
 * Keeps a native pointer as an opaque value with no operations; it is neither owned nor released
 * here, and getCPtr returns it, or a zero handle for null.
 */
namespace evmeTor {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_evmeTor__WireShapeContactController {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_evmeTor__WireShapeContactController(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_evmeTor__WireShapeContactController() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_evmeTor__WireShapeContactController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
