/*
 * Stores a native pointer in a HandleRef, which keeps this wrapper reachable while a native call
 * that uses the handle runs; getCPtr returns that handle, or a zero one for null.
 */
namespace evmeTor {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__SetVectorT_evmeTor__Wire_p_t__const_iterator {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__SetVectorT_evmeTor__Wire_p_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__SetVectorT_evmeTor__Wire_p_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__SetVectorT_evmeTor__Wire_p_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
