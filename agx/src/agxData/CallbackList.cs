/*
 * Wraps a native callback list that holds one callback for each of eleven element types (Real32,
 * Real64, Int8, UInt8, Int16, UInt16, Int32, UInt32, Int64, UInt64, Bool) behind a managed handle.
 * The eleven-argument constructor builds the native object and owns it. Each callX method forwards
 * a stride and padding to the native call for that type, and each hasX method asks the native side
 * whether that type has a callback. Every native call is followed by a check that rethrows any
 * exception the native side recorded. Dispose or the finalizer releases the native object once,
 * and only if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace agxData {
  public class CallbackList : agx.CSBase, IDisposable {
    /// <summary>
    /// Native address of the wrapped list; Dispose replaces it with a zero handle, and every method
    /// passes it to the native calls.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must release the native object; Dispose clears it before releasing so
    /// the release happens at most once.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Wraps an existing native pointer; pass cMemoryOwn false when something else owns the object,
    /// so Dispose leaves it alone.
    /// </summary>
    public CallbackList(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so passing null to any native call sends a null
    /// pointer rather than throwing here.
    /// </summary>
    public static HandleRef getCPtr(CallbackList obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Swaps the native address without touching swigCMemOwn, so ownership of the new pointer
    /// follows whatever the flag already says.
    /// </summary>
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// The hash comes from the native address, so it agrees with Equals; it changes once Dispose
    /// zeroes the handle.
    /// </summary>
    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    /// <summary>
    /// Two wrappers are equal when they hold the same native address, even if they are different
    /// managed objects, e.g. two wrappers built from the same IntPtr.
    /// </summary>
    public override bool Equals(System.Object rhs) {
      CallbackList o = rhs as CallbackList;
      // Anything that is not a CallbackList, including null, is left to the base class comparison.
      if (o == null) return base.Equals(rhs);
      return swigCPtr.Handle == o.swigCPtr.Handle;
    }

    /// <summary>
    /// A null left operand is handled here because calling Equals on it would throw; null == null
    /// is true.
    /// </summary>
    public static bool operator==(CallbackList o1, CallbackList o2) {
      if (object.ReferenceEquals(o1, null)) return object.ReferenceEquals(o2, null);
      return o1.Equals(o2);
    }

    public static bool operator!=(CallbackList o1, CallbackList o2) {
      return !(o1 == o2);
    }

    /// <summary>
    /// Runs only if Dispose was never called, because Dispose suppresses finalization.
    /// </summary>
    ~CallbackList() {
      Dispose(false);
    }

    /// <summary>
    /// Releases the native side now and suppresses the finalizer so it does not run Dispose a
    /// second time.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The disposing flag does not change what happens: both the finalizer path and the explicit
    /// path release the same way.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      // Serializes concurrent Dispose calls so the ownership check and clear run as one step and
      // the native object is released once.
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            // The flag is cleared before the release, so a later Dispose skips it even if the
            // release throws.
            swigCMemOwn = false;
            try {
              // Referenced classes drop a reference through the base class instead of being
              // deleted; an AccessViolationException raised there is swallowed.
              unreference();
            } catch (AccessViolationException) {
            }
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            // Non-referenced classes are deleted directly through the native destructor.
            agxDataSWIGPINVOKE.delete_CallbackList(swigCPtr);
          }
        }
        // The handle is zeroed whether or not anything was released, so any later native call from
        // this wrapper passes a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Each callback argument goes through getCPtr, so a null argument reaches the native
    /// constructor as a null pointer; the resulting object is owned by this wrapper.
    /// </summary>
    public CallbackList(SWIGTYPE_p_agx__Callback2T_unsigned_int_unsigned_int_t callbackReal32, SWIGTYPE_p_agx__Callback2T_unsigned_int_unsigned_int_t callbackReal64, SWIGTYPE_p_agx__Callback2T_unsigned_int_unsigned_int_t callbackInt8, SWIGTYPE_p_agx__Callback2T_unsigned_int_unsigned_int_t callbackUInt8, SWIGTYPE_p_agx__Callback2T_unsigned_int_unsigned_int_t callbackInt16, SWIGTYPE_p_agx__Callback2T_unsigned_int_unsigned_int_t callbackUInt16, SWIGTYPE_p_agx__Callback2T_unsigned_int_unsigned_int_t callbackInt32, SWIGTYPE_p_agx__Callback2T_unsigned_int_unsigned_int_t callbackUInt32, SWIGTYPE_p_agx__Callback2T_unsigned_int_unsigned_int_t callbackInt64, SWIGTYPE_p_agx__Callback2T_unsigned_int_unsigned_int_t callbackUInt64, SWIGTYPE_p_agx__Callback2T_unsigned_int_unsigned_int_t callbackBool) : this(agxDataSWIGPINVOKE.new_CallbackList(SWIGTYPE_p_agx__Callback2T_unsigned_int_unsigned_int_t.getCPtr(callbackReal32), SWIGTYPE_p_agx__Callback2T_unsigned_int_unsigned_int_t.getCPtr(callbackReal64), SWIGTYPE_p_agx__Callback2T_unsigned_int_unsigned_int_t.getCPtr(callbackInt8), SWIGTYPE_p_agx__Callback2T_unsigned_int_unsigned_int_t.getCPtr(callbackUInt8), SWIGTYPE_p_agx__Callback2T_unsigned_int_unsigned_int_t.getCPtr(callbackInt16), SWIGTYPE_p_agx__Callback2T_unsigned_int_unsigned_int_t.getCPtr(callbackUInt16), SWIGTYPE_p_agx__Callback2T_unsigned_int_unsigned_int_t.getCPtr(callbackInt32), SWIGTYPE_p_agx__Callback2T_unsigned_int_unsigned_int_t.getCPtr(callbackUInt32), SWIGTYPE_p_agx__Callback2T_unsigned_int_unsigned_int_t.getCPtr(callbackInt64), SWIGTYPE_p_agx__Callback2T_unsigned_int_unsigned_int_t.getCPtr(callbackUInt64), SWIGTYPE_p_agx__Callback2T_unsigned_int_unsigned_int_t.getCPtr(callbackBool)), true) {
      // Runs after the pointer is already wrapped, so if this throws, the new wrapper still owns
      // the native object and its finalizer will release it.
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards stride and padding unchanged; both are unsigned, so negative values cannot be
    /// passed. The other ten callX methods follow the same pattern for their own type.
    /// </summary>
    public void callReal32(uint stride, uint padding) {
      agxDataSWIGPINVOKE.CallbackList_callReal32(swigCPtr, stride, padding);
      // Native calls cannot throw into managed code directly; they record the exception, and this
      // check rethrows it after the call returns.
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void callReal64(uint stride, uint padding) {
      agxDataSWIGPINVOKE.CallbackList_callReal64(swigCPtr, stride, padding);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void callInt8(uint stride, uint padding) {
      agxDataSWIGPINVOKE.CallbackList_callInt8(swigCPtr, stride, padding);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void callUInt8(uint stride, uint padding) {
      agxDataSWIGPINVOKE.CallbackList_callUInt8(swigCPtr, stride, padding);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void callInt16(uint stride, uint padding) {
      agxDataSWIGPINVOKE.CallbackList_callInt16(swigCPtr, stride, padding);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void callUInt16(uint stride, uint padding) {
      agxDataSWIGPINVOKE.CallbackList_callUInt16(swigCPtr, stride, padding);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void callInt32(uint stride, uint padding) {
      agxDataSWIGPINVOKE.CallbackList_callInt32(swigCPtr, stride, padding);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void callUInt32(uint stride, uint padding) {
      agxDataSWIGPINVOKE.CallbackList_callUInt32(swigCPtr, stride, padding);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void callInt64(uint stride, uint padding) {
      agxDataSWIGPINVOKE.CallbackList_callInt64(swigCPtr, stride, padding);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void callUInt64(uint stride, uint padding) {
      agxDataSWIGPINVOKE.CallbackList_callUInt64(swigCPtr, stride, padding);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void callBool(uint stride, uint padding) {
      agxDataSWIGPINVOKE.CallbackList_callBool(swigCPtr, stride, padding);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the native answer only after the pending-exception check, so a recorded error wins
    /// over the returned value. The other ten hasX methods work the same way.
    /// </summary>
    public bool hasReal32() {
      bool ret = agxDataSWIGPINVOKE.CallbackList_hasReal32(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool hasReal64() {
      bool ret = agxDataSWIGPINVOKE.CallbackList_hasReal64(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool hasInt8() {
      bool ret = agxDataSWIGPINVOKE.CallbackList_hasInt8(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool hasUInt8() {
      bool ret = agxDataSWIGPINVOKE.CallbackList_hasUInt8(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool hasInt16() {
      bool ret = agxDataSWIGPINVOKE.CallbackList_hasInt16(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool hasUInt16() {
      bool ret = agxDataSWIGPINVOKE.CallbackList_hasUInt16(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool hasInt32() {
      bool ret = agxDataSWIGPINVOKE.CallbackList_hasInt32(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool hasUInt32() {
      bool ret = agxDataSWIGPINVOKE.CallbackList_hasUInt32(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool hasInt64() {
      bool ret = agxDataSWIGPINVOKE.CallbackList_hasInt64(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool hasUInt64() {
      bool ret = agxDataSWIGPINVOKE.CallbackList_hasUInt64(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool hasBool() {
      bool ret = agxDataSWIGPINVOKE.CallbackList_hasBool(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
