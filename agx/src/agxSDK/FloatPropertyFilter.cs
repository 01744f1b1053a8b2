/*
 * Wraps a native float property filter as a PropertyFilter and holds its own derived handle
 * alongside the upcast one it gives the base class. Each method forwards the handle and its
 * arguments to agxSDKSWIGPINVOKE and rethrows any pending native exception. Disposal unreferences
 * the native object when this wrapper owns it.
 */
namespace agxSDK {

using System;
using System.Runtime.InteropServices;

public class FloatPropertyFilter : PropertyFilter {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to PropertyFilter, while swigCPtr keeps the pointer as
  /// passed.
  /// </summary>
  public FloatPropertyFilter(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.FloatPropertyFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static new System.Runtime.InteropServices.HandleRef getCPtr(FloatPropertyFilter obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates both the derived handle and, through the upcast, the base handle, so the two stay in
  /// step.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.FloatPropertyFilter_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
                unreference();
            } catch(System.AccessViolationException) { }
          }
        }
      else {
				// Ownership is cleared and then an exception is thrown, so in this branch the
				// handle reset and base.Dispose below are skipped.
				if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
					swigCMemOwn = false;
					throw new System.MethodAccessException("C++ destructor does not have public access");
				}
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Created as owning, so Dispose will release it; the overload below takes two id/value pairs
  /// instead of one.
  /// </summary>
  public FloatPropertyFilter(string property_id, float data) : this(agxSDKSWIGPINVOKE.new_FloatPropertyFilter__SWIG_0(property_id, data), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public FloatPropertyFilter(string property_id0, float data0, string property_id1, float data1) : this(agxSDKSWIGPINVOKE.new_FloatPropertyFilter__SWIG_1(property_id0, data0, property_id1, data1), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// numMatch and the returned int are passed through unchanged to and from native code.
  /// </summary>
  public int checkMatch(agx.PropertyContainer c, uint numMatch) {
    int ret = agxSDKSWIGPINVOKE.FloatPropertyFilter_checkMatch(swigCPtr, agx.PropertyContainer.getCPtr(c), numMatch);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base matches; a null container becomes a zero handle before the native call.
  /// </summary>
  public override bool matches(agx.PropertyContainer c1, agx.PropertyContainer c2) {
    bool ret = agxSDKSWIGPINVOKE.FloatPropertyFilter_matches(swigCPtr, agx.PropertyContainer.getCPtr(c1), agx.PropertyContainer.getCPtr(c2));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
