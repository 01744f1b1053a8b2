/*
 * Wraps a native property filter that compares string values, exposed here as a PropertyFilter.
 * The class keeps its own handle alongside the upcast handle held by the base class. Each call
 * forwards to native code and then rethrows any exception the native side left pending.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class StringPropertyFilter : PropertyFilter {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base class, while this class keeps the original one, so both
  /// views of the same native object stay usable.
  /// </summary>
  public StringPropertyFilter(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.StringPropertyFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  public static HandleRef getCPtr(StringPropertyFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Keeps both handles in step when the wrapper is pointed at a different native object. Because
  /// this method is declared with new, it hides the base method rather than overriding it.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.StringPropertyFilter_SWIGUpcast(cPtr));
  }
  /// <summary>
  /// Under a lock, releases one native reference only when this wrapper owns it and the handle is
  /// non-zero. Clearing swigCMemOwn first makes any repeated Dispose a no-op, and an access
  /// violation raised while unreferencing is swallowed. For a non-referenced object it throws
  /// instead, because the native destructor cannot be called from here.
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
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }

      // The handle is zeroed before the base class disposes, so later calls through this wrapper
      // pass a zero pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner of the newly created native filter.
  /// </summary>
  public StringPropertyFilter(string property_id, string data) : this(agxSDKSWIGPINVOKE.new_StringPropertyFilter__SWIG_0(property_id, data), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public StringPropertyFilter(string property_id0, string data0, string property_id1, string data1) : this(agxSDKSWIGPINVOKE.new_StringPropertyFilter__SWIG_1(property_id0, data0, property_id1, data1), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native integer result unchanged. A null container reaches native code as a zero
  /// handle through getCPtr.
  /// </summary>
  public int checkMatch(agx.PropertyContainer c, uint numMatch) {
    int ret = agxSDKSWIGPINVOKE.StringPropertyFilter_checkMatch(swigCPtr, agx.PropertyContainer.getCPtr(c), numMatch);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool matches(agx.PropertyContainer c1, agx.PropertyContainer c2) {
    bool ret = agxSDKSWIGPINVOKE.StringPropertyFilter_matches(swigCPtr, agx.PropertyContainer.getCPtr(c1), agx.PropertyContainer.getCPtr(c2));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
