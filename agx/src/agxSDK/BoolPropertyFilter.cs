/*
 * Wraps a native BoolPropertyFilter, a PropertyFilter built from one or two pairs of property id
 * and bool, and forwards checkMatch and matches to native code. It keeps its own swigCPtr to the
 * derived object, while the base receives the pointer converted by BoolPropertyFilter_SWIGUpcast.
 * This lets both layers address the same native instance through their own type. Dispose clears
 * this layer's handle and then hands on to base.Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {
      public class BoolPropertyFilter : PropertyFilter {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base gets the upcast pointer and this class keeps the original; ReconfigureSwigPointer
    /// keeps the two in step the same way.
    /// </summary>
    public BoolPropertyFilter(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.BoolPropertyFilter_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(BoolPropertyFilter obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.BoolPropertyFilter_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// On the owned, non-referenced path a MethodAccessException is thrown right after swigCMemOwn
    /// is cleared, so the handle reset and base.Dispose below are not reached on that path.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) { }
          }
        } else
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new MethodAccessException("C++ destructor does not have public access");
          }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    public BoolPropertyFilter(string property_id, bool data) : this(agxSDKSWIGPINVOKE.new_BoolPropertyFilter__SWIG_0(property_id, data), true) {
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public BoolPropertyFilter(string property_id0, bool data0, string property_id1, bool data1) : this(agxSDKSWIGPINVOKE.new_BoolPropertyFilter__SWIG_1(property_id0, data0, property_id1, data1), true) {
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Declared with new rather than override, so this native checkMatch runs only when the call is
    /// made through a BoolPropertyFilter reference.
    /// </summary>
    public new int checkMatch(agx.PropertyContainer c, uint numMatch) {
      int ret = agxSDKSWIGPINVOKE.BoolPropertyFilter_checkMatch(swigCPtr, agx.PropertyContainer.getCPtr(c), numMatch);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Null containers reach native code as zero handles, because getCPtr maps null to IntPtr.Zero.
    /// </summary>
    public override bool matches(agx.PropertyContainer c1, agx.PropertyContainer c2) {
      bool ret = agxSDKSWIGPINVOKE.BoolPropertyFilter_matches(swigCPtr, agx.PropertyContainer.getCPtr(c1), agx.PropertyContainer.getCPtr(c2));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
