/*
 * Stores a native pointer in a HandleRef so the value can be handed to native functions; nothing
 * else is offered.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorPODT_agxModel__TriangleData_t {
  private HandleRef swigCPtr;

  /// <summary>
  /// Passing this as the wrapper in the HandleRef keeps the object reachable for the duration of
  /// any native call that uses it.
  /// </summary>
  public SWIGTYPE_p_agx__VectorPODT_agxModel__TriangleData_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorPODT_agxModel__TriangleData_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorPODT_agxModel__TriangleData_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
