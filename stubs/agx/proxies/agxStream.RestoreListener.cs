// Stand-in for the native engine's bindings (the native library is not available here):
// the proxy class agxStream.RestoreListener, in the shape of the generated proxy classes beside it.
namespace agxStream {

using System;
using System.Runtime.InteropServices;

public class RestoreListener : agx.Referenced {
  private HandleRef swigCPtr;

  public RestoreListener(IntPtr cPtr, bool cMemoryOwn) : base(agxStreamSWIGPINVOKE.RestoreListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RestoreListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxStreamSWIGPINVOKE.RestoreListener_SWIGUpcast(cPtr));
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
        agxStreamSWIGPINVOKE.delete_RestoreListener(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }
}

}
