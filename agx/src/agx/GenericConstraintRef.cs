/*
 * Wraps a native reference-counted handle to a generic constraint, exposed through the
 * SWIGTYPE_p_agx__GenericConstraint pointer type. It uses the same ownership, comparison and
 * disposal scheme as the friction model handle. swigCPtr holds the native address, and swigCMemOwn
 * says whether this wrapper releases it. Constructors own their handles, while Assign, get,
 * __deref__ and release return non-owning wrappers. Native calls are followed by a
 * pending-exception check, so native errors surface as managed exceptions.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class GenericConstraintRef : agx.CSBase, IDisposable {
    /// <summary>
    /// HandleRef keeps this wrapper alive during a P/Invoke call that uses the address.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Cleared by Dispose before releasing, so the release happens at most once.
    /// </summary>
    protected bool swigCMemOwn;

    public GenericConstraintRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper becomes a zero handle for native calls.
    /// </summary>
    public static HandleRef getCPtr(GenericConstraintRef obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Hashing and equality use the address of the held constraint from get(), so separate wrappers
    /// holding one constraint hash and compare alike. Non-wrapper arguments to Equals use the base
    /// comparison.
    /// </summary>
    public override int GetHashCode() {
      return SWIGTYPE_p_agx__GenericConstraint.getCPtr(get()).Handle.GetHashCode();
    }

    public override bool Equals(object rhs) {
      GenericConstraintRef tmpRhs = rhs as GenericConstraintRef;
      if (tmpRhs == null)
      {
          return base.Equals(rhs);
      }
      return (SWIGTYPE_p_agx__GenericConstraint.getCPtr(get()).Handle == SWIGTYPE_p_agx__GenericConstraint.getCPtr(tmpRhs.get()).Handle);
    }

    /// <summary>
    /// The object casts keep the null checks from recursing into this operator. Two nulls are
    /// equal, and one null against a wrapper is not.
    /// </summary>
    public static bool operator== (GenericConstraintRef o1, GenericConstraintRef o2)
    {
      return ((object)o1 == (object)null)? ((object)o2 == (object)null) : o1.Equals(o2);
    }

    public static bool operator!= (GenericConstraintRef o1, GenericConstraintRef o2)
    {
      return !(o1 == o2);
    }

    ~GenericConstraintRef() {
      Dispose(false);
    }

    /// <summary>
    /// Suppressing the finalizer after an explicit Dispose prevents a second release attempt.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Locks, then clears ownership before releasing: through unreference for referenced classes,
    /// or through the native delete otherwise. It then zeroes the address, so repeated calls
    /// release nothing and later native calls get a null pointer.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try
            {
                unreference();
            }
            catch(System.AccessViolationException)
            {
                // Prevent an access violation being thrown as this 
                // reference count being decremented is very late which means
                // that the AGX library may have shutdown already.
            }
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            agxSWIGPINVOKE.delete_GenericConstraintRef(swigCPtr);
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Creates an empty native handle owned by this wrapper.
    /// </summary>
    public GenericConstraintRef() : this(agxSWIGPINVOKE.new_GenericConstraintRef__SWIG_0(), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an owning handle around ptr. A null ptr becomes a zero pointer.
    /// </summary>
    public GenericConstraintRef(SWIGTYPE_p_agx__GenericConstraint ptr) : this(agxSWIGPINVOKE.new_GenericConstraintRef__SWIG_1(SWIGTYPE_p_agx__GenericConstraint.getCPtr(ptr)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a separate owning native handle from rp. Each wrapper releases only its own handle.
    /// </summary>
    public GenericConstraintRef(GenericConstraintRef rp) : this(agxSWIGPINVOKE.new_GenericConstraintRef__SWIG_2(GenericConstraintRef.getCPtr(rp)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The returned wrapper is non-owning, so disposing it leaves the native handle alone.
    /// </summary>
    public GenericConstraintRef Assign(GenericConstraintRef rp) {
      GenericConstraintRef ret = new GenericConstraintRef(agxSWIGPINVOKE.GenericConstraintRef_Assign__SWIG_0(swigCPtr, GenericConstraintRef.getCPtr(rp)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public GenericConstraintRef Assign(SWIGTYPE_p_agx__GenericConstraint ptr) {
      GenericConstraintRef ret = new GenericConstraintRef(agxSWIGPINVOKE.GenericConstraintRef_Assign__SWIG_1(swigCPtr, SWIGTYPE_p_agx__GenericConstraint.getCPtr(ptr)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool LessThan(GenericConstraintRef rp) {
      bool ret = agxSWIGPINVOKE.GenericConstraintRef_LessThan(swigCPtr, GenericConstraintRef.getCPtr(rp));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Always wraps, even a zero address, unlike get and __deref__, which return null for it.
    /// </summary>
    public SWIGTYPE_p_agx__GenericConstraint __ref__() {
      SWIGTYPE_p_agx__GenericConstraint ret = new SWIGTYPE_p_agx__GenericConstraint(agxSWIGPINVOKE.GenericConstraintRef___ref__(swigCPtr), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SWIGTYPE_p_agx__GenericConstraint __deref__() {
      IntPtr cPtr = agxSWIGPINVOKE.GenericConstraintRef___deref__(swigCPtr);
      SWIGTYPE_p_agx__GenericConstraint ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__GenericConstraint(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Feeds Equals and GetHashCode. Returns null for an empty handle.
    /// </summary>
    public SWIGTYPE_p_agx__GenericConstraint get() {
      IntPtr cPtr = agxSWIGPINVOKE.GenericConstraintRef_get(swigCPtr);
      SWIGTYPE_p_agx__GenericConstraint ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__GenericConstraint(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Not() {
      bool ret = agxSWIGPINVOKE.GenericConstraintRef_Not(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isValid() {
      bool ret = agxSWIGPINVOKE.GenericConstraintRef_isValid(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Non-owning result, or null for a zero address.
    /// </summary>
    public SWIGTYPE_p_agx__GenericConstraint release() {
      IntPtr cPtr = agxSWIGPINVOKE.GenericConstraintRef_release(swigCPtr);
      SWIGTYPE_p_agx__GenericConstraint ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__GenericConstraint(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void forceClear() {
      agxSWIGPINVOKE.GenericConstraintRef_forceClear(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Swaps the held constraints natively. A null rp is sent as a zero pointer.
    /// </summary>
    public void swap(GenericConstraintRef rp) {
      agxSWIGPINVOKE.GenericConstraintRef_swap(swigCPtr, GenericConstraintRef.getCPtr(rp));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}
