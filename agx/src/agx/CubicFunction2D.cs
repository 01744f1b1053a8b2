/*
 * Wraps a native cubic function defined by points with slopes. add appends an (x, y, dy) sample,
 * evaluate and evaluateDerivative query the curve at x, clear empties it, and getPoints exposes
 * the stored points. It derives from Referenced and keeps two addresses: swigCPtr holds the
 * derived-class pointer, while the base receives the pointer produced by
 * CubicFunction2D_SWIGUpcast.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class CubicFunction2D : Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base and the raw pointer is kept here, because the base-class
  /// address of the same native object can differ from cPtr.
  /// </summary>
  public CubicFunction2D(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.CubicFunction2D_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CubicFunction2D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates both the derived and the upcast base pointer, so the two keep referring to the same
  /// native object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.CubicFunction2D_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// swigCMemOwn is not declared in this class, so this is the inherited field. It is cleared here
  /// before base.Dispose runs with the same disposing flag.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_CubicFunction2D(swigCPtr);
      }
      // The own handle is zeroed on every path, owned or not, before the base disposes its handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native function that this wrapper owns.
  /// </summary>
  public CubicFunction2D() : this(agxSWIGPINVOKE.new_CubicFunction2D(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// x, y and the slope dy are forwarded unchanged. Ordering or duplicate x values are not checked
  /// on the C# side.
  /// </summary>
  public virtual void add(double x, double y, double dy) {
    agxSWIGPINVOKE.CubicFunction2D_add(swigCPtr, x, y, dy);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double evaluate(double x) {
    double ret = agxSWIGPINVOKE.CubicFunction2D_evaluate(swigCPtr, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double evaluateDerivative(double x) {
    double ret = agxSWIGPINVOKE.CubicFunction2D_evaluateDerivative(swigCPtr, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void clear() {
    agxSWIGPINVOKE.CubicFunction2D_clear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is built with ownership false, so disposing it leaves the points alone.
  /// </summary>
  public virtual SWIGTYPE_p_agx__VectorT_agx__Point2D_t getPoints() {
    SWIGTYPE_p_agx__VectorT_agx__Point2D_t ret = new SWIGTYPE_p_agx__VectorT_agx__Point2D_t(agxSWIGPINVOKE.CubicFunction2D_getPoints(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
