/*
 * Wraps a native wire simulation proxy that is a step event listener; beyond pointer bookkeeping
 * and disposal it adds no members. It keeps its own pointer beside the listener base's upcast
 * pointer. Dispose drops a reference or, for owned objects that are not reference-counted, throws
 * MethodAccessException, and then hands off to the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace evmeTor {

public class WireSimulationProxy : agxSDK.StepEventListener {
  /// <summary>
  /// Derived-type native pointer, kept in step with the base's upcast pointer by
  /// ReconfigureSwigPointer.
  /// </summary>
  internal new HandleRef swigCPtr;

  public WireSimulationProxy(IntPtr cPtr, bool cMemoryOwn) : base(evmeTorSWIGPINVOKE.WireSimulationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireSimulationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(evmeTorSWIGPINVOKE.WireSimulationProxy_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass())
      {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
        {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (System.AccessViolationException)
          {
          }
        }
      }
      else
      {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }
}

}
