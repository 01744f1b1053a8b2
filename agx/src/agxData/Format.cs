/*
 * Wraps a native data format that describes one element type: its names, its size and the
 * operations that construct, copy, move, permute, swap, byte-swap and destroy elements in raw
 * memory. Each method forwards swigCPtr and any raw IntPtr buffers to agxDataSWIGPINVOKE, then
 * rethrows a pending native exception. Getters that return other objects (Type, Value, the
 * transformer table) wrap them without ownership, and a zero pointer becomes null for Type and
 * Value. Disposing releases through unreference() for referenced classes. For other owned
 * instances, Dispose throws, because the native destructor is not public.
 */
namespace agxData
{
    using System;
    using System.Runtime.InteropServices;
    using agx;

    public class Format : CSBase, IDisposable {
      /// <summary>
      /// Native address paired with this wrapper; reset to a zero handle only when Dispose runs to
      /// its end.
      /// </summary>
      private HandleRef swigCPtr;
      /// <summary>
      /// True when this wrapper is responsible for the native object; cleared before any release
      /// attempt.
      /// </summary>
      protected bool swigCMemOwn;

      /// <summary>
      /// Keeps the address as given; cMemoryOwn only decides which Dispose branch can act.
      /// </summary>
      public Format(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      /// <summary>
      /// Null maps to a zero handle so native calls receive a null pointer.
      /// </summary>
      public static HandleRef getCPtr(Format obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Replaces the address only; the old object is not released and ownership is unchanged.
      /// </summary>
      protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      /// <summary>
      /// Uses the native address, so the hash agrees with Equals for wrappers of the same pointer.
      /// </summary>
      public override int GetHashCode() {
        return swigCPtr.Handle.GetHashCode();
      }

      /// <summary>
      /// Equal when both wrap the same native address, even if the wrappers are different objects.
      /// </summary>
      public override bool Equals(object rhs) {
        Format tmp = rhs as Format;
        if (tmp != null)
          return this.swigCPtr.Handle == tmp.swigCPtr.Handle;
        else
          return base.Equals(rhs);
      }

      public static bool operator ==(Format o1, Format o2)
      {
        if (object.ReferenceEquals(o1, null)) // Because Object.operator== will otherwise compare references
          return object.ReferenceEquals(o2, null);
      
        return o1.Equals(o2);
      }

      public static bool operator !=(Format o1, Format o2)
      {
        // Built on == so both operators treat null the same way.
        return !(o1 == o2);
      }

      ~Format() {
        // The finalizer follows the same path, including the throwing branch below.
        Dispose(false);
      }

      public void Dispose() {
        Dispose(true);
        // Skips finalization once the explicit release has run.
        GC.SuppressFinalize(this);
      }

      protected virtual void Dispose(bool disposing) {
        // Keeps the finalizer and an explicit Dispose from racing on the ownership flag.
        lock(this) {
          if (isReferencedClass()) {
            if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              try {
                unreference(); // User-created Format must not release the underlying while other Format's references it.
              } // The cpp smartpointer will in any case correctly release it when its refcount reaches zero.
              catch (global::System.AccessViolationException) { // Accessing call to unreference() produced AV when destruction order of C# and C++
                                                                // singletons is reversed and called at the end of static agxData C++ library.
                // Meaning that the agxData may already have released all the refcounted objects,
                // even if we still reference them on the C# side
              }
            }
          } else {
            // An owned, non-referenced Format cannot be deleted from C#, so the owning case ends
            // in an exception.
            if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              // The ownership flag is already false, so a repeat call does not throw again; the
              // throw skips the handle reset, so swigCPtr keeps its address.
              throw new MethodAccessException("C++ destructor does not have public access");
            }
          }
          // Reached by the referenced branch and by non-owning wrappers, which then hold a zero
          // handle.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }

    /// <summary>
    /// Both names are passed as UTF-8 bytes, and the two function wrappers as raw handles; a null
    /// wrapper becomes a zero pointer. The new native object is owned.
    /// </summary>
    public Format(string formatName, string implementationName, uint size, SWIGTYPE_p_f_p_void_p_q_const__void_size_t__void byteSwapFunction, SWIGTYPE_p_f_p_void_p_q_const__void_size_t__void copyFunction) : this(agxDataSWIGPINVOKE.new_Format(agx.agxSWIG.StringToUtf8Bytes(formatName), agx.agxSWIG.StringToUtf8Bytes(implementationName), size, SWIGTYPE_p_f_p_void_p_q_const__void_size_t__void.getCPtr(byteSwapFunction), SWIGTYPE_p_f_p_void_p_q_const__void_size_t__void.getCPtr(copyFunction)), true) {
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public Type getType() {
      // A zero result becomes null; otherwise the Type wrapper does not own the native object, so
      // disposing it releases nothing.
      IntPtr cPtr = agxDataSWIGPINVOKE.Format_getType__SWIG_0(swigCPtr);
      Type ret = (cPtr == IntPtr.Zero) ? null : new Type(cPtr, false);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string fullName() {
      // The native string comes back as UTF-8 bytes and is decoded here.
      string ret = agx.agxSWIG.Utf8BytesToString(agxDataSWIGPINVOKE.Format_fullName(swigCPtr));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string getImplementationName() {
      string ret = agx.agxSWIG.Utf8BytesToString(agxDataSWIGPINVOKE.Format_getImplementationName(swigCPtr));
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint getSize() {
      // Returns the size value held natively, which the constructor takes as its size argument.
      uint ret = agxDataSWIGPINVOKE.Format_getSize(swigCPtr);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Value getDefaultValue() {
      // Like getType: null for a zero pointer, otherwise a non-owning Value wrapper.
      IntPtr cPtr = agxDataSWIGPINVOKE.Format_getDefaultValue__SWIG_0(swigCPtr);
      Value ret = (cPtr == IntPtr.Zero) ? null : new Value(cPtr, false);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void swapByteOrder(IntPtr target, IntPtr source, uint numElements) {
      // Target and source are raw addresses supplied by the caller; this wrapper does no bounds
      // checking.
      agxDataSWIGPINVOKE.Format_swapByteOrder(swigCPtr, target, source, numElements);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The element operations below are virtual, yet the base versions only forward raw addresses
    /// to native code and check nothing.
    /// </summary>
    public virtual void initializeElement(IntPtr element, IntPtr value) {
      agxDataSWIGPINVOKE.Format_initializeElement(swigCPtr, element, value);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Fills numElements elements starting at buffer from the single value at value.
    /// </summary>
    public virtual void initializeElements(IntPtr buffer, IntPtr value, uint numElements) {
      agxDataSWIGPINVOKE.Format_initializeElements(swigCPtr, buffer, value, numElements);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void constructElement(IntPtr element) {
      agxDataSWIGPINVOKE.Format_constructElement(swigCPtr, element);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void constructElements(IntPtr buffer, uint numElements) {
      agxDataSWIGPINVOKE.Format_constructElements(swigCPtr, buffer, numElements);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void destroyElement(IntPtr element) {
      agxDataSWIGPINVOKE.Format_destroyElement(swigCPtr, element);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void destroyElements(IntPtr buffer, uint numElements) {
      agxDataSWIGPINVOKE.Format_destroyElements(swigCPtr, buffer, numElements);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The single-element and multi-element copy, move and destroy variants differ only in the
    /// count passed through.
    /// </summary>
    public virtual void copyElement(IntPtr target, IntPtr source) {
      agxDataSWIGPINVOKE.Format_copyElement(swigCPtr, target, source);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void copyElements(IntPtr buffer, IntPtr source, uint numElements) {
      agxDataSWIGPINVOKE.Format_copyElements(swigCPtr, buffer, source, numElements);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void moveElement(IntPtr target, IntPtr source) {
      agxDataSWIGPINVOKE.Format_moveElement(swigCPtr, target, source);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void moveElements(IntPtr target, IntPtr source, uint numElements) {
      agxDataSWIGPINVOKE.Format_moveElements(swigCPtr, target, source, numElements);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void permuteElements(IntPtr target, IntPtr source, ref uint permutation, uint numElements) {
      // permutation is passed by reference, so native code receives the address of the caller's
      // variable.
      agxDataSWIGPINVOKE.Format_permuteElements(swigCPtr, target, source, ref permutation, numElements);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void swapElements(IntPtr element1, IntPtr element2) {
      agxDataSWIGPINVOKE.Format_swapElements(swigCPtr, element1, element2);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SWIGTYPE_p_agx__HashTableT_agxData__Format_p_void_fpFfvoid_p_void_const_p_size_tF_t getTransformers() {
      // The returned table wrapper is non-owning, so disposing it leaves this format's
      // transformers intact.
      SWIGTYPE_p_agx__HashTableT_agxData__Format_p_void_fpFfvoid_p_void_const_p_size_tF_t ret = new SWIGTYPE_p_agx__HashTableT_agxData__Format_p_void_fpFfvoid_p_void_const_p_size_tF_t(agxDataSWIGPINVOKE.Format_getTransformers(swigCPtr), false);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
