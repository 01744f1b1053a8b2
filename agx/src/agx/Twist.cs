/*
 * Wraps a native Twist built from a TwistData, on top of TwistTwistData. Each level of the
 * hierarchy holds its own handle, and the base receives the pointer converted by Twist_SWIGUpcast.
 * Dispose clears this level's handle and then disposes the base inside the same lock.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Twist : TwistTwistData {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and the same ownership flag, so ownership lives in the
  /// inherited swigCMemOwn.
  /// </summary>
  public Twist(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Twist_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Twist obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Both handles are updated so that this level and the base keep naming the same native object.
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Twist_SWIGUpcast(cPtr));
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
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new wrapper owns the native object; a null data argument is passed as a null pointer.
  /// </summary>
  public Twist(TwistData data) : this(agxSWIGPINVOKE.new_Twist(TwistData.getCPtr(data)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
