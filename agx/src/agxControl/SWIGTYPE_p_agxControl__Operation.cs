/*
 * Stores an opaque native pointer so wrapped calls can accept and return it by handle; getCPtr
 * turns null into a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

  public class SWIGTYPE_p_agxControl__Operation {
    private HandleRef swigCPtr;

    public SWIGTYPE_p_agxControl__Operation(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public SWIGTYPE_p_agxControl__Operation() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    public static HandleRef getCPtr(SWIGTYPE_p_agxControl__Operation obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
