/*
 * Keeps a raw native pointer to an action implementation visitor inside a HandleRef, without
 * owning or releasing it. getCPtr hands that pointer to native calls and gives a zero pointer for
 * a null wrapper.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxControl__ActionImplementationVisitor {
  internal HandleRef swigCPtr;

  internal SWIGTYPE_p_agxControl__ActionImplementationVisitor(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxControl__ActionImplementationVisitor() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxControl__ActionImplementationVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
