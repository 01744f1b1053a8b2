/*
 * Keeps a native pointer as an opaque handle without methods, so its only use is handing the
 * pointer back to native code.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxModel__PressureFieldRenderer {
  private HandleRef swigCPtr;

  /// <summary>
  /// HandleRef ties the pointer to this wrapper, so the wrapper stays reachable while a native call
  /// uses it.
  /// </summary>
  public SWIGTYPE_p_agxModel__PressureFieldRenderer(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxModel__PressureFieldRenderer() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxModel__PressureFieldRenderer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
