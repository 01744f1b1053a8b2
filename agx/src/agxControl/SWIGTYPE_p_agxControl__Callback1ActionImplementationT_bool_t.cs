/*
 * Opaque native pointer of the bool callback implementation type that
 * SetEnableConstraintAction.getTypedImplementation returns. The wrapper never frees the object,
 * and getCPtr maps a null wrapper to a zero pointer.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxControl__Callback1ActionImplementationT_bool_t {
  internal HandleRef swigCPtr;

  internal SWIGTYPE_p_agxControl__Callback1ActionImplementationT_bool_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxControl__Callback1ActionImplementationT_bool_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxControl__Callback1ActionImplementationT_bool_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
