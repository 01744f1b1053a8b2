/*
 * Wraps a native pointer in an opaque handle that other wrappers pass straight through to native
 * calls; it exposes nothing else.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxModel__Deformable1DComponent {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxModel__Deformable1DComponent(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parameterless form holds a zero pointer, the same handle that getCPtr returns for null.
  /// </summary>
  public SWIGTYPE_p_agxModel__Deformable1DComponent() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxModel__Deformable1DComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
