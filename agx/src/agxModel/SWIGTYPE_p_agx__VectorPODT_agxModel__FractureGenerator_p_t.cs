/*
 * Carries a native pointer as an opaque handle whose only member besides its constructors is
 * getCPtr, so callers can only forward it to native functions.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorPODT_agxModel__FractureGenerator_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorPODT_agxModel__FractureGenerator_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorPODT_agxModel__FractureGenerator_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Returns a zero handle for null, so native code receives a null pointer and the call does not
  /// fail here.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorPODT_agxModel__FractureGenerator_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
