/*
 * Opaque wrapper around a native pointer; getCPtr returns the stored handle, or a zero handle for
 * null.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_HierarchicalGrid {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_HierarchicalGrid(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_HierarchicalGrid() {
    // Empty wrapper with a zero handle.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_HierarchicalGrid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
