/*
 * Holds an opaque native pointer to a LocalContactPoint that callers can only pass back through
 * getCPtr, where a null wrapper becomes a zero handle.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_LocalContactPoint {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_LocalContactPoint(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_LocalContactPoint() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_LocalContactPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
