/*
 * Wraps a native separation angle, a kind of Angle. It keeps its own handle and passes an upcast
 * pointer to the base, so both refer to the same native object. safeCast turns a general Angle
 * into a SeparationAngle view. transform forwards an attachment pair to the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class SeparationAngle : Angle {
  private HandleRef swigCPtr;

  public SeparationAngle(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.SeparationAngle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SeparationAngle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.SeparationAngle_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
            // This pointer has been deleted elsewhere
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // The flag is cleared before the throw, so a second Dispose passes through and zeroes the
        // handle.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public static SeparationAngle safeCast(Angle angle) {
    IntPtr cPtr = agxSWIGPINVOKE.SeparationAngle_safeCast(Angle.getCPtr(angle));
    // A zero pointer gives null. Otherwise the result is a wrapper that does not own the object,
    // so disposing it releases nothing.
    SeparationAngle ret = (cPtr == IntPtr.Zero) ? null : new SeparationAngle(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The axis enum is passed as its int value. This overload also sets the starting angle; the next
  /// one takes only the axis.
  /// </summary>
  public SeparationAngle(Angle.Axis axis, double initialAngle) : this(agxSWIGPINVOKE.new_SeparationAngle__SWIG_0((int)axis, initialAngle), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SeparationAngle(Angle.Axis axis) : this(agxSWIGPINVOKE.new_SeparationAngle__SWIG_1((int)axis), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void transform(AttachmentPair ap) {
    // Overrides Angle.transform. A null ap is passed as a zero handle.
    agxSWIGPINVOKE.SeparationAngle_transform(swigCPtr, AttachmentPair.getCPtr(ap));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
