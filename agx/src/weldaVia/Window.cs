/*
 * Wraps a native Window that holds curves, an id, a name and an enabled flag, and passes a JSON
 * value handle to getDescription and setFromDescription. Construction gives the wrapper ownership,
 * and Dispose releases the native object either by unreferencing it or by deleting it. Strings
 * cross the boundary as UTF-8 bytes through the agx.agxSWIG helpers. The objects returned by
 * getPlotSystem and getCurves are created without ownership.
 */
using System;
using System.Runtime.InteropServices;

namespace weldaVia {

public class Window : agx.Referenced {
  private HandleRef swigCPtr;

  public Window(IntPtr cPtr, bool cMemoryOwn) : base(weldaViaSWIGPINVOKE.Window_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Window obj) {
    // A null Window maps to a zero handle, so native calls receive a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(weldaViaSWIGPINVOKE.Window_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Inside weldaVia the bare name System refers to the class returned by getPlotSystem,
          // which is why the catch below spells out global::System.
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // A non-reference-counted object owned by this wrapper is destroyed directly with
        // delete_Window. Ownership is cleared first, so a second Dispose does not delete it again.
        weldaViaSWIGPINVOKE.delete_Window(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The id is converted to UTF-8 bytes before crossing to native code.
  /// </summary>
  public Window(string id) : this(weldaViaSWIGPINVOKE.new_Window__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(id)), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Window() : this(weldaViaSWIGPINVOKE.new_Window__SWIG_1(), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool add(Curve curve) {
    bool ret = weldaViaSWIGPINVOKE.Window_add(swigCPtr, Curve.getCPtr(curve));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clearCurves() {
    weldaViaSWIGPINVOKE.Window_clearCurves(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public System getPlotSystem() {
    IntPtr cPtr = weldaViaSWIGPINVOKE.Window_getPlotSystem(swigCPtr);
    // A zero pointer yields null. Otherwise the wrapper is created with ownership false, so this
    // Window's caller is not the one responsible for freeing the native object.
    System ret = (cPtr == IntPtr.Zero) ? null : new System(cPtr, false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getDescription(SWIGTYPE_p_agxJson__Value root) {
    weldaViaSWIGPINVOKE.Window_getDescription(swigCPtr, SWIGTYPE_p_agxJson__Value.getCPtr(root));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFromDescription(SWIGTYPE_p_agxJson__Value root) {
    weldaViaSWIGPINVOKE.Window_setFromDescription(swigCPtr, SWIGTYPE_p_agxJson__Value.getCPtr(root));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getId() {
    // The native call returns UTF-8 bytes, which are decoded here; setName below does the reverse
    // conversion.
    string ret = agx.agxSWIG.Utf8BytesToString(weldaViaSWIGPINVOKE.Window_getId(swigCPtr));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
    string ret = agx.agxSWIG.Utf8BytesToString(weldaViaSWIGPINVOKE.Window_getName(swigCPtr));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setName(string name) {
    weldaViaSWIGPINVOKE.Window_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnabled(bool enabled) {
    weldaViaSWIGPINVOKE.Window_setEnabled(swigCPtr, enabled);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnabled() {
    bool ret = weldaViaSWIGPINVOKE.Window_getEnabled(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CurveRefVector getCurves() {
    // The vector wrapper is created with ownership false, so it is not the one that frees the
    // native vector.
    CurveRefVector ret = new CurveRefVector(weldaViaSWIGPINVOKE.Window_getCurves(swigCPtr), false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
