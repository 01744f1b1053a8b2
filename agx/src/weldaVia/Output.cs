/*
 * Base wrapper for native outputs, deriving from the reference-counted agx.Referenced. Each
 * accessor makes one native call and then rethrows any exception the native side left pending, so
 * native errors reach the caller as managed exceptions right after the call. getSystem and
 * getQueue wrap the returned pointers without taking ownership and give null for a null pointer;
 * every call builds a fresh wrapper, so two calls yield distinct objects even for the same native
 * target. closeOutput and isReady are virtual, and FilePlot overrides closeOutput with its own
 * native call.
 */
using System;
using System.Runtime.InteropServices;

namespace weldaVia {

public class Output : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by Output_SWIGUpcast while this class keeps the
  /// unconverted one; getCPtr returns the latter, and a null object yields a zero handle.
  /// </summary>
  public Output(IntPtr cPtr, bool cMemoryOwn) : base(weldaViaSWIGPINVOKE.Output_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Output obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(weldaViaSWIGPINVOKE.Output_SWIGUpcast(cPtr));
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
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public System getSystem() {
    IntPtr cPtr = weldaViaSWIGPINVOKE.Output_getSystem(swigCPtr);
    System ret = (cPtr == IntPtr.Zero) ? null : new System(cPtr, false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Queue getQueue() {
    IntPtr cPtr = weldaViaSWIGPINVOKE.Output_getQueue(swigCPtr);
    Queue ret = (cPtr == IntPtr.Zero) ? null : new Queue(cPtr, false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void closeOutput() {
    weldaViaSWIGPINVOKE.Output_closeOutput(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool isReady() {
    bool ret = weldaViaSWIGPINVOKE.Output_isReady(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
