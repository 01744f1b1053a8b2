/*
 * Opaque holder for the native pointer that System.getDescription and System.setFromDescription
 * take as root; futureUse is ignored, the parameterless constructor holds a zero handle, and
 * getCPtr maps null to zero.
 */
namespace weldaVia {
using global::System;
using global::System.Runtime.InteropServices;

public class SWIGTYPE_p_agxJson__Value {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxJson__Value(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxJson__Value() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxJson__Value obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
