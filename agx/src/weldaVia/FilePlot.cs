/*
 * Wraps a native file-based Output: the string constructor converts the file name to UTF-8 bytes,
 * creates the native object and takes ownership of it, and closeOutput forwards to this type's own
 * native close. The wrapper keeps its own handle next to the upcast handle held by the Output
 * base, so ReconfigureSwigPointer and Dispose update both.
 */
using System;
using System.Runtime.InteropServices;

namespace weldaVia {

public class FilePlot : Output {
  private HandleRef swigCPtr;

  public FilePlot(IntPtr cPtr, bool cMemoryOwn) : base(weldaViaSWIGPINVOKE.FilePlot_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FilePlot obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(weldaViaSWIGPINVOKE.FilePlot_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if ( isReferencedClass() ) {

        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An owned instance for which isReferencedClass() is false cannot be deleted from here,
          // so disposal throws MethodAccessException; swigCMemOwn is cleared first, so a second
          // Dispose skips this branch.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public FilePlot(string fileName) : this(weldaViaSWIGPINVOKE.new_FilePlot(agx.agxSWIG.StringToUtf8Bytes(fileName)), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void closeOutput() {
    weldaViaSWIGPINVOKE.FilePlot_closeOutput(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
