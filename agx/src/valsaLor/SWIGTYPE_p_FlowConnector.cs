/*
 * Wraps an opaque native FlowConnector pointer in a HandleRef for native calls. A null wrapper or
 * the parameterless constructor gives a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace valsaLor {

public class SWIGTYPE_p_FlowConnector {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_FlowConnector(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_FlowConnector() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_FlowConnector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
