/*
 * Wraps a native allocator bound to a Buffer so managed code can create it, point it at a buffer
 * or container, update and commit it, and allocate or free raw bytes through it. Unlike Buffer, it
 * derives from agx.CSBase and tracks ownership in its own field. It implements IDisposable with a
 * finalizer, so release happens either on Dispose or on collection. Equality and hashing use the
 * native handle, so two wrappers of one native object compare equal.
 */
using System;
using System.Runtime.InteropServices;

namespace agxData {

  public class BufferProxyAllocator : agx.CSBase, IDisposable {
    internal new HandleRef swigCPtr;
    /// <summary>
    /// True only for wrappers made by the public constructors below; Assign results pass false.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Passes false to the base constructor.
    /// </summary>
    public BufferProxyAllocator(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(BufferProxyAllocator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    public override bool Equals(object rhs) {
      if (rhs is  BufferProxyAllocator)
        return this.swigCPtr.Handle == (rhs as  BufferProxyAllocator).swigCPtr.Handle;
      else
        return base.Equals(rhs);
    }

    public static bool operator==(BufferProxyAllocator o1, BufferProxyAllocator o2) {
      // The object casts test null by reference, so this operator does not call itself.
      if ((object)o1 == null)
        return ((object)o2 == null);
      return o1.Equals(o2);
    }

    public static bool operator!=(BufferProxyAllocator o1, BufferProxyAllocator o2) {
      return !(o1 == o2);
    }

    /// <summary>
    /// Passes false, as no managed dispose call is under way here.
    /// </summary>
    ~BufferProxyAllocator() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // Suppresses the finalizer so the native object is not released a second time.
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // In this path the method returns right after unreference, so swigCPtr keeps its old
        // handle.
        if (isReferencedClass()) {
          if (swigCMemOwn) {
            if (swigCPtr.Handle != IntPtr.Zero) {
              swigCMemOwn = false;
              try {
                unreference();
                return;
              } catch (System.AccessViolationException ) {
                return;
              }
            }
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            // Non-referenced owned objects are deleted directly, unlike in Buffer.Dispose.
            agxDataSWIGPINVOKE.delete_BufferProxyAllocator(swigCPtr);
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Both public constructors take ownership, so Dispose releases the native allocator.
    /// </summary>
    public BufferProxyAllocator(Buffer buffer) : this(agxDataSWIGPINVOKE.new_BufferProxyAllocator__SWIG_0(Buffer.getCPtr(buffer)), true) {
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public BufferProxyAllocator() : this(agxDataSWIGPINVOKE.new_BufferProxyAllocator__SWIG_1(), true) {
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setBuffer(Buffer buffer) {
      agxDataSWIGPINVOKE.BufferProxyAllocator_setBuffer(swigCPtr, Buffer.getCPtr(buffer));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void update() {
      agxDataSWIGPINVOKE.BufferProxyAllocator_update(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void commit() {
      agxDataSWIGPINVOKE.BufferProxyAllocator_commit(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setContainer(agx.Container container) {
      agxDataSWIGPINVOKE.BufferProxyAllocator_setContainer(swigCPtr, agx.Container.getCPtr(container));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a raw pointer without a pending-exception check.
    /// </summary>
    public IntPtr allocateBytes(uint numBytes) {
      IntPtr ret = agxDataSWIGPINVOKE.BufferProxyAllocator_allocateBytes(swigCPtr, numBytes);
      return ret;
    }

    public void deallocateBytes(IntPtr buffer, uint numBytes) {
      agxDataSWIGPINVOKE.BufferProxyAllocator_deallocateBytes(swigCPtr, buffer, numBytes);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wraps the pointer returned by native assignment with ownership false, so disposing the
    /// result releases nothing.
    /// </summary>
    public BufferProxyAllocator Assign(BufferProxyAllocator other) {
      BufferProxyAllocator ret = new BufferProxyAllocator(agxDataSWIGPINVOKE.BufferProxyAllocator_Assign(swigCPtr, BufferProxyAllocator.getCPtr(other)), false);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
