/*
 * Gives managed code a CardinalSpline backed by a native object. Construction allocates it, and
 * evaluate, getTangent and updateTangents forward the segment index and parameter t to
 * agxUtilSWIGPINVOKE. Results are wrapped with ownership, and any pending native exception is
 * rethrown right after the call.
 */
namespace agxUtil {

using System;
using System.Runtime.InteropServices;

public class CardinalSpline : Spline {
  private HandleRef swigCPtr;

  public CardinalSpline(IntPtr cPtr, bool cMemoryOwn) : base(agxUtilSWIGPINVOKE.CardinalSpline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper so it can still be passed to native calls.
  /// </summary>
  public static HandleRef getCPtr(CardinalSpline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates this class's pointer before the base, giving each level the form it expects; the base
  /// gets the upcast one.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxUtilSWIGPINVOKE.CardinalSpline_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Ownership is cleared before unreference, so a repeated Dispose finds swigCMemOwn false and
  /// does not release again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { this.unreference(); } catch (AccessViolationException) {}
        }
      }
      else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public CardinalSpline() : this(agxUtilSWIGPINVOKE.new_CardinalSpline(), true) {
    // If native construction raised an error, it is rethrown here after the wrapper has already
    // taken ownership of the returned pointer.
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Spline.Point evaluate(uint index, double t) {
    Spline.Point ret = new Spline.Point(agxUtilSWIGPINVOKE.CardinalSpline_evaluate(swigCPtr, index, t), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void updateTangents() {
    agxUtilSWIGPINVOKE.CardinalSpline_updateTangents(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Spline.Tangent getTangent(uint index, double t) {
    Spline.Tangent ret = new Spline.Tangent(agxUtilSWIGPINVOKE.CardinalSpline_getTangent(swigCPtr, index, t), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
