namespace cylaRia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque pointer holder for a unit-to-tallatra hash vector; this wrapper never frees it.
/// </summary>
public class SWIGTYPE_p_UnitPtrPowerLinePtrHashVector {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_UnitPtrPowerLinePtrHashVector(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_UnitPtrPowerLinePtrHashVector() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_UnitPtrPowerLinePtrHashVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
