/*
 * Wraps a native reference-counted listener whose preFrame and postFrame calls take an
 * ExampleApplication; each call forwards the held handle and rethrows any pending native
 * exception. Disposal drops this wrapper's reference, or throws for an owned object that is not
 * reference-counted.
 */
namespace agxOSG {

using System;
using System.Runtime.InteropServices;

public class ExampleApplicationListener : agx.Referenced {
  private HandleRef swigCPtr;

  public ExampleApplicationListener(IntPtr cPtr, bool cMemoryOwn) : base(agxOSGSWIGPINVOKE.ExampleApplicationListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ExampleApplicationListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            this.unreference();
          }
          catch (System.AccessViolationException)
          {}
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // The ownership flag is cleared before throwing, so a second Dispose skips this branch
          // and clears the handle.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Though virtual, this body calls the native preFrame directly; a null app reaches native code
  /// as a null pointer.
  /// </summary>
  public virtual void preFrame(ExampleApplication app) {
    agxOSGSWIGPINVOKE.ExampleApplicationListener_preFrame(swigCPtr, ExampleApplication.getCPtr(app));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void postFrame(ExampleApplication app) {
    agxOSGSWIGPINVOKE.ExampleApplicationListener_postFrame(swigCPtr, ExampleApplication.getCPtr(app));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native listener owned by this wrapper.
  /// </summary>
  public ExampleApplicationListener() : this(agxOSGSWIGPINVOKE.new_ExampleApplicationListener(), true) {
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
