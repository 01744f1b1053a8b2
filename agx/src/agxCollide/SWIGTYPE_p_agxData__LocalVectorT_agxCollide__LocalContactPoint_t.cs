/*
 * Opaque handle type: it records a native pointer at construction and returns it unchanged from
 * getCPtr, with no other access to the native data.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxData__LocalVectorT_agxCollide__LocalContactPoint_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__LocalVectorT_agxCollide__LocalContactPoint_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxData__LocalVectorT_agxCollide__LocalContactPoint_t() {
    // The parameterless form holds a zero handle.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__LocalVectorT_agxCollide__LocalContactPoint_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
