/*
 * Wraps a native object derived from the unsigned 64-bit vector. It keeps its own pointer in
 * swigCPtr and gives the base wrapper the upcast pointer from UIntVector_SWIGUpcast, so all
 * inherited list operations act on it. Dispose releases the derived object first, then calls the
 * base Dispose. Because swigCMemOwn is shared and already cleared, the base only zeroes its handle
 * and does not free a second time.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class UIntVector : UInt64Vector {
  private HandleRef swigCPtr;

  public UIntVector(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.UIntVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(UIntVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method and updates both pointers, with the base receiving the upcast form.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.UIntVector_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) { }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_UIntVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public UIntVector() : this(agxSWIGPINVOKE.new_UIntVector(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
