// Stand-in for the native engine's bindings (the native library is not available here):
// the proxy class agxStream.StorageStream, in the shape of the generated proxy classes beside it.
namespace agxStream {

using System;
using System.Runtime.InteropServices;

public class StorageStream : agx.Referenced {
  private HandleRef swigCPtr;

  public StorageStream(IntPtr cPtr, bool cMemoryOwn) : base(agxStreamSWIGPINVOKE.StorageStream_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StorageStream obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxStreamSWIGPINVOKE.StorageStream_SWIGUpcast(cPtr));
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
        agxStreamSWIGPINVOKE.delete_StorageStream(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }
}

}
