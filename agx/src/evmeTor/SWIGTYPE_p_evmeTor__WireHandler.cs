/*
 * Wraps a native pointer without owning it, so dropping the wrapper never frees native memory;
 * getCPtr passes the pointer back, or zero for null.
 */
namespace evmeTor {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_evmeTor__WireHandler {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_evmeTor__WireHandler(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_evmeTor__WireHandler() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_evmeTor__WireHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
