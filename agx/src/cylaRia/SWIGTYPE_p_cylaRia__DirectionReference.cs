/*
 * Carries an opaque native DirectionReference pointer so that native calls can take and return it.
 * getCPtr maps a null wrapper to a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {

public class SWIGTYPE_p_cylaRia__DirectionReference {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_cylaRia__DirectionReference(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_cylaRia__DirectionReference() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_cylaRia__DirectionReference obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
