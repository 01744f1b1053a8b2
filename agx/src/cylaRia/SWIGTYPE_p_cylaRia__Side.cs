/*
 * Wraps a native pointer without owning it: there is no dispose or finalizer, and getCPtr maps a
 * null wrapper to a zero pointer.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_cylaRia__Side {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_cylaRia__Side(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_cylaRia__Side() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_cylaRia__Side obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
