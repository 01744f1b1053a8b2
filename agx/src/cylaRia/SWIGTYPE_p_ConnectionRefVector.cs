/*
 * Opaque holder for a native pointer. The two-argument constructor stores it and ignores the flag,
 * the parameterless one stores zero, and getCPtr returns zero for null.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ConnectionRefVector {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ConnectionRefVector(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ConnectionRefVector() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ConnectionRefVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
