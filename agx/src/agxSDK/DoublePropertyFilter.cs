/*
 * Wraps a native property filter built from one or two pairs of a string property id and a double
 * value, and exposes its matching calls. checkMatch tests a single PropertyContainer with a
 * numMatch argument and returns an int from native code. matches overrides the PropertyFilter test
 * for a pair of containers and returns a bool. Every call checks for a pending native exception
 * after returning. Construction hands ownership of the new native object to this wrapper, which
 * Dispose later releases.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class DoublePropertyFilter : PropertyFilter {
  private HandleRef swigCPtr;

  public DoublePropertyFilter(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.DoublePropertyFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DoublePropertyFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.DoublePropertyFilter_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // The ownership flag is cleared first, so only the first Dispose drops a native reference; a
      // non-reference-counted owned object ends in a MethodAccessException.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public DoublePropertyFilter(string property_id, double data) : this(agxSDKSWIGPINVOKE.new_DoublePropertyFilter__SWIG_0(property_id, data), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two-pair overload; ids and values are passed positionally, so property_id0 goes with data0 and
  /// property_id1 with data1.
  /// </summary>
  public DoublePropertyFilter(string property_id0, double data0, string property_id1, double data1) : this(agxSDKSWIGPINVOKE.new_DoublePropertyFilter__SWIG_1(property_id0, data0, property_id1, data1), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int checkMatch(agx.PropertyContainer c, uint numMatch) {
    int ret = agxSDKSWIGPINVOKE.DoublePropertyFilter_checkMatch(swigCPtr, agx.PropertyContainer.getCPtr(c), numMatch);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool matches(agx.PropertyContainer c1, agx.PropertyContainer c2) {
    // Null containers are passed as zero handles through PropertyContainer.getCPtr.
    bool ret = agxSDKSWIGPINVOKE.DoublePropertyFilter_matches(swigCPtr, agx.PropertyContainer.getCPtr(c1), agx.PropertyContainer.getCPtr(c2));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
