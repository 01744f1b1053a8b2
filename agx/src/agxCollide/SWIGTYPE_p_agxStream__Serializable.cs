/*
 * Keeps a native pointer as an opaque handle; nothing here reads the native object, and getCPtr
 * returns the handle so it can be passed back to native calls.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxStream__Serializable {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxStream__Serializable(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxStream__Serializable() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxStream__Serializable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
