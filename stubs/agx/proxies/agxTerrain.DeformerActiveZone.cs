// Stand-in for the native engine's bindings (the native library is not available here):
// the proxy class agxTerrain.DeformerActiveZone, in the shape of the generated proxy classes beside it.
namespace agxTerrain {

using System;
using System.Runtime.InteropServices;

public class DeformerActiveZone : agx.Referenced {
  private HandleRef swigCPtr;

  public DeformerActiveZone(IntPtr cPtr, bool cMemoryOwn) : base(agxTerrainSWIGPINVOKE.DeformerActiveZone_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DeformerActiveZone obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxTerrainSWIGPINVOKE.DeformerActiveZone_SWIGUpcast(cPtr));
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
        agxTerrainSWIGPINVOKE.delete_DeformerActiveZone(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }
}

}
