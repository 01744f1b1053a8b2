// Stand-in for the native engine's bindings (the native library is not available here):
// the proxy class agxData.Type, in the shape of the generated proxy classes beside it.
namespace agxData {

using System;
using System.Runtime.InteropServices;

public class Type : agx.Referenced {
  private HandleRef swigCPtr;

  public Type(IntPtr cPtr, bool cMemoryOwn) : base(agxDataSWIGPINVOKE.Type_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Type obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxDataSWIGPINVOKE.Type_SWIGUpcast(cPtr));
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
        agxDataSWIGPINVOKE.delete_Type(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }
}

}
