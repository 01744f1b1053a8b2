/*
 * Holds an opaque native pointer that can be passed between native calls; the class has no members
 * that lock or unlock anything.
 */
namespace evmeTor {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__recursive_mutex {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__recursive_mutex(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__recursive_mutex() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__recursive_mutex obj) {
    // A null wrapper maps to a zero handle, seen natively as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
