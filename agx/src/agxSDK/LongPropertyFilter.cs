/*
 * Wraps a native property filter built from one or two pairs of a string id and a long value, and
 * forwards each call through the agxSDKSWIGPINVOKE layer. Construction allocates the native object
 * and marks it as owned. Dispose gives up that ownership by dropping a native reference. Every
 * call rethrows any exception that the native side left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class LongPropertyFilter : agxSDK.PropertyFilter {
  /// <summary>
  /// Holds the native pointer for this derived type. The base class keeps its own upcast copy, and
  /// ReconfigureSwigPointer refreshes both together.
  /// </summary>
  private HandleRef swigCPtr;

  public LongPropertyFilter(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.LongPropertyFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LongPropertyFilter obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call failing in C#.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.LongPropertyFilter_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted native objects are released by dropping this wrapper's reference rather
      // than by running a destructor.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before the release, so a second Dispose skips this block.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Ownership is cleared before throwing, so a repeated Dispose does not throw again.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a native filter for a single id/value pair. Any native error surfaces as the
  /// pending exception thrown below.
  /// </summary>
  public LongPropertyFilter(string property_id, long data) : this(agxSDKSWIGPINVOKE.new_LongPropertyFilter__SWIG_0(property_id, data), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public LongPropertyFilter(string property_id0, long data0, string property_id1, long data1) : this(agxSDKSWIGPINVOKE.new_LongPropertyFilter__SWIG_1(property_id0, data0, property_id1, data1), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes numMatch unchanged to native code and returns the integer result as is.
  /// </summary>
  public int checkMatch(agx.PropertyContainer c, uint numMatch) {
    int ret = agxSDKSWIGPINVOKE.LongPropertyFilter_checkMatch(swigCPtr, agx.PropertyContainer.getCPtr(c), numMatch);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool matches(agx.PropertyContainer c1, agx.PropertyContainer c2) {
    bool ret = agxSDKSWIGPINVOKE.LongPropertyFilter_matches(swigCPtr, agx.PropertyContainer.getCPtr(c1), agx.PropertyContainer.getCPtr(c2));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
