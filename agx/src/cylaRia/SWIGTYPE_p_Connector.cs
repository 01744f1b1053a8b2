/*
 * Wraps an opaque native Connector pointer for native calls. Both a null wrapper and the
 * parameterless constructor yield a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {

public class SWIGTYPE_p_Connector {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Connector(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_Connector() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Connector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
