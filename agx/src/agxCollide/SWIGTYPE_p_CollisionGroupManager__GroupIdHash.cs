/*
 * Holds a native pointer as an opaque handle and offers no operations of its own; it only stores
 * the handle and hands it back through getCPtr.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_CollisionGroupManager__GroupIdHash {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_CollisionGroupManager__GroupIdHash(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_CollisionGroupManager__GroupIdHash() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_CollisionGroupManager__GroupIdHash obj) {
    // A null wrapper maps to a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
