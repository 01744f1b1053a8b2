/*
 * Wraps a native pointer without exposing or freeing it; the HandleRef ties the pointer to this
 * wrapper, so the wrapper stays alive through any native call that receives it from getCPtr.
 */
namespace evmeTor {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_evmeTor__WireParallelCallbacksHandlerFactory {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_evmeTor__WireParallelCallbacksHandlerFactory(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_evmeTor__WireParallelCallbacksHandlerFactory() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_evmeTor__WireParallelCallbacksHandlerFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
