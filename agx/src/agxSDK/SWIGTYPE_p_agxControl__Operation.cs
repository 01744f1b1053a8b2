/*
 * Holds an opaque native pointer in a HandleRef so it can be passed back into native calls;
 * nothing here reads, copies or frees what it points to.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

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
