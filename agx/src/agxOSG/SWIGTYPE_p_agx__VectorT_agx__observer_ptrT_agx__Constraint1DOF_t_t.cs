/*
 * Holds an opaque native handle to a Vector of observer_ptr to Constraint1DOF, the type that
 * ForceArrowRenderer's vector add and remove take. getCPtr maps a null wrapper to a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agxOSG {

public class SWIGTYPE_p_agx__VectorT_agx__observer_ptrT_agx__Constraint1DOF_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agx__observer_ptrT_agx__Constraint1DOF_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agx__observer_ptrT_agx__Constraint1DOF_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__observer_ptrT_agx__Constraint1DOF_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
