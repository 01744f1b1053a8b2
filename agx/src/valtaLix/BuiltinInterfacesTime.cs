/*
 * Wraps a native time record made of a signed seconds field and an unsigned nanoseconds field,
 * each exposed as a property whose getter and setter go straight to native memory. Every access is
 * a separate P/Invoke call followed by a pending-exception check. Two reads can therefore see
 * different values if native code changes the record between them. The wrapper frees the record at
 * most once, and only when it owns it.
 */
namespace valtaLix {

  using System;
  using System.Runtime.InteropServices;

  public class BuiltinInterfacesTime : agx.CSBase, IDisposable {
    /// <summary>
    /// HandleRef ties the native address to this wrapper, so the collector keeps the wrapper alive
    /// through each native call.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Ownership flag; when it is false, disposal leaves the native record intact.
    /// </summary>
    protected bool swigCMemOwn;

    public BuiltinInterfacesTime(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle for native calls.
    /// </summary>
    public static HandleRef getCPtr(BuiltinInterfacesTime obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    /// <summary>
    /// Compares native addresses, so distinct wrappers over one record are equal.
    /// </summary>
    public override bool Equals(object rhs) {
      BuiltinInterfacesTime rhsTyped = rhs as BuiltinInterfacesTime;
      return (rhsTyped == null) ? base.Equals(rhs) : swigCPtr.Handle == rhsTyped.swigCPtr.Handle;
    }

    public static bool operator==(BuiltinInterfacesTime o1, BuiltinInterfacesTime o2) {
      if (object.ReferenceEquals(o1, null)) {
        return object.ReferenceEquals(o2, null);
      }
      return o1.Equals(o2);
    }

    public static bool operator!=(BuiltinInterfacesTime o1, BuiltinInterfacesTime o2) {
      return !(o1 == o2);
    }

  ~BuiltinInterfacesTime() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
      lock(this) {
        // Referenced classes are released by unreference; the rest by a direct delete.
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
            valtaLixSWIGPINVOKE.delete_BuiltinInterfacesTime(swigCPtr);
          }
        }
        // The cleared handle turns later Dispose calls into no-ops.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    public int sec { 
      set {
        valtaLixSWIGPINVOKE.BuiltinInterfacesTime_sec_set(swigCPtr, value);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = valtaLixSWIGPINVOKE.BuiltinInterfacesTime_sec_get(swigCPtr);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// There is no managed-side range check; any uint value is written to the native field.
    /// </summary>
    public uint nanosec { 
      set {
        valtaLixSWIGPINVOKE.BuiltinInterfacesTime_nanosec_set(swigCPtr, value);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = valtaLixSWIGPINVOKE.BuiltinInterfacesTime_nanosec_get(swigCPtr);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Creates and owns a new native record; a failure in the native constructor is rethrown here.
    /// </summary>
    public BuiltinInterfacesTime() : this(valtaLixSWIGPINVOKE.new_BuiltinInterfacesTime(), true) {
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
