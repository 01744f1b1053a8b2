/*
 * Carries a native pointer it does not own from one native call to another. getCPtr yields the
 * stored handle, or a zero handle when the wrapper is null.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__StabilityReport {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__StabilityReport(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__StabilityReport() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__StabilityReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
