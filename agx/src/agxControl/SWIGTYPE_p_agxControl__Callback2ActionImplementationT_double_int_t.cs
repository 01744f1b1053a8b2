/*
 * Opaque pointer type that the getTypedImplementation methods of SetComplianceConstraintAction and
 * SetDampingConstraintAction return. It holds the native pointer without ownership, and getCPtr
 * turns a null wrapper into a zero pointer for native calls.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t {
  internal HandleRef swigCPtr;

  internal SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
