/*
 * Wraps a native property filter built from one or two pairs of a property id string and an int
 * value, with the matching done entirely in native code. It follows the same handle, disposal and
 * pending-exception pattern as the other wrappers: each native call is followed by a rethrow of
 * any recorded native error.
 */
namespace agxSDK
{
using System;
using System.Runtime.InteropServices;

public class IntPropertyFilter : PropertyFilter {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the PropertyFilter view of the pointer, and this class keeps its own handle
  /// alongside it.
  /// </summary>
  public IntPropertyFilter(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.IntPropertyFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IntPropertyFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.IntPropertyFilter_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Ownership is cleared first. Reference-counted objects are unreferenced, and other owned
  /// objects make Dispose throw.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(AccessViolationException) {}
        }
      }
      else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public IntPropertyFilter(string property_id, int data) : this(agxSDKSWIGPINVOKE.new_IntPropertyFilter__SWIG_0(property_id, data), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPropertyFilter(string property_id0, int data0, string property_id1, int data1) : this(agxSDKSWIGPINVOKE.new_IntPropertyFilter__SWIG_1(property_id0, data0, property_id1, data1), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The container is passed by native pointer, so a null container arrives as a zero pointer;
  /// native code computes the int result.
  /// </summary>
  public int checkMatch(agx.PropertyContainer c, uint numMatch) {
    int ret = agxSDKSWIGPINVOKE.IntPropertyFilter_checkMatch(swigCPtr, agx.PropertyContainer.getCPtr(c), numMatch);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base filter's check on a pair of containers, passing both as native pointers.
  /// </summary>
  public override bool matches(agx.PropertyContainer c1, agx.PropertyContainer c2) {
    bool ret = agxSDKSWIGPINVOKE.IntPropertyFilter_matches(swigCPtr, agx.PropertyContainer.getCPtr(c1), agx.PropertyContainer.getCPtr(c2));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
