/*
 * Carries an opaque native pointer in a HandleRef; the parameterless constructor and a null
 * argument to getCPtr both yield a zero handle, while the IntPtr constructor binds the handle to
 * this object.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

  public class SWIGTYPE_p_agxControl__CallbackR1ActionImplementationT_void_double_t {
    private HandleRef swigCPtr;

    public SWIGTYPE_p_agxControl__CallbackR1ActionImplementationT_void_double_t(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public SWIGTYPE_p_agxControl__CallbackR1ActionImplementationT_void_double_t() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    public static HandleRef getCPtr(SWIGTYPE_p_agxControl__CallbackR1ActionImplementationT_void_double_t obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
