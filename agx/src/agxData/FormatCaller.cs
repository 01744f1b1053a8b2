namespace agxData
{
    using System;
    using System.Runtime.InteropServices;
    using agx;

    /// <summary>
    /// Managed handle over a native format caller; ownership and equality follow the same pattern
    /// as Format.
    /// </summary>
    public class FormatCaller : CSBase, IDisposable {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;

      /// <summary>
      /// A non-owning wrapper never deletes the native caller.
      /// </summary>
      public FormatCaller(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      public static HandleRef getCPtr(FormatCaller obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      public override int GetHashCode() {
        return swigCPtr.Handle.GetHashCode();
      }

      public override bool Equals(object rhs) {
        // Equality and hashing both go by the native address.
        FormatCaller tmp = rhs as FormatCaller;
        if (tmp != null)
          return this.swigCPtr.Handle == tmp.swigCPtr.Handle;
        else
          return base.Equals(rhs);
      }

      public static bool operator ==(FormatCaller o1, FormatCaller o2)
      {
        if (object.ReferenceEquals(o1, null)) // Because Object.operator== will otherwise compare references
          return object.ReferenceEquals(o2, null);
      
        return o1.Equals(o2);
      }

      public static bool operator !=(FormatCaller o1, FormatCaller o2)
      {
        return !(o1 == o2);
      }

      ~FormatCaller() {
        Dispose(false);
      }

      public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
      }

      protected virtual void Dispose(bool disposing) {
        // The lock prevents finalizer and Dispose from racing, and clearing the owner flag first
        // stops a double delete.
        lock(this) {
          if (isReferencedClass()) {
            if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              try {
                unreference(); // User-created FormatCaller must not release the underlying while other FormatCaller's references it.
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
              agxDataSWIGPINVOKE.delete_FormatCaller(swigCPtr);
            }
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }

    public virtual bool call(CallbackList callbackList) {
      // A null callbackList is sent as a zero pointer; what that means is decided by the native
      // side.
      bool ret = agxDataSWIGPINVOKE.FormatCaller_call(swigCPtr, CallbackList.getCPtr(callbackList));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
