/*
 * Holds a native pointer as an opaque HandleRef with no operations of its own. getCPtr returns it
 * for native calls and turns a null wrapper into a zero handle, which native code receives as a
 * null pointer.
 */
namespace evmeTor {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__HashVectorT_unsigned_int_agx__observer_ptrT_evmeTor__Wire_t_agx__HashFnT_unsigned_int_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__HashVectorT_unsigned_int_agx__observer_ptrT_evmeTor__Wire_t_agx__HashFnT_unsigned_int_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__HashVectorT_unsigned_int_agx__observer_ptrT_evmeTor__Wire_t_agx__HashFnT_unsigned_int_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__HashVectorT_unsigned_int_agx__observer_ptrT_evmeTor__Wire_t_agx__HashFnT_unsigned_int_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
