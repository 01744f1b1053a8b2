/*
 * Wraps a native WebPlot, an Output subclass, and keeps its own handle alongside the upcast one
 * held by the base class. The constructors create the native object and take ownership, and
 * Dispose releases it through reference counting. The other methods forward to native calls and
 * rethrow any pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace weldaVia {

public class WebPlot : Output {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by WebPlot_SWIGUpcast, while this class keeps
  /// the unconverted pointer for its own native calls.
  /// </summary>
  public WebPlot(IntPtr cPtr, bool cMemoryOwn) : base(weldaViaSWIGPINVOKE.WebPlot_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WebPlot obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Both handles are replaced together, so this class and Output never refer to different native
    // objects.
    base.ReconfigureSwigPointer(weldaViaSWIGPINVOKE.WebPlot_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // In the reference-counted branch, the ownership flag is cleared before unreference, so a
    // repeated Dispose skips the release. An access violation raised during unreference is
    // swallowed.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // Ownership is dropped before throwing, so the handle reset and base.Dispose below are not
        // reached on this path.
        throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner, which is what lets Dispose release the native
  /// object.
  /// </summary>
  public WebPlot(bool openBrowser, bool useDefaultPorts) : this(weldaViaSWIGPINVOKE.new_WebPlot__SWIG_0(openBrowser, useDefaultPorts), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public WebPlot(bool openBrowser) : this(weldaViaSWIGPINVOKE.new_WebPlot__SWIG_1(openBrowser), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public WebPlot() : this(weldaViaSWIGPINVOKE.new_WebPlot__SWIG_2(), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ushort getPort() {
    ushort ret = weldaViaSWIGPINVOKE.WebPlot_getPort(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isReady() {
    bool ret = weldaViaSWIGPINVOKE.WebPlot_isReady(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void closeOutput() {
    weldaViaSWIGPINVOKE.WebPlot_closeOutput(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeCurve(UInt64 curveID) {
    weldaViaSWIGPINVOKE.WebPlot_removeCurve(swigCPtr, curveID);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
