// Stand-in for the native engine's bindings (the native library is not available here):
// the proxy class agxData.ScalarAttribute, in the shape of the generated proxy classes beside it.
namespace agxData {

using System;
using System.Runtime.InteropServices;

public class ScalarAttribute : Attribute {
  private HandleRef swigCPtr;

  public ScalarAttribute(IntPtr cPtr, bool cMemoryOwn) : base(agxDataSWIGPINVOKE.ScalarAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScalarAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxDataSWIGPINVOKE.ScalarAttribute_SWIGUpcast(cPtr));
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
        agxDataSWIGPINVOKE.delete_ScalarAttribute(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }
}

}
