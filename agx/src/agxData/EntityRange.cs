namespace agxData
{
    using System;
    using System.Runtime.InteropServices;
    using agx;

    /// <summary>
    /// Managed handle over a native entity range, with the same ownership and equality rules as
    /// EntityPtr.
    /// </summary>
    public class EntityRange : CSBase, IDisposable {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;

      /// <summary>
      /// When cMemoryOwn is false, disposing this wrapper leaves the native range untouched.
      /// </summary>
      public EntityRange(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      public static HandleRef getCPtr(EntityRange obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      public override int GetHashCode() {
        return swigCPtr.Handle.GetHashCode();
      }

      public override bool Equals(object rhs) {
        // Equality compares native addresses, so separate wrappers of one range are equal.
        EntityRange tmp = rhs as EntityRange;
        if (tmp != null)
          return this.swigCPtr.Handle == tmp.swigCPtr.Handle;
        else
          return base.Equals(rhs);
      }

      public static bool operator ==(EntityRange o1, EntityRange o2)
      {
        if (object.ReferenceEquals(o1, null)) // Because Object.operator== will otherwise compare references
          return object.ReferenceEquals(o2, null);
      
        return o1.Equals(o2);
      }

      public static bool operator !=(EntityRange o1, EntityRange o2)
      {
        return !(o1 == o2);
      }

      ~EntityRange() {
        Dispose(false);
      }

      public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
      }

      protected virtual void Dispose(bool disposing) {
        // The lock serialises finalizer and explicit Dispose, and clearing swigCMemOwn first makes
        // any repeated release a no-op.
        lock(this) {
          if (isReferencedClass()) {
            if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              try {
                unreference(); // User-created EntityRange must not release the underlying while other EntityRange's references it.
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
              agxDataSWIGPINVOKE.delete_EntityRange(swigCPtr);
            }
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }

    public EntityRange() : this(agxDataSWIGPINVOKE.new_EntityRange(), true) {
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public EntityPtr at(uint index) {
      // Each call returns a new owning EntityPtr; calling it twice with one index gives two
      // wrappers that compare equal through ==.
      EntityPtr ret = new EntityPtr(agxDataSWIGPINVOKE.EntityRange_at(swigCPtr, index), true);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
