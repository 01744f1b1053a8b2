/*
 * Wraps an opaque native Side pointer. A null wrapper or the parameterless constructor gives a
 * zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {

public class SWIGTYPE_p_Side {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Side(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_Side() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Side obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
