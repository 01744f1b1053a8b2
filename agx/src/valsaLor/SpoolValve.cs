/*
 * Exposes a native spool valve, derived from cylaRia.Connector, through P/Invoke. Each public
 * method passes swigCPtr and any argument handles to a valsaLorSWIGPINVOKE routine, then rethrows
 * an exception the native side left pending before returning. The class keeps its own pointer
 * while the base keeps the upcast one, and the constructor, ReconfigureSwigPointer and Dispose
 * update both together.
 */
namespace valsaLor {
  using System;
  using System.Runtime.InteropServices;

public class SpoolValve : cylaRia.Connector {
  /// <summary>
  /// Hides the base field so this class holds the pointer typed as SpoolValve, separate from the
  /// base's upcast copy.
  /// </summary>
  internal new HandleRef swigCPtr;

  public SpoolValve(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.SpoolValve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SpoolValve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(valsaLorSWIGPINVOKE.SpoolValve_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Locked on this wrapper; swigCMemOwn is cleared before releasing, so a second call skips the
  /// release. Referenced classes drop a reference and ignore an access violation; otherwise an
  /// owned object makes this throw, leaving the handle and base untouched.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;       
          try
          {
            unreference();
          }
          catch(System.AccessViolationException)
          {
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

  /// <summary>
  /// Owns the new native object, so Dispose will release it.
  /// </summary>
  public SpoolValve() : this(valsaLorSWIGPINVOKE.new_SpoolValve(), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getCPtr turns a null FlowUnit into a zero handle, so null reaches native code rather than
  /// failing here.
  /// </summary>
  public bool link(FlowUnit input, FlowUnit output) {
    bool ret = valsaLorSWIGPINVOKE.SpoolValve_link(swigCPtr, FlowUnit.getCPtr(input), FlowUnit.getCPtr(output));
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool unlink(FlowUnit flowUnit) {
    bool ret = valsaLorSWIGPINVOKE.SpoolValve_unlink(swigCPtr, FlowUnit.getCPtr(flowUnit));
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool unlinkAll() {
    bool ret = valsaLorSWIGPINVOKE.SpoolValve_unlinkAll(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool doesLinkExist(FlowUnit input, FlowUnit output) {
    bool ret = valsaLorSWIGPINVOKE.SpoolValve_doesLinkExist(swigCPtr, FlowUnit.getCPtr(input), FlowUnit.getCPtr(output));
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumLinks() {
    uint ret = valsaLorSWIGPINVOKE.SpoolValve_getNumLinks(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sides are cast to int, so the enum values must match the native ones.
  /// </summary>
  public override bool connect(cylaRia.Side mySide, cylaRia.Side unitSide, cylaRia.Unit unit) {
    bool ret = valsaLorSWIGPINVOKE.SpoolValve_connect__SWIG_0(swigCPtr, (int)mySide, (int)unitSide, cylaRia.Unit.getCPtr(unit));
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool disconnect(cylaRia.Unit unit) {
    bool ret = valsaLorSWIGPINVOKE.SpoolValve_disconnect__SWIG_0(swigCPtr, cylaRia.Unit.getCPtr(unit));
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload uses a separate native entry point from the one taking a unit.
  /// </summary>
  public override bool disconnect() {
    bool ret = valsaLorSWIGPINVOKE.SpoolValve_disconnect__SWIG_1(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
