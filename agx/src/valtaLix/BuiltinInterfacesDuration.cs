/*
 * Wraps a native duration record made of a signed whole-second count and an unsigned nanosecond
 * count. Both properties read or write the native fields directly on each access, with nothing
 * cached on the managed side. Each call rethrows any native error after it returns. Ownership,
 * equality by native address and one-time release on Dispose or finalization work as in
 * AnyMessageParser.
 */
namespace valtaLix {

  using System;
  using System.Runtime.InteropServices;

  public class BuiltinInterfacesDuration : agx.CSBase, IDisposable {
    /// <summary>
    /// Native address of the record; HandleRef keeps this wrapper alive during each P/Invoke call.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Set only when this wrapper must free the record; it is cleared before the release, so the
    /// release happens once.
    /// </summary>
    protected bool swigCMemOwn;

    public BuiltinInterfacesDuration(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(BuiltinInterfacesDuration obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    /// <summary>
    /// Two wrappers over the same native record are equal.
    /// </summary>
    public override bool Equals(object rhs) {
      BuiltinInterfacesDuration rhsTyped = rhs as BuiltinInterfacesDuration;
      return (rhsTyped == null) ? base.Equals(rhs) : swigCPtr.Handle == rhsTyped.swigCPtr.Handle;
    }

    public static bool operator==(BuiltinInterfacesDuration o1, BuiltinInterfacesDuration o2) {
      if (object.ReferenceEquals(o1, null)) {
        return object.ReferenceEquals(o2, null);
      }
      return o1.Equals(o2);
    }

    public static bool operator!=(BuiltinInterfacesDuration o1, BuiltinInterfacesDuration o2) {
      return !(o1 == o2);
    }

  ~BuiltinInterfacesDuration() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
      lock(this) {
        // Referenced classes drop a reference; all others are deleted outright.
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            }
            catch(AccessViolationException)
            {
            }
          }
        } else {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            valtaLixSWIGPINVOKE.delete_BuiltinInterfacesDuration(swigCPtr);
          }
        }
        // The zero handle left afterwards makes further Dispose calls no-ops.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Signed, so a negative seconds value passes through to the native field unchanged.
    /// </summary>
    public int sec { 
      set {
        valtaLixSWIGPINVOKE.BuiltinInterfacesDuration_sec_set(swigCPtr, value);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = valtaLixSWIGPINVOKE.BuiltinInterfacesDuration_sec_get(swigCPtr);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The setter forwards the value as given; no range check on the nanosecond count happens here.
    /// </summary>
    public uint nanosec { 
      set {
        valtaLixSWIGPINVOKE.BuiltinInterfacesDuration_nanosec_set(swigCPtr, value);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = valtaLixSWIGPINVOKE.BuiltinInterfacesDuration_nanosec_get(swigCPtr);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native record and owns it.
    /// </summary>
    public BuiltinInterfacesDuration() : this(valtaLixSWIGPINVOKE.new_BuiltinInterfacesDuration(), true) {
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
