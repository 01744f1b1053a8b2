/*
 * Opaque wrapper around a native pointer with no callable members. getCPtr returns zero for a null
 * wrapper, the parameterless constructor stores zero, and the pointer is not released here.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__functionT_cylaRia__Connector_pfF_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__functionT_cylaRia__Connector_pfF_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__functionT_cylaRia__Connector_pfF_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__functionT_cylaRia__Connector_pfF_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
