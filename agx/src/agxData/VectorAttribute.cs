/*
 * Wraps a native vector attribute, keeping its own handle while giving the base class an upcast
 * pointer to the same native object. The name-based constructor creates a native object the
 * wrapper owns, and Dispose releases it once.
 */
namespace agxData {

using System;
using System.Runtime.InteropServices;

public class VectorAttribute : ContainerAttribute {
  private HandleRef swigCPtr;

  public VectorAttribute(IntPtr cPtr, bool cMemoryOwn) : base(agxDataSWIGPINVOKE.VectorAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VectorAttribute obj) {
    // A null wrapper yields a zero handle, so null can be passed straight to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxDataSWIGPINVOKE.VectorAttribute_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock (this) {
      if (this.isReferencedClass()) {
        // swigCMemOwn is cleared before release, so a repeated Dispose skips the native release;
        // referenced objects are unreferenced, others deleted.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            this.unreference();
          }
          catch(AccessViolationException) {
            // Likely calling unreference after unreference.thread is running - assume safe to proceed to call SWIG base.Dispose()
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxDataSWIGPINVOKE.delete_VectorAttribute(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public VectorAttribute(string name, ScalarAttribute elementAttribute, Type vectorType) : this(agxDataSWIGPINVOKE.new_VectorAttribute(agx.agxSWIG.StringToUtf8Bytes(name), ScalarAttribute.getCPtr(elementAttribute), Type.getCPtr(vectorType)), true) {
    // Errors from the native call are stored as pending and thrown here as managed exceptions.
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
