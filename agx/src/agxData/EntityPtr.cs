/*
 * Wraps a native entity pointer so C# code can create, compare, copy, swap and destroy entities.
 * Every method passes swigCPtr to a matching agxDataSWIGPINVOKE entry point, then rethrows any
 * exception the native call left pending. swigCMemOwn tracks whether this wrapper must release the
 * native object. The constructors and copy() take ownership, while Assign() returns a wrapper that
 * does not. Dispose releases the native side at most once, through unreference() or
 * delete_EntityPtr depending on isReferencedClass(). Equality and hashing use the native address,
 * so separate wrappers around one pointer compare equal.
 */
namespace agxData
{
    using System;
    using System.Runtime.InteropServices;
    using agx;

    public class EntityPtr : CSBase, IDisposable {
      /// <summary>
      /// Holds the native address paired with this wrapper, so the wrapper stays reachable while a
      /// native call uses it; Dispose resets it to a zero handle.
      /// </summary>
      private HandleRef swigCPtr;
      /// <summary>
      /// True only when this wrapper must release the native object; Dispose clears it before
      /// releasing so a later call does nothing.
      /// </summary>
      protected bool swigCMemOwn;

      /// <summary>
      /// Stores the given address as is; cMemoryOwn alone decides whether Dispose will release it.
      /// </summary>
      public EntityPtr(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      /// <summary>
      /// A null wrapper maps to a zero handle, so native calls get a null pointer instead of a
      /// NullReferenceException being thrown here.
      /// </summary>
      public static HandleRef getCPtr(EntityPtr obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Swaps in a new address without touching swigCMemOwn and without releasing the object
      /// previously held.
      /// </summary>
      protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      /// <summary>
      /// Hashes the native address, matching Equals: wrappers built from the same IntPtr give equal
      /// hashes.
      /// </summary>
      public override int GetHashCode() {
        return swigCPtr.Handle.GetHashCode();
      }

      /// <summary>
      /// Two distinct wrappers both built from address 0x1000 are equal here; anything that is not
      /// an EntityPtr falls back to base.Equals.
      /// </summary>
      public override bool Equals(object rhs) {
        EntityPtr tmp = rhs as EntityPtr;
        if (tmp != null)
          return this.swigCPtr.Handle == tmp.swigCPtr.Handle;
        else
          return base.Equals(rhs);
      }

      public static bool operator ==(EntityPtr o1, EntityPtr o2)
      {
        if (object.ReferenceEquals(o1, null)) // Because Object.operator== will otherwise compare references
          return object.ReferenceEquals(o2, null);
      
        return o1.Equals(o2);
      }

      public static bool operator !=(EntityPtr o1, EntityPtr o2)
      {
        // Defined through == so null handling stays identical for both operators.
        return !(o1 == o2);
      }

      ~EntityPtr() {
        // Runs the same release path as Dispose(); the disposing flag is not consulted below.
        Dispose(false);
      }

      public void Dispose() {
        Dispose(true);
        // The native side is already released, so the finalizer is skipped.
        GC.SuppressFinalize(this);
      }

      protected virtual void Dispose(bool disposing) {
        // Serializes an explicit Dispose against the finalizer so the ownership check and release
        // happen as one step.
        lock(this) {
          if (isReferencedClass()) {
            // A zero handle or a non-owning wrapper releases nothing.
            if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              try {
                unreference(); // User-created EntityPtr must not release the underlying while other EntityPtr's references it.
              } // The cpp smartpointer will in any case correctly release it when its refcount reaches zero.
              catch (global::System.AccessViolationException) { // Accessing call to unreference() produced AV when destruction order of C# and C++
                                                                // singletons is reversed and called at the end of static agxData C++ library.
                // Meaning that the agxData may already have released all the refcounted objects,
                // even if we still reference them on the C# side
              }
            }
          } else {
            if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              // Non-referenced objects are deleted outright instead of being unreferenced.
              agxDataSWIGPINVOKE.delete_EntityPtr(swigCPtr);
            }
          }
          // Runs in every case, so any method called after Dispose passes a null pointer to native
          // code.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }

    /// <summary>
    /// The new native object is owned by this wrapper and freed by Dispose.
    /// </summary>
    public EntityPtr() : this(agxDataSWIGPINVOKE.new_EntityPtr__SWIG_0(), true) {
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A null other is passed on as a zero handle; the result is owned.
    /// </summary>
    public EntityPtr(EntityPtr other) : this(agxDataSWIGPINVOKE.new_EntityPtr__SWIG_1(EntityPtr.getCPtr(other)), true) {
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public EntityPtr(EntityInstance instance) : this(agxDataSWIGPINVOKE.new_EntityPtr__SWIG_2(EntityInstance.getCPtr(instance)), true) {
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public EntityPtr Assign(EntityPtr other) {
      // The returned wrapper is built with ownership false, so disposing it never releases
      // anything.
      EntityPtr ret = new EntityPtr(agxDataSWIGPINVOKE.EntityPtr_Assign__SWIG_0(swigCPtr, EntityPtr.getCPtr(other)), false);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public EntityInstance instance() {
      // The returned EntityInstance is built as owning its native object.
      EntityInstance ret = new EntityInstance(agxDataSWIGPINVOKE.EntityPtr_instance__SWIG_0(swigCPtr), true);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint getId() {
      uint ret = agxDataSWIGPINVOKE.EntityPtr_getId(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void invalidate() {
      agxDataSWIGPINVOKE.EntityPtr_invalidate(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public uint calculateIndex() {
      uint ret = agxDataSWIGPINVOKE.EntityPtr_calculateIndex(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isValid() {
      bool ret = agxDataSWIGPINVOKE.EntityPtr_isValid(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void verifyIndex() {
      agxDataSWIGPINVOKE.EntityPtr_verifyIndex(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void destroy() {
      agxDataSWIGPINVOKE.EntityPtr_destroy(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public EntityPtr copy() {
      // Unlike Assign, the returned wrapper owns its native object.
      EntityPtr ret = new EntityPtr(agxDataSWIGPINVOKE.EntityPtr_copy(swigCPtr), true);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void copyAttributes(EntityPtr source) {
      agxDataSWIGPINVOKE.EntityPtr_copyAttributes(swigCPtr, EntityPtr.getCPtr(source));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void swapId(EntityPtr other) {
      agxDataSWIGPINVOKE.EntityPtr_swapId(swigCPtr, EntityPtr.getCPtr(other));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void swapIndex(EntityPtr other) {
      agxDataSWIGPINVOKE.EntityPtr_swapIndex(swigCPtr, EntityPtr.getCPtr(other));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public uint hash() {
      uint ret = agxDataSWIGPINVOKE.EntityPtr_hash(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Not() {
      bool ret = agxDataSWIGPINVOKE.EntityPtr_Not(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The ordering and equality methods below are decided by native code, not by the address
    /// comparison that Equals and == use.
    /// </summary>
    public bool LessThan(EntityPtr rhs) {
      bool ret = agxDataSWIGPINVOKE.EntityPtr_LessThan(swigCPtr, EntityPtr.getCPtr(rhs));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool GreaterThan(EntityPtr rhs) {
      bool ret = agxDataSWIGPINVOKE.EntityPtr_GreaterThan(swigCPtr, EntityPtr.getCPtr(rhs));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool EqualWith(EntityPtr rhs) {
      bool ret = agxDataSWIGPINVOKE.EntityPtr_EqualWith(swigCPtr, EntityPtr.getCPtr(rhs));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool NotEqualWith(EntityPtr rhs) {
      bool ret = agxDataSWIGPINVOKE.EntityPtr_NotEqualWith(swigCPtr, EntityPtr.getCPtr(rhs));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void print() {
      agxDataSWIGPINVOKE.EntityPtr_print(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static and stateless, it works on caller-supplied raw buffers; numElements is passed through
    /// unchanged.
    /// </summary>
    public static void TransformToAscii(IntPtr targetBuffer, IntPtr sourceBuffer, uint numElements) {
      agxDataSWIGPINVOKE.EntityPtr_TransformToAscii(targetBuffer, sourceBuffer, numElements);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }
}
