/*
 * Wraps a native contact-reducing listener that takes ExecuteFilter registrations, each with its
 * own bins-per-dimension setting and activation mask. add registers a filter, remove unregisters
 * it, and the remaining methods read or change a filter's bin count or report the number of
 * reduced contacts. Each call passes the filter's handle to native code and then rethrows any
 * pending native exception. Disposal follows the same ownership pattern as the other wrappers:
 * release one native reference for reference-counted classes, or throw otherwise.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class ContactFilterReducerListener : MultiCollisionFilterContactHandler {
  private HandleRef swigCPtr;

  public ContactFilterReducerListener(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.ContactFilterReducerListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ContactFilterReducerListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.ContactFilterReducerListener_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // The ownership flag is cleared before unreference, so a repeated Dispose does not release
      // twice; an AccessViolationException from the release is swallowed.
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

  public ContactFilterReducerListener() : this(agxSDKSWIGPINVOKE.new_ContactFilterReducerListener(), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// activationMask is an int combination of ContactEventListener.ActivationMask flags, for example
  /// 5 for IMPACT|SEPARATION; a null filter is passed as a zero pointer.
  /// </summary>
  public void add(uint binsPerDimension, ExecuteFilter filter, int activationMask) {
    agxSDKSWIGPINVOKE.ContactFilterReducerListener_add(swigCPtr, binsPerDimension, ExecuteFilter.getCPtr(filter), activationMask);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void remove(ExecuteFilter filter) {
    agxSDKSWIGPINVOKE.ContactFilterReducerListener_remove(swigCPtr, ExecuteFilter.getCPtr(filter));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool setNumBinsPerDimension(ExecuteFilter filter, uint binsPerDimension) {
    // The bool result comes straight from native code and reports whether the setting was applied
    // for this filter.
    bool ret = agxSDKSWIGPINVOKE.ContactFilterReducerListener_setNumBinsPerDimension(swigCPtr, ExecuteFilter.getCPtr(filter), binsPerDimension);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumBinsPerDimension(ExecuteFilter filter) {
    uint ret = agxSDKSWIGPINVOKE.ContactFilterReducerListener_getNumBinsPerDimension(swigCPtr, ExecuteFilter.getCPtr(filter));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native counter unchanged as a uint.
  /// </summary>
  public uint getNumReducedContacts() {
    uint ret = agxSDKSWIGPINVOKE.ContactFilterReducerListener_getNumReducedContacts(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
