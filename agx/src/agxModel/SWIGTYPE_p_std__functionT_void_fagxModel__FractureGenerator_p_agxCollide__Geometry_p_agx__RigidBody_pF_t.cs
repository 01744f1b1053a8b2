/*
 * Holds a native pointer in a HandleRef and exposes nothing but getCPtr, so the pointer can move
 * between native calls while managed code never reads it.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__functionT_void_fagxModel__FractureGenerator_p_agxCollide__Geometry_p_agx__RigidBody_pF_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__functionT_void_fagxModel__FractureGenerator_p_agxCollide__Geometry_p_agx__RigidBody_pF_t(IntPtr cPtr, bool futureUse) {
    // Passing this as the wrapper ties the handle to this object, so the object stays reachable
    // while a native call uses the HandleRef.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__functionT_void_fagxModel__FractureGenerator_p_agxCollide__Geometry_p_agx__RigidBody_pF_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__functionT_void_fagxModel__FractureGenerator_p_agxCollide__Geometry_p_agx__RigidBody_pF_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
