/*
 * Holds an untyped native Track pointer in a HandleRef so interop calls can pass it, and getCPtr
 * turns a null wrapper into a zero handle.
 */
namespace agxVehicle {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Track {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public SWIGTYPE_p_Track(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Holds a zero handle with no owner object.
  /// </summary>
  public SWIGTYPE_p_Track() {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_Track obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
