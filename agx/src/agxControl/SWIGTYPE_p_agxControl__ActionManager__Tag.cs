/*
 * Holds an opaque native pointer to an action manager tag and never frees it. getCPtr passes the
 * stored handle on, or a zero pointer when the wrapper is null.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxControl__ActionManager__Tag {
  internal HandleRef swigCPtr;

  internal SWIGTYPE_p_agxControl__ActionManager__Tag(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxControl__ActionManager__Tag() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxControl__ActionManager__Tag obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
