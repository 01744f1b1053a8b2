// Stand-in for the native engine's bindings (the native library is not available here):
// the proxy class cylaRia.Connection, in the shape of the generated proxy classes beside it.
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class Connection : agx.Referenced {
  private HandleRef swigCPtr;

  public Connection(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.Connection_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Connection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.Connection_SWIGUpcast(cPtr));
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
        cylaRiaSWIGPINVOKE.delete_Connection(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }
}

}
