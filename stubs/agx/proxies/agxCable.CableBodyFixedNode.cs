// Stand-in for the native engine's bindings (the native library is not available here):
// the proxy class agxCable.CableBodyFixedNode, in the shape of the generated proxy classes beside it.
namespace agxCable {

using System;
using System.Runtime.InteropServices;

public class CableBodyFixedNode : agx.Referenced {
  private HandleRef swigCPtr;

  public CableBodyFixedNode(IntPtr cPtr, bool cMemoryOwn) : base(agxCableSWIGPINVOKE.CableBodyFixedNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CableBodyFixedNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCableSWIGPINVOKE.CableBodyFixedNode_SWIGUpcast(cPtr));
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
        agxCableSWIGPINVOKE.delete_CableBodyFixedNode(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }
}

}
