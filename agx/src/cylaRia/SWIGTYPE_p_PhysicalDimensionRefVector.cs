/*
 * Stores a native pointer in a HandleRef, which keeps this wrapper reachable during a native call.
 * getCPtr passes zero for a null wrapper, and no code here releases the pointer.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_PhysicalDimensionRefVector {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_PhysicalDimensionRefVector(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_PhysicalDimensionRefVector() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_PhysicalDimensionRefVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
