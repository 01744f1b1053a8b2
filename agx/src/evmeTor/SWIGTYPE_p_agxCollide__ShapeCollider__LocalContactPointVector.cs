/*
 * Keeps a native pointer inside a HandleRef and exposes nothing else. The wrapper does not own or
 * free the pointer, and getCPtr is the only way to hand it back to native calls.
 */
namespace evmeTor {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxCollide__ShapeCollider__LocalContactPointVector {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxCollide__ShapeCollider__LocalContactPointVector(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxCollide__ShapeCollider__LocalContactPointVector() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxCollide__ShapeCollider__LocalContactPointVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
