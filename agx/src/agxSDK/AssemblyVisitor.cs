/*
 * Wraps a native AssemblyVisitor object behind a HandleRef so managed code can create one, query
 * succeed() and release it. Identity is the native address: Equals, == and GetHashCode all compare
 * swigCPtr.Handle, so two wrappers over the same native object are equal. Disposal, reached from
 * Dispose() or the finalizer, runs under a lock and gives up ownership once by clearing
 * swigCMemOwn. It then zeroes the handle, so a repeated call finds nothing to release.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {
      public class AssemblyVisitor : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// cMemoryOwn decides whether Dispose frees the native object; pass false for a pointer whose
    /// lifetime is managed elsewhere.
    /// </summary>
    public AssemblyVisitor(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(AssemblyVisitor obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    public override bool Equals(object rhs) {
      AssemblyVisitor obj = rhs as AssemblyVisitor;
      if (((object)obj != null)) {
        return (swigCPtr.Handle == obj.swigCPtr.Handle);
      }
      return base.Equals(rhs);
    }

    public static bool operator ==(AssemblyVisitor o1, AssemblyVisitor o2) {
      if ((object)o1 == null) return (object)o2 == null;
      return o1.Equals(o2);
    }

    public static bool operator !=(AssemblyVisitor o1, AssemblyVisitor o2) {
      return !(o1 == o2);
    }

    ~AssemblyVisitor() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Referenced classes drop ownership through unreference(); other classes free the native
    /// object with delete_AssemblyVisitor. Either path runs only while the wrapper owns a non-zero
    /// handle.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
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
            agxSDKSWIGPINVOKE.delete_AssemblyVisitor(swigCPtr);
          }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
public bool succeed() {
      bool ret = agxSDKSWIGPINVOKE.AssemblyVisitor_succeed(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes ownership of the new native object and rethrows any exception the native side left
    /// pending.
    /// </summary>
    public AssemblyVisitor() : this(agxSDKSWIGPINVOKE.new_AssemblyVisitor(), true) {
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
