/*
 * Wraps a native Motor, a RotationalFlowConnector created either with default settings or with an
 * explicit displacement. Both public constructors take ownership of the new native object. Pointer
 * adoption follows the same upcast chain as the other wrappers, with each level holding its own
 * view.
 */
namespace valsaLor {

using System;
using System.Runtime.InteropServices;

public class Motor : RotationalFlowConnector {
  /// <summary>
  /// Exact native pointer; RotationalFlowConnector keeps the upcast one.
  /// </summary>
  private HandleRef swigCPtr;

  public Motor(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.Motor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(Motor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(valsaLorSWIGPINVOKE.Motor_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Like every wrapper here, clears ownership before releasing, then resets the handle and calls
  /// the base Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          string s = "C++ destructor does not have public access";
          throw new MethodAccessException(s);
        }
      }

      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Owns the native motor built with its default settings.
  /// </summary>
  public Motor() : this(valsaLorSWIGPINVOKE.new_Motor__SWIG_0(), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owns a native motor built with the given displacement. A native error is rethrown through the
  /// pending-exception check.
  /// </summary>
  public Motor(double displacement) : this(valsaLorSWIGPINVOKE.new_Motor__SWIG_1(displacement), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
