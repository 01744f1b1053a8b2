/*
 * Holds a native pointer as an opaque HandleRef whose target this class never dereferences;
 * getCPtr hands it back and maps null to a zero handle.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
