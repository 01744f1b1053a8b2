/*
 * Holds an opaque native pointer that managed code can only store and hand back to native calls;
 * nothing here reads, copies or frees it.
 */
namespace evmeTor {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_WireContactControllerType {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_WireContactControllerType(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_WireContactControllerType() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_WireContactControllerType obj) {
    // A null wrapper maps to a zero handle, which native code sees as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
