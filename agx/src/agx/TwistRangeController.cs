/*
 * Adds range control to Twist for a native TwistRangeController. The range can be set either as a
 * RangeReal or as separate min and max values. getRange hands back a non-owning wrapper of the
 * native range, and getCurrentAngle reads the native angle. isActive overrides the inherited check
 * with the native controller's own answer. Disposal follows the same pattern as the base classes:
 * handle this level, zero its pointer, then dispose Twist.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class TwistRangeController : Twist {
  private HandleRef swigCPtr;

  /// <summary>
  /// The Twist level receives the pointer converted by TwistRangeController_SWIGUpcast, together
  /// with the ownership flag.
  /// </summary>
  public TwistRangeController(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.TwistRangeController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TwistRangeController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Keeps the base handles in step with this level's new address.
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.TwistRangeController_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass())
      {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
              unreference();
          } catch (System.AccessViolationException)
          {}
        }
      }
      else
      {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // The base Dispose runs after this handle is zeroed and still inside the lock, so each level
      // releases in turn.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a native controller; a null data argument is passed as a null pointer.
  /// </summary>
  public TwistRangeController(TwistData data) : this(agxSWIGPINVOKE.new_TwistRangeController(TwistData.getCPtr(data)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRange(RangeReal range) {
    // A null range becomes a zero pointer through RangeReal.getCPtr.
    agxSWIGPINVOKE.TwistRangeController_setRange__SWIG_0(swigCPtr, RangeReal.getCPtr(range));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRange(double min, double max) {
    // Sends the bounds straight to the native side; it does not check that min is less than max.
    agxSWIGPINVOKE.TwistRangeController_setRange__SWIG_1(swigCPtr, min, max);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RangeReal getRange() {
    // The returned wrapper is created with ownership false, so disposing it never frees the
    // controller's native range.
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.TwistRangeController_getRange__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentAngle() {
    double ret = agxSWIGPINVOKE.TwistRangeController_getCurrentAngle(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the inherited isActive, so callers holding a base reference get the controller's
  /// native result.
  /// </summary>
  public override bool isActive() {
    bool ret = agxSWIGPINVOKE.TwistRangeController_isActive(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
