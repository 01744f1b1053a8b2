/*
 * Wraps a native pointer as an opaque value that can only be stored and handed back through
 * getCPtr; nothing here frees the memory it points to.
 */
namespace evmeTor {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__SetVectorT_evmeTor__Wire_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__SetVectorT_evmeTor__Wire_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__SetVectorT_evmeTor__Wire_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__SetVectorT_evmeTor__Wire_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
