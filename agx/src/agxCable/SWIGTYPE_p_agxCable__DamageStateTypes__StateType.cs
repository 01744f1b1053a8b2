/*
 * Wraps a native pointer in an opaque handle that only carries the address between native calls;
 * the parameterless constructor and getCPtr(null) both yield a zero handle.
 */
namespace agxCable {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxCable__DamageStateTypes__StateType {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxCable__DamageStateTypes__StateType(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxCable__DamageStateTypes__StateType() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxCable__DamageStateTypes__StateType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
