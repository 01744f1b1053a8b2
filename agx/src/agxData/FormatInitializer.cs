namespace agxData
{
    using System;
    using System.Runtime.InteropServices;
    using agx;

    /// <summary>
    /// Managed handle over a native format initializer; the static methods act on all registered
    /// formats together.
    /// </summary>
    public class FormatInitializer : CSBase, IDisposable {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;

      /// <summary>
      /// When not owning, disposing this wrapper neither deletes nor unreferences the native
      /// initializer.
      /// </summary>
      public FormatInitializer(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      public static HandleRef getCPtr(FormatInitializer obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      public override int GetHashCode() {
        return swigCPtr.Handle.GetHashCode();
      }

      public override bool Equals(object rhs) {
        FormatInitializer tmp = rhs as FormatInitializer;
        if (tmp != null)
          return this.swigCPtr.Handle == tmp.swigCPtr.Handle;
        else
          return base.Equals(rhs);
      }

      public static bool operator ==(FormatInitializer o1, FormatInitializer o2)
      {
        if (object.ReferenceEquals(o1, null)) // Because Object.operator== will otherwise compare references
          return object.ReferenceEquals(o2, null);
      
        return o1.Equals(o2);
      }

      public static bool operator !=(FormatInitializer o1, FormatInitializer o2)
      {
        return !(o1 == o2);
      }

      ~FormatInitializer() {
        Dispose(false);
      }

      public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
      }

      protected virtual void Dispose(bool disposing) {
        // Ownership is cleared inside the lock before the release, so the native initializer is
        // released at most once.
        lock(this) {
          if (isReferencedClass()) {
            if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              try {
                unreference(); // User-created FormatInitializer must not release the underlying while other FormatInitializer's references it.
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
              agxDataSWIGPINVOKE.delete_FormatInitializer(swigCPtr);
            }
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }

    /// <summary>
    /// Here name is passed as a plain string, unlike the UTF-8 conversion used by Format.
    /// </summary>
    public FormatInitializer(string name, SWIGTYPE_p_f___void constructor) : this(agxDataSWIGPINVOKE.new_FormatInitializer(name, SWIGTYPE_p_f___void.getCPtr(constructor)), true) {
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public static void createFormats() {
      // Native errors raised during creation come back as pending exceptions and are rethrown on
      // the next line.
      agxDataSWIGPINVOKE.FormatInitializer_createFormats();
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public static void removeFormats() {
      // Formats obtained earlier may refer to released native objects after this call.
      agxDataSWIGPINVOKE.FormatInitializer_removeFormats();
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void init() {
      agxDataSWIGPINVOKE.FormatInitializer_init(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public string getName() {
      string ret = agxDataSWIGPINVOKE.FormatInitializer_getName(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
