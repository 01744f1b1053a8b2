/*
 * Wraps a native pump, a rotational flow connector whose displacement and compliance are set and
 * read through the inherited RotationalFlowConnector methods. The two public constructors create
 * and own a native pump, with or without a displacement argument. Both check for a pending native
 * exception once the pointer is wrapped.
 */
namespace valsaLor {

using System;
using System.Runtime.InteropServices;

public class Pump : RotationalFlowConnector {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast to the RotationalFlowConnector type for the base, and swigCPtr keeps it
  /// as given.
  /// </summary>
  public Pump(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.Pump_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(Pump obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(valsaLorSWIGPINVOKE.Pump_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public Pump() : this(valsaLorSWIGPINVOKE.new_Pump__SWIG_0(), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the displacement to the native constructor; setDisplacement can change it afterwards.
  /// </summary>
  public Pump(double displacement) : this(valsaLorSWIGPINVOKE.new_Pump__SWIG_1(displacement), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
