/*
 * Wraps a native clock message that holds one time value, exposed through the clock property. The
 * parameterless constructor creates and owns the native message, and other code takes it by
 * pointer. The clock getter returns a non-owning wrapper around what native code returns, so that
 * wrapper never frees it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace valtaLix {

public class RosgraphMsgsClock : agx.CSBase, IDisposable {
  global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public RosgraphMsgsClock(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(RosgraphMsgsClock obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The hash uses the same native address as Equals, which keeps the two consistent.
  /// </summary>
  public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
      RosgraphMsgsClock casted_rhs = rhs as RosgraphMsgsClock;
      if (casted_rhs != null)
          return swigCPtr.Handle == casted_rhs.swigCPtr.Handle;
      return base.Equals(rhs);
  }

  public static bool operator==(RosgraphMsgsClock o1, RosgraphMsgsClock o2) {
      if ((object)o1 == null) {
          return ((object)o2 == null);
      } else {
          return o1.Equals(o2);
      }
  }

  public static bool operator!=(RosgraphMsgsClock o1, RosgraphMsgsClock o2) {
      return !(o1 == o2);
  }

  ~RosgraphMsgsClock() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // isReferencedClass, inherited from agx.CSBase, chooses between unreferencing and deleting
      // the native message.
      if (isReferencedClass() == true) {
            if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
                swigCMemOwn = false;
                try {
                 // Exception here indicates that we already unreferenced
                 // so we do not need to call unreference
                 unreference();
                }
                catch(AccessViolationException) { }
            }
        } else
        {
            if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
                swigCMemOwn = false;
                valtaLixSWIGPINVOKE.delete_RosgraphMsgsClock(swigCPtr);
            }
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  public BuiltinInterfacesTime clock {
    set {
      // The value's native pointer is handed over, and a null value reaches native code as a null
      // pointer.
      valtaLixSWIGPINVOKE.RosgraphMsgsClock_clock_set(swigCPtr, BuiltinInterfacesTime.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.RosgraphMsgsClock_clock_get(swigCPtr);
      // A zero pointer gives null. Otherwise the wrapper is built with cMemoryOwn false, so
      // disposing it never releases the native time value.
      BuiltinInterfacesTime ret = (cPtr == global::System.IntPtr.Zero) ? null : new BuiltinInterfacesTime(cPtr, false);
      // The check comes after the wrapper is made, so on a native error that wrapper is dropped
      // and the exception is thrown instead.
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates the native message and owns it, so Dispose or the finalizer releases it.
  /// </summary>
  public RosgraphMsgsClock() : this(valtaLixSWIGPINVOKE.new_RosgraphMsgsClock(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
