/*
 * Wraps a native pointer in a HandleRef bound to this object, which keeps the wrapper reachable
 * while a P/Invoke call uses the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agxOSG {

public class SWIGTYPE_p_agx__DateRef {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__DateRef(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__DateRef() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__DateRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
