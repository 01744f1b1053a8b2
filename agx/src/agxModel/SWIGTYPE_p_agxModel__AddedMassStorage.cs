/*
 * Holds a native pointer as an opaque handle with no operations of its own, so it can only be
 * passed back into native calls.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxModel__AddedMassStorage {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxModel__AddedMassStorage(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxModel__AddedMassStorage() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, which reaches native code as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_agxModel__AddedMassStorage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
