// Stand-in for the native engine's bindings (the native library is not available here):
// the proxy class agxTerrain.DeformController, in the shape of the generated proxy classes beside it.
namespace agxTerrain {

using System;
using System.Runtime.InteropServices;

public class DeformController : agx.Referenced {
  private HandleRef swigCPtr;

  public DeformController(IntPtr cPtr, bool cMemoryOwn) : base(agxTerrainSWIGPINVOKE.DeformController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DeformController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxTerrainSWIGPINVOKE.DeformController_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxTerrainSWIGPINVOKE.delete_DeformController(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }
}

}
