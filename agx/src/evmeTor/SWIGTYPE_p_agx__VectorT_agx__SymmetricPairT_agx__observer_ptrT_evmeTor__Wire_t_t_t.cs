/*
 * Holds an opaque native pointer that managed code can only store and return to native calls. The
 * parameterless constructor makes a wrapper whose handle is zero, and the class has no Dispose.
 */
namespace evmeTor {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorT_agx__SymmetricPairT_agx__observer_ptrT_evmeTor__Wire_t_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agx__SymmetricPairT_agx__observer_ptrT_evmeTor__Wire_t_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agx__SymmetricPairT_agx__observer_ptrT_evmeTor__Wire_t_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__SymmetricPairT_agx__observer_ptrT_evmeTor__Wire_t_t_t obj) {
    // A null argument and a parameterless-constructed wrapper both produce a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
