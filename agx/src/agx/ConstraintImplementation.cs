/*
 * Wraps a native constraint object for .NET. Each method that reaches native code passes the
 * stored handle and its arguments to an agxSWIGPINVOKE entry, then rethrows any error queued in
 * SWIGPendingException before it returns. The outer class and its nested types,
 * ConstrainedBodiesState with BodiesInfo, BodyView and SolverBodyView, each keep a HandleRef to
 * native memory and a flag that says whether the wrapper owns it; only an owning wrapper deletes
 * or unreferences that memory when it is disposed or finalized. Equality and hashing follow the
 * native pointer, not the managed instance. A result comes back as a new owning wrapper, a
 * non-owning wrapper, or a pooled wrapper repointed at the native result, and where the code
 * checks for a zero pointer it returns null.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

/// <summary>
/// Managed handle for one native constraint. swigCPtr is the pointer passed to every native call,
/// and swigCMemOwn decides whether Dispose releases it. The nested types wrap other native objects
/// that this class's methods return or accept.
/// </summary>
public class ConstraintImplementation : CSBase, IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef, which keeps this wrapper reachable until each P/Invoke
  /// call that receives it has returned. Dispose resets it to the zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must free the native object. Dispose clears it before releasing, so a
  /// second Dispose or a later finalizer releases nothing more. It is protected, so subclasses read
  /// and clear the same flag.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer as it is. With cMemoryOwn true this wrapper becomes
  /// responsible for the release; with false, the release stays with whatever created the native
  /// object.
  /// </summary>
  public ConstraintImplementation(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that it accepts null: a null wrapper is sent to native code as the zero pointer
  /// instead of throwing on the field access.
  /// </summary>
  public static HandleRef getCPtr(ConstraintImplementation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints this wrapper at another native pointer. It does not release the old pointer and does
  /// not change swigCMemOwn, so the caller must keep ownership consistent with the new target.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hash of the native address, so it agrees with Equals and wrappers of the same native object
  /// share a hash. After Dispose the handle is zero, so the hash of a disposed wrapper differs from
  /// its earlier value.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }
  /// <summary>
  /// Two wrappers are equal when they hold the same native pointer, even if they are separate
  /// managed instances, for example two non-owning wrappers created for one native object.
  /// </summary>
  public override bool Equals(object rhs) {
    ConstraintImplementation o = rhs as ConstraintImplementation;
    // When rhs is null or of another type, the as-cast yields null and the decision passes to
    // base.Equals.
    if (o == null) return base.Equals(rhs);
    return swigCPtr.Handle == o.swigCPtr.Handle; 
  }
  public static bool operator==(ConstraintImplementation o1, ConstraintImplementation o2) { 
    // Both operands are cast to Object, so the null tests compare references and do not call this
    // operator recursively. A null o1 gives true only when o2 is null as well; otherwise o1.Equals
    // decides.
    return (Object)o1 == null ? (Object)o2 == null : o1.Equals(o2);
  }
  public static bool operator!=(ConstraintImplementation o1, ConstraintImplementation o2) { 
    return !(o1 == o2);
  }

  /// <summary>
  /// Finalizer path: if the wrapper still owns its native object, the object is released from the
  /// garbage collector's finalizer thread.
  /// </summary>
  ~ConstraintImplementation() {
    Dispose(false);
  }

  /// <summary>
  /// Explicit release. Suppressing finalization afterwards stops the finalizer from running
  /// Dispose(false) again on a handle that is already zero.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Releases the native memory at most once. The body never reads the disposing flag, so explicit
  /// disposal and finalizer disposal take the same steps; subclasses override this method and chain
  /// to it.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking on the instance means concurrent Dispose calls on one wrapper test and clear the
    // owned flag one at a time, so only one of them reaches the release.
    lock(this) {
      // For referenced classes the native object is released through unreference() rather than
      // through this type's delete entry.
      if(isReferencedClass()) {
        // The flag is cleared before the call, so the release is not tried again even if
        // unreference throws.
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {swigCMemOwn = false;
          try {
            // An AccessViolationException raised by unreference is caught and dropped, so disposal
            // still reaches the handle reset below.
            unreference();
          } catch (AccessViolationException) {}
        }
      } else {
        // Non-referenced path: a borrowed pointer or a zero handle skips deletion. Only an owned,
        // non-zero pointer is passed to the native delete.
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ConstraintImplementation(swigCPtr);
        }
      }
      // The handle is zeroed on every branch, owned or not, so any later native call through this
      // wrapper receives the zero pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Nested wrapper for a native state object, using the same ownership, equality and disposal
  /// scheme as the outer class. Its methods forward reset, increment and finalize to native code
  /// and read back two BodiesInfo objects, a permutation, body indices, a body vector and a count.
  /// </summary>
  public class ConstrainedBodiesState : CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public ConstrainedBodiesState(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Same null-to-zero conversion as the outer getCPtr, typed for this nested class.
    /// </summary>
    public static HandleRef getCPtr(ConstraintImplementation.ConstrainedBodiesState obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }
    /// <summary>
    /// Compares native pointers, so this state is equal to any other wrapper of the same native
    /// state, including the non-owning one that SolverBodyView.getState returns.
    /// </summary>
    public override bool Equals(object rhs) {
      ConstraintImplementation.ConstrainedBodiesState o = rhs as ConstraintImplementation.ConstrainedBodiesState;
      if (o == null) return base.Equals(rhs);
      return swigCPtr.Handle == o.swigCPtr.Handle; 
    }
    public static bool operator==(ConstraintImplementation.ConstrainedBodiesState o1, ConstraintImplementation.ConstrainedBodiesState o2) { 
      return (Object)o1 == null ? (Object)o2 == null : o1.Equals(o2);
    }
    public static bool operator!=(ConstraintImplementation.ConstrainedBodiesState o1, ConstraintImplementation.ConstrainedBodiesState o2) { 
      return !(o1 == o2);
    }

    ~ConstrainedBodiesState() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same once-only release as the outer Dispose, but through this nested type's own delete
    /// entry. The owned flag has to match how the pointer was obtained: the public constructor owns
    /// it, while getState results do not.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) {}
          }
        } else {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            agxSWIGPINVOKE.delete_ConstraintImplementation_ConstrainedBodiesState(swigCPtr);
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Wraps a native object whose two accessors return opaque SWIGTYPE_p_unsigned_long pointers.
    /// An instance made by the public constructor owns its native object; one returned by
    /// getOriginalInfo or getSolverInfo does not.
    /// </summary>
    public class BodiesInfo : CSBase, IDisposable {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;

      public BodiesInfo(IntPtr cPtr, bool cMemoryOwn) : base(false) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      public static HandleRef getCPtr(ConstraintImplementation.ConstrainedBodiesState.BodiesInfo obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      protected void ReconfigureSwigPointer(IntPtr cPtr) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      public override int GetHashCode() {
        return swigCPtr.Handle.GetHashCode();
      }
      public override bool Equals(object rhs) {
        ConstraintImplementation.ConstrainedBodiesState.BodiesInfo o = rhs as ConstraintImplementation.ConstrainedBodiesState.BodiesInfo;
        if (o == null) return base.Equals(rhs);
        return swigCPtr.Handle == o.swigCPtr.Handle; 
      }
      public static bool operator==(ConstraintImplementation.ConstrainedBodiesState.BodiesInfo o1, ConstraintImplementation.ConstrainedBodiesState.BodiesInfo o2) {
        return (Object)o1 == null ? (Object)o2 == null : o1.Equals(o2);
      }
      public static bool operator!=(ConstraintImplementation.ConstrainedBodiesState.BodiesInfo o1, ConstraintImplementation.ConstrainedBodiesState.BodiesInfo o2) {
        return !(o1 == o2);
      }

      ~BodiesInfo() {
        Dispose(false);
      }

      public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
      }

      /// <summary>
      /// For a BodiesInfo from getOriginalInfo or getSolverInfo, ownership is false, so disposing
      /// it only zeroes the handle and frees nothing.
      /// </summary>
      protected virtual void Dispose(bool disposing) {
        lock(this) {
          if(isReferencedClass()) {
            if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {swigCMemOwn = false;
              try {
                unreference();
              } catch (AccessViolationException) {}
            }
          } else {
            if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              agxSWIGPINVOKE.delete_ConstraintImplementation_ConstrainedBodiesState_BodiesInfo(swigCPtr);
            }
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }

      /// <summary>
      /// Allocates a new native object and owns it, so disposing it, or the finalizer, frees that
      /// object.
      /// </summary>
      public BodiesInfo() : this(agxSWIGPINVOKE.new_ConstraintImplementation_ConstrainedBodiesState_BodiesInfo(), true) {
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Returns a non-owning SWIGTYPE_p_unsigned_long that wraps a pointer from native code, not a
      /// number; disposing or dropping it frees nothing. BodyView.getNumDynamicBodies returns a
      /// plain ulong instead.
      /// </summary>
      public SWIGTYPE_p_unsigned_long numDynamicBodies() {
        SWIGTYPE_p_unsigned_long ret = new SWIGTYPE_p_unsigned_long(agxSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_BodiesInfo_numDynamicBodies__SWIG_0(swigCPtr), false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Same pointer-returning form as numDynamicBodies, through the separate native accessor for
      /// non-static bodies.
      /// </summary>
      public SWIGTYPE_p_unsigned_long numNonStaticBodies() {
        SWIGTYPE_p_unsigned_long ret = new SWIGTYPE_p_unsigned_long(agxSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_BodiesInfo_numNonStaticBodies__SWIG_0(swigCPtr), false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    }

    /// <summary>
    /// Owning constructor for a new native state. The pending-exception check runs after the
    /// wrapper has been built.
    /// </summary>
    public ConstrainedBodiesState() : this(agxSWIGPINVOKE.new_ConstraintImplementation_ConstrainedBodiesState(), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards numBodies unchanged to the native reset. The wrapper enforces no order among reset,
    /// increment and finalize; any required sequence is left to the native side.
    /// </summary>
    public void reset(ulong numBodies) {
      agxSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_reset(swigCPtr, numBodies);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sends the body's native pointer to the native increment and returns the native bool result
    /// unchanged.
    /// </summary>
    public bool increment(RigidBody rb) {
      bool ret = agxSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_increment(swigCPtr, RigidBody.getCPtr(rb));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// An ordinary method despite its name: it has nothing to do with the ~ConstrainedBodiesState
    /// finalizer, and the garbage collector never calls it. The valid flag and the bool result pass
    /// straight through.
    /// </summary>
    public bool finalize(bool valid) {
      bool ret = agxSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_finalize(swigCPtr, valid);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the returned BodiesInfo pointer without ownership, so disposing the result does not
    /// free the native object.
    /// </summary>
    public ConstraintImplementation.ConstrainedBodiesState.BodiesInfo getOriginalInfo() {
      ConstraintImplementation.ConstrainedBodiesState.BodiesInfo ret = new ConstraintImplementation.ConstrainedBodiesState.BodiesInfo(agxSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_getOriginalInfo(swigCPtr), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Like getOriginalInfo, but through the separate native solver accessor; the result is
    /// non-owning as well.
    /// </summary>
    public ConstraintImplementation.ConstrainedBodiesState.BodiesInfo getSolverInfo() {
      ConstraintImplementation.ConstrainedBodiesState.BodiesInfo ret = new ConstraintImplementation.ConstrainedBodiesState.BodiesInfo(agxSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_getSolverInfo(swigCPtr), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Non-owning Int32Vector, so disposing it leaves the native vector in place.
    /// </summary>
    public Int32Vector getPermutation() {
      Int32Vector ret = new Int32Vector(agxSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_getPermutation__SWIG_0(swigCPtr), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Also a non-owning Int32Vector, from a different native accessor than getPermutation.
    /// </summary>
    public Int32Vector getBodyIndices() {
      Int32Vector ret = new Int32Vector(agxSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_getBodyIndices__SWIG_0(swigCPtr), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Non-owning RigidBodyVector. The BodyView constructor accepts the same vector type.
    /// </summary>
    public RigidBodyVector getSolverBodies() {
      RigidBodyVector ret = new RigidBodyVector(agxSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_getSolverBodies(swigCPtr), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a plain ulong straight from native code, unlike the pointer-typed getters of
    /// BodiesInfo.
    /// </summary>
    public ulong getNumRecurrentMergedBodies() {
      ulong ret = agxSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_getNumRecurrentMergedBodies(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

  /// <summary>
  /// Wraps a native view that is built from a BodiesInfo and a RigidBodyVector or copied from
  /// another view. Counts come back as ulong and single bodies as pooled RigidBody wrappers.
  /// getUserView returns a BodyView with ownership, so disposing that result frees the native view.
  /// </summary>
  public class BodyView : CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public BodyView(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ConstraintImplementation.BodyView obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }
    public override bool Equals(object rhs) {
      ConstraintImplementation.BodyView o = rhs as ConstraintImplementation.BodyView;
      if (o == null) return base.Equals(rhs);
      return swigCPtr.Handle == o.swigCPtr.Handle; 
    }
    public static bool operator==(ConstraintImplementation.BodyView o1, ConstraintImplementation.BodyView o2) { 
      return (Object)o1 == null ? (Object)o2 == null : o1.Equals(o2);
    }
    public static bool operator!=(ConstraintImplementation.BodyView o1, ConstraintImplementation.BodyView o2) { 
      return !(o1 == o2);
    }

    ~BodyView() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// SolverBodyView also runs this method through base.Dispose. By then the subclass has cleared
    /// the shared swigCMemOwn, so in that case this method only zeroes the base handle.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) {}
          }
        } else {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            agxSWIGPINVOKE.delete_ConstraintImplementation_BodyView(swigCPtr);
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Both arguments are sent to native code as pointers, and the newly built native view is owned
    /// by this wrapper.
    /// </summary>
    public BodyView(ConstraintImplementation.ConstrainedBodiesState.BodiesInfo info, RigidBodyVector bodies) : this(agxSWIGPINVOKE.new_ConstraintImplementation_BodyView__SWIG_0(ConstraintImplementation.ConstrainedBodiesState.BodiesInfo.getCPtr(info), RigidBodyVector.getCPtr(bodies)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Copy constructor: native code builds a new view from other's pointer, and this wrapper owns
    /// the new native view and frees it on Dispose, separately from other.
    /// </summary>
    public BodyView(ConstraintImplementation.BodyView other) : this(agxSWIGPINVOKE.new_ConstraintImplementation_BodyView__SWIG_1(ConstraintImplementation.BodyView.getCPtr(other)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each count getter returns a ulong from its own native call. The wrapper checks no relation
    /// between the dynamic, non-static and total counts.
    /// </summary>
    public ulong getNumDynamicBodies() {
      ulong ret = agxSWIGPINVOKE.ConstraintImplementation_BodyView_getNumDynamicBodies(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public ulong getNumNonStaticBodies() {
      ulong ret = agxSWIGPINVOKE.ConstraintImplementation_BodyView_getNumNonStaticBodies(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public ulong getNumBodies() {
      ulong ret = agxSWIGPINVOKE.ConstraintImplementation_BodyView_getNumBodies(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Looks up index i natively, with no range check here. A zero result gives null; otherwise a
    /// RigidBody wrapper is taken from RigidBody's object pool and pointed at the native body
    /// without ownership.
    /// </summary>
    public RigidBody getBodyAt(ulong i) {
      IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_BodyView_getBodyAt__SWIG_0(swigCPtr, i);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();

      RigidBody retObj = null;
      // The zero check runs after the pending-exception check, so a native error throws before any
      // pooled wrapper is taken.
      if (cPtr != IntPtr.Zero) {
        retObj = RigidBody.GetObjectPool().GetItem();
        retObj.ReconfigurePooledObject(cPtr, false);
      }
      return retObj;
    }

    /// <summary>
    /// Non-owning RigidBodyVector holding the view's bodies.
    /// </summary>
    public RigidBodyVector getBodies() {
      RigidBodyVector ret = new RigidBodyVector(agxSWIGPINVOKE.ConstraintImplementation_BodyView_getBodies(swigCPtr), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

  /// <summary>
  /// Subclass view that keeps two handles: its own swigCPtr to the derived native object, and,
  /// inside BodyView, the upcast pointer that the inherited methods use. It adds access to the
  /// underlying ConstrainedBodiesState and a permuted body lookup.
  /// </summary>
  public class SolverBodyView : ConstraintImplementation.BodyView {
    /// <summary>
    /// Hides BodyView's private field of the same name. Methods declared in this class pass this
    /// derived pointer, while inherited BodyView methods pass the upcast one.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base receives the upcast pointer with the same ownership flag, so both levels start out
    /// either owning or borrowing together.
    /// </summary>
    public SolverBodyView(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ConstraintImplementation_SolverBodyView_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
     
    /// <summary>
    /// The new keyword hides BodyView.getCPtr. When a SolverBodyView is handled as a BodyView, the
    /// base method runs and returns the upcast pointer instead.
    /// </summary>
    public static new HandleRef getCPtr(ConstraintImplementation.SolverBodyView obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Updates both handles, the derived pointer here and the upcast pointer in the base, so
    /// inherited methods and this class's methods keep reaching the same native object.
    /// </summary>
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSWIGPINVOKE.ConstraintImplementation_SolverBodyView_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// Releases through the derived delete entry, then chains to BodyView.Dispose. Because
    /// swigCMemOwn is shared and already cleared at that point, the base call only zeroes the base
    /// handle and does not delete a second time.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) {}
          }
        } else {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            agxSWIGPINVOKE.delete_ConstraintImplementation_SolverBodyView(swigCPtr);
          }
        }
        // The derived handle is zeroed first, inside the same lock as the base call that follows.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Builds a new owned view over the given state's native pointer.
    /// </summary>
    public SolverBodyView(ConstraintImplementation.ConstrainedBodiesState state) : this(agxSWIGPINVOKE.new_ConstraintImplementation_SolverBodyView__SWIG_0(ConstraintImplementation.ConstrainedBodiesState.getCPtr(state)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Copy constructor through the derived native copy entry. The result owns its own native view.
    /// </summary>
    public SolverBodyView(ConstraintImplementation.SolverBodyView other) : this(agxSWIGPINVOKE.new_ConstraintImplementation_SolverBodyView__SWIG_1(ConstraintImplementation.SolverBodyView.getCPtr(other)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a non-owning ConstrainedBodiesState wrapper. Disposing it does not free the state,
    /// and it compares equal to any other wrapper of the same native state.
    /// </summary>
    public ConstraintImplementation.ConstrainedBodiesState getState() {
      ConstraintImplementation.ConstrainedBodiesState ret = new ConstraintImplementation.ConstrainedBodiesState(agxSWIGPINVOKE.ConstraintImplementation_SolverBodyView_getState__SWIG_0(swigCPtr), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same null and pool handling as getBodyAt, but through the native permuted lookup; native
    /// code decides how i is mapped.
    /// </summary>
    public RigidBody getPermutedBodyAt(ulong i) {
      IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_SolverBodyView_getPermutedBodyAt__SWIG_0(swigCPtr, i);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();

      RigidBody retObj = null;
      if (cPtr != IntPtr.Zero) {
        retObj = RigidBody.GetObjectPool().GetItem();
        retObj.ReconfigurePooledObject(cPtr, false);
      }
      return retObj;
    }

  }

  /// <summary>
  /// Default constructor: creates a native constraint and owns it.
  /// </summary>
  public ConstraintImplementation() : this(agxSWIGPINVOKE.new_ConstraintImplementation(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native result with ownership true, so each call gives a new BodyView wrapper, and
  /// disposing it frees that native view.
  /// </summary>
  public ConstraintImplementation.BodyView getUserView() {
    ConstraintImplementation.BodyView ret = new ConstraintImplementation.BodyView(agxSWIGPINVOKE.ConstraintImplementation_getUserView(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning SolverBodyView. Its Dispose runs the derived delete first and then clears the base
  /// handle.
  /// </summary>
  public ConstraintImplementation.SolverBodyView getSolverView() {
    ConstraintImplementation.SolverBodyView ret = new ConstraintImplementation.SolverBodyView(agxSWIGPINVOKE.ConstraintImplementation_getSolverView(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so calls on the managed object go to a managed override if there is one; this base
  /// version forwards to the native updateValid and returns its bool.
  /// </summary>
  public virtual bool updateValid() {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_updateValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls the native prepare with only the handle; there are no arguments and no result.
  /// </summary>
  public virtual void prepare() {
    agxSWIGPINVOKE.ConstraintImplementation_prepare(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// g is passed by reference and written by the native call. The int result is returned as native
  /// code gives it, and row is not validated here.
  /// </summary>
  public virtual int getViolation(ref double g, int row) {
    int ret = agxSWIGPINVOKE.ConstraintImplementation_getViolation(swigCPtr, ref g, row);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the double computed by the native call.
  /// </summary>
  public double calculateViolationVectorAverageSize() {
    double ret = agxSWIGPINVOKE.ConstraintImplementation_calculateViolationVectorAverageSize(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code fills epsilon in place for the given h; nothing is returned.
  /// </summary>
  public virtual void getEpsilon(ref double epsilon, double h) {
    agxSWIGPINVOKE.ConstraintImplementation_getEpsilon(swigCPtr, ref epsilon, h);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// violation, epsilon, damping and velocity are passed by ref, and holonomic, bounds and
  /// indexSetState are passed as native pointers. h and minPerturbation are sent by value.
  /// </summary>
  public virtual void getParameters(ref double violation, ref double epsilon, ref double damping, SWIGTYPE_p_bool holonomic, ref double velocity, RangeReal bounds, SWIGTYPE_p_signed_char indexSetState, double h, double minPerturbation) {
    agxSWIGPINVOKE.ConstraintImplementation_getParameters__SWIG_0(swigCPtr, ref violation, ref epsilon, ref damping, SWIGTYPE_p_bool.getCPtr(holonomic), ref velocity, RangeReal.getCPtr(bounds), SWIGTYPE_p_signed_char.getCPtr(indexSetState), h, minPerturbation);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the overload above but without minPerturbation. It calls a separate native overload,
  /// so any value used for the missing argument is chosen on the native side.
  /// </summary>
  public virtual void getParameters(ref double violation, ref double epsilon, ref double damping, SWIGTYPE_p_bool holonomic, ref double velocity, RangeReal bounds, SWIGTYPE_p_signed_char indexSetState, double h) {
    agxSWIGPINVOKE.ConstraintImplementation_getParameters__SWIG_1(swigCPtr, ref violation, ref epsilon, ref damping, SWIGTYPE_p_bool.getCPtr(holonomic), ref velocity, RangeReal.getCPtr(bounds), SWIGTYPE_p_signed_char.getCPtr(indexSetState), h);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// v is passed by reference and written natively. The int result and row pass through unchanged,
  /// as in getViolation.
  /// </summary>
  public virtual int getConstraintVelocity(ref double v, int row) {
    int ret = agxSWIGPINVOKE.ConstraintImplementation_getConstraintVelocity(swigCPtr, ref v, row);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bounds goes to native code as a pointer together with dt; the method returns nothing.
  /// </summary>
  public virtual void getBounds(RangeReal bounds, double dt) {
    agxSWIGPINVOKE.ConstraintImplementation_getBounds(swigCPtr, RangeReal.getCPtr(bounds), dt);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Because data is passed by ref, native code receives the address of this single double, with ld
  /// passed alongside it.
  /// </summary>
  public void onDirectComplianceMatrix(ref double data, uint ld) {
    agxSWIGPINVOKE.ConstraintImplementation_onDirectComplianceMatrix(swigCPtr, ref data, ld);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// state is sent as its native pointer.
  /// </summary>
  public void postSolveIndexSetCallback(SWIGTYPE_p_signed_char state) {
    agxSWIGPINVOKE.ConstraintImplementation_postSolveIndexSetCallback(swigCPtr, SWIGTYPE_p_signed_char.getCPtr(state));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the DynamicsSystem pointer to native code. This wrapper does not pair the call with
  /// postSystemCallback.
  /// </summary>
  public virtual void preSystemCallback(DynamicsSystem system) {
    agxSWIGPINVOKE.ConstraintImplementation_preSystemCallback(swigCPtr, DynamicsSystem.getCPtr(system));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of preSystemCallback through its own native entry; any ordering between the two is
  /// up to the caller.
  /// </summary>
  public virtual void postSystemCallback(DynamicsSystem system) {
    agxSWIGPINVOKE.ConstraintImplementation_postSystemCallback(swigCPtr, DynamicsSystem.getCPtr(system));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No arguments and no result; the whole effect happens in native code.
  /// </summary>
  public void sort() {
    agxSWIGPINVOKE.ConstraintImplementation_sort(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parameterless native reset, separate from ConstrainedBodiesState.reset.
  /// </summary>
  public void reset() {
    agxSWIGPINVOKE.ConstraintImplementation_reset(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a ulong straight from native code.
  /// </summary>
  public ulong getJacobianRowUsage() {
    ulong ret = agxSWIGPINVOKE.ConstraintImplementation_getJacobianRowUsage(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning BlockStructure, so disposing it leaves the native structure alone.
  /// </summary>
  public BlockStructure getBlockStructure() {
    BlockStructure ret = new BlockStructure(agxSWIGPINVOKE.ConstraintImplementation_getBlockStructure(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The block row index is sent as a ulong and read back by getBlockRowIndex, with no range check
  /// on either side of the wrapper.
  /// </summary>
  public void setBlockRowIndex(ulong blockRowIndex) {
    agxSWIGPINVOKE.ConstraintImplementation_setBlockRowIndex(swigCPtr, blockRowIndex);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getBlockRowIndex() {
    ulong ret = agxSWIGPINVOKE.ConstraintImplementation_getBlockRowIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getSolveIterative and getSolveBoth each return a native bool through separate calls.
  /// </summary>
  public bool getSolveIterative() {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_getSolveIterative(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getSolveBoth() {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_getSolveBoth(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is sent as its int value. getSolveType casts the returned int back, and a C# enum
  /// cast accepts values that match no named member.
  /// </summary>
  public void setSolveType(Constraint.SolveType type) {
    agxSWIGPINVOKE.ConstraintImplementation_setSolveType(swigCPtr, (int)type);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Constraint.SolveType getSolveType() {
    Constraint.SolveType ret = (Constraint.SolveType)agxSWIGPINVOKE.ConstraintImplementation_getSolveType(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool directly.
  /// </summary>
  public bool isImpacting() {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_isImpacting(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the body's native pointer to native code; nothing is returned.
  /// </summary>
  public void incrementConstraintCount(RigidBody rb) {
    agxSWIGPINVOKE.ConstraintImplementation_incrementConstraintCount(swigCPtr, RigidBody.getCPtr(rb));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the raw int tag. Compare it with a Tags member cast to int, keeping in mind that NONE
  /// and DEFAULT_BINARY_TAG share 0.
  /// </summary>
  public int getTag() {
    int ret = agxSWIGPINVOKE.ConstraintImplementation_getTag(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// addNotification and removeNotification are virtual and forward with no arguments.
  /// </summary>
  public virtual void addNotification() {
    agxSWIGPINVOKE.ConstraintImplementation_addNotification(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeNotification() {
    agxSWIGPINVOKE.ConstraintImplementation_removeNotification(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Opaque non-owning wrapper around the native vector of elementary constraints.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ElementaryConstraint_t_t getElementaryConstraints() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ElementaryConstraint_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ElementaryConstraint_t_t(agxSWIGPINVOKE.ConstraintImplementation_getElementaryConstraints__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same opaque vector type as getElementaryConstraints, from the secondary accessor.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ElementaryConstraint_t_t getSecondaryConstraints() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ElementaryConstraint_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ElementaryConstraint_t_t(agxSWIGPINVOKE.ConstraintImplementation_getSecondaryConstraints__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opaque non-owning wrapper around the native vector of sub-constraint pointers.
  /// </summary>
  public SWIGTYPE_p_agx__VectorPODT_agx__ConstraintImplementation_p_t getSubConstraints() {
    SWIGTYPE_p_agx__VectorPODT_agx__ConstraintImplementation_p_t ret = new SWIGTYPE_p_agx__VectorPODT_agx__ConstraintImplementation_p_t(agxSWIGPINVOKE.ConstraintImplementation_getSubConstraints__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool result of rebind.
  /// </summary>
  public virtual bool rebind() {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_rebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getEnable and setEnable are virtual pass-throughs of a bool.
  /// </summary>
  public virtual bool getEnable() {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_getEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setEnable(bool enable) {
    agxSWIGPINVOKE.ConstraintImplementation_setEnable(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getActive and isValid are non-virtual and return native bools; a subclass can hide them but
  /// not override them.
  /// </summary>
  public bool getActive() {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_getActive(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// setEnableComputeForces and getEnableComputeForces forward the bool each way.
  /// </summary>
  public virtual void setEnableComputeForces(bool enable) {
    agxSWIGPINVOKE.ConstraintImplementation_setEnableComputeForces(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getEnableComputeForces() {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_getEnableComputeForces(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes force and torque into the two Vec3 values passed by ref and returns the native bool.
  /// This overload picks the body by index, and giveForceAtCm is forwarded unchanged.
  /// </summary>
  public virtual bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_getLastForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without giveForceAtCm a distinct native overload runs, so the value used for that flag is
  /// chosen natively.
  /// </summary>
  public virtual bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_getLastForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks the body by its native pointer instead of by index; otherwise the same as the index
  /// overload.
  /// </summary>
  public virtual bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Body-pointer form without giveForceAtCm, through its own native overload.
  /// </summary>
  public virtual bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four getLastLocalForce overloads mirror the getLastForce overloads (index or body, with or
  /// without giveForceAtCm) and call their own native entries.
  /// </summary>
  public virtual bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_getLastLocalForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_getLastLocalForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_getLastLocalForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_getLastLocalForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// setEnableLinearization and getEnableLinearization forward a bool each way.
  /// </summary>
  public void setEnableLinearization(bool enable) {
    agxSWIGPINVOKE.ConstraintImplementation_setEnableLinearization(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableLinearization() {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_getEnableLinearization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer and otherwise a new non-owning Attachment. Unlike the pooled
  /// getters, the wrapper is created before the pending-exception check.
  /// </summary>
  public virtual Attachment userAPIgetAttachment(RigidBody arg0) {
    IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_userAPIgetAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(arg0));
    Attachment ret = (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index form of userAPIgetAttachment, with the same null and ownership handling.
  /// </summary>
  public virtual Attachment userAPIgetAttachment(ulong arg0) {
    IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_userAPIgetAttachment__SWIG_1(swigCPtr, arg0);
    Attachment ret = (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A new non-owning AttachmentPair, or null when native code returns zero.
  /// </summary>
  public virtual AttachmentPair getAttachmentPair() {
    IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_getAttachmentPair(swigCPtr);
    AttachmentPair ret = (cPtr == IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes before the call, and the bool result comes from native
  /// code.
  /// </summary>
  public virtual bool addElementaryConstraint(string name, ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_addElementaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same UTF-8 conversion and bool pass-through, through the secondary list's native entry.
  /// </summary>
  public virtual bool addSecondaryConstraint(string name, ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_addSecondaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes by the constraint's native pointer; the by-name overload below is a separate native
  /// call.
  /// </summary>
  public virtual bool removeElementaryConstraint(ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_removeElementaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool removeSecondaryConstraint(ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_removeSecondaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// By-name removal: the name is sent as UTF-8 bytes.
  /// </summary>
  public virtual bool removeElementaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_removeElementaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool removeSecondaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.ConstraintImplementation_removeSecondaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pooled getter: a zero pointer gives null; otherwise a pooled ElementaryConstraint is repointed
  /// at the result without ownership. The index is forwarded unchecked.
  /// </summary>
  public virtual ElementaryConstraint getElementaryConstraint(ulong index) {
    IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_getElementaryConstraint__SWIG_0(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();

    ElementaryConstraint retObj = null;
    if (cPtr != IntPtr.Zero) {
      retObj = ElementaryConstraint.GetObjectPool().GetItem();
      retObj.ReconfigurePooledObject(cPtr, false);
    }
    return retObj;
  }

  /// <summary>
  /// Same pooled handling, with the name converted to UTF-8 before the lookup.
  /// </summary>
  public virtual ElementaryConstraint getElementaryConstraint(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_getElementaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();

    ElementaryConstraint retObj = null;
    if (cPtr != IntPtr.Zero) {
      retObj = ElementaryConstraint.GetObjectPool().GetItem();
      retObj.ReconfigurePooledObject(cPtr, false);
    }
    return retObj;
  }

  /// <summary>
  /// Pooled getter for the secondary list by index, with the same null rule.
  /// </summary>
  public virtual ElementaryConstraint getSecondaryConstraint(ulong index) {
    IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_getSecondaryConstraint__SWIG_0(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();

    ElementaryConstraint retObj = null;
    if (cPtr != IntPtr.Zero) {
      retObj = ElementaryConstraint.GetObjectPool().GetItem();
      retObj.ReconfigurePooledObject(cPtr, false);
    }
    return retObj;
  }

  /// <summary>
  /// Secondary lookup by UTF-8 name, with pooled and null handling like the others.
  /// </summary>
  public virtual ElementaryConstraint getSecondaryConstraint(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_getSecondaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();

    ElementaryConstraint retObj = null;
    if (cPtr != IntPtr.Zero) {
      retObj = ElementaryConstraint.GetObjectPool().GetItem();
      retObj.ReconfigurePooledObject(cPtr, false);
    }
    return retObj;
  }

  /// <summary>
  /// getMotor1D, getLock1D and getRange1D each come in a numbered and an unnumbered form. Each form
  /// draws its wrapper from that controller type's object pool and returns null on a zero pointer.
  /// </summary>
  public TargetSpeedController getMotor1D(ulong number) {
    IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_getMotor1D__SWIG_0(swigCPtr, number);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();

    TargetSpeedController retObj = null;
    if (cPtr != IntPtr.Zero) {
      retObj = TargetSpeedController.GetObjectPool().GetItem();
      retObj.ReconfigurePooledObject(cPtr, false);
    }
    return retObj;
  }

  /// <summary>
  /// The unnumbered form calls a separate native overload, so native code chooses which controller
  /// is returned.
  /// </summary>
  public TargetSpeedController getMotor1D() {
    IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_getMotor1D__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();

    TargetSpeedController retObj = null;
    if (cPtr != IntPtr.Zero) {
      retObj = TargetSpeedController.GetObjectPool().GetItem();
      retObj.ReconfigurePooledObject(cPtr, false);
    }
    return retObj;
  }

  /// <summary>
  /// Numbered lock getter; number is forwarded unchanged.
  /// </summary>
  public LockController getLock1D(ulong number) {
    IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_getLock1D__SWIG_0(swigCPtr, number);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();

    LockController retObj = null;
    if (cPtr != IntPtr.Zero) {
      retObj = LockController.GetObjectPool().GetItem();
      retObj.ReconfigurePooledObject(cPtr, false);
    }
    return retObj;
  }

  /// <summary>
  /// Unnumbered lock getter through its own native overload.
  /// </summary>
  public LockController getLock1D() {
    IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_getLock1D__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();

    LockController retObj = null;
    if (cPtr != IntPtr.Zero) {
      retObj = LockController.GetObjectPool().GetItem();
      retObj.ReconfigurePooledObject(cPtr, false);
    }
    return retObj;
  }

  /// <summary>
  /// Numbered range getter, pooled like the motor getters.
  /// </summary>
  public RangeController getRange1D(ulong number) {
    IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_getRange1D__SWIG_0(swigCPtr, number);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();

    RangeController retObj = null;
    if (cPtr != IntPtr.Zero) {
      retObj = RangeController.GetObjectPool().GetItem();
      retObj.ReconfigurePooledObject(cPtr, false);
    }
    return retObj;
  }

  /// <summary>
  /// Unnumbered range getter; the choice is made natively.
  /// </summary>
  public RangeController getRange1D() {
    IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_getRange1D__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();

    RangeController retObj = null;
    if (cPtr != IntPtr.Zero) {
      retObj = RangeController.GetObjectPool().GetItem();
      retObj.ReconfigurePooledObject(cPtr, false);
    }
    return retObj;
  }

  /// <summary>
  /// Unlike the pooled controller getters, this creates a new non-owning FrictionController on each
  /// call, or returns null for zero.
  /// </summary>
  public FrictionController getFrictionController(ulong number) {
    IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_getFrictionController__SWIG_0(swigCPtr, number);
    FrictionController ret = (cPtr == IntPtr.Zero) ? null : new FrictionController(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unnumbered friction getter with the same per-call wrapper creation.
  /// </summary>
  public FrictionController getFrictionController() {
    IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_getFrictionController__SWIG_1(swigCPtr);
    FrictionController ret = (cPtr == IntPtr.Zero) ? null : new FrictionController(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getAngle and getCurrentSpeed each have an indexed and an unindexed overload, and each returns
  /// a double from its own native entry.
  /// </summary>
  public virtual double getAngle(ulong arg0) {
    double ret = agxSWIGPINVOKE.ConstraintImplementation_getAngle__SWIG_0(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getAngle() {
    double ret = agxSWIGPINVOKE.ConstraintImplementation_getAngle__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getCurrentSpeed(ulong arg0) {
    double ret = agxSWIGPINVOKE.ConstraintImplementation_getCurrentSpeed__SWIG_0(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getCurrentSpeed() {
    double ret = agxSWIGPINVOKE.ConstraintImplementation_getCurrentSpeed__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A new non-owning RegularizationParameters, or null for a zero pointer; i is forwarded
  /// unchecked.
  /// </summary>
  public RegularizationParameters userAPIgetRegularizationParameters(ulong i) {
    IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_userAPIgetRegularizationParameters__SWIG_0(swigCPtr, i);
    RegularizationParameters ret = (cPtr == IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The getter takes dof as ulong while userAPIsetCompliance takes an int, so callers have to
  /// convert between the two.
  /// </summary>
  public double userAPIgetCompliance(ulong dof) {
    double ret = agxSWIGPINVOKE.ConstraintImplementation_userAPIgetCompliance(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// compliance and dof are sent by value; the int dof reaches native code as it is.
  /// </summary>
  public void userAPIsetCompliance(double compliance, int dof) {
    agxSWIGPINVOKE.ConstraintImplementation_userAPIsetCompliance(swigCPtr, compliance, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same ulong-versus-int split as compliance: this getter takes ulong and the setter below takes
  /// int.
  /// </summary>
  public double userAPIgetDamping(ulong dof) {
    double ret = agxSWIGPINVOKE.ConstraintImplementation_userAPIgetDamping(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends damping and an int dof to native code.
  /// </summary>
  public void userAPIsetDamping(double damping, int dof) {
    agxSWIGPINVOKE.ConstraintImplementation_userAPIsetDamping(swigCPtr, damping, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Here dof is a long, while userAPIgetForceRange takes a ulong; the range is sent as its native
  /// pointer.
  /// </summary>
  public void userAPIsetForceRange(RangeReal forceRange, long dof) {
    agxSWIGPINVOKE.ConstraintImplementation_userAPIsetForceRange(swigCPtr, RangeReal.getCPtr(forceRange), dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned RangeReal is owned by its wrapper, so disposing it frees that native range.
  /// </summary>
  public RangeReal userAPIgetForceRange(ulong dof) {
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.ConstraintImplementation_userAPIgetForceRange(swigCPtr, dof), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the double for dof straight from native code.
  /// </summary>
  public double userAPIgetCurrentForce(ulong dof) {
    double ret = agxSWIGPINVOKE.ConstraintImplementation_userAPIgetCurrentForce(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a ulong computed by the native call.
  /// </summary>
  public ulong calculateNumActiveRows() {
    ulong ret = agxSWIGPINVOKE.ConstraintImplementation_calculateNumActiveRows(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning wrapper, so disposing the returned valarray frees its native storage.
  /// </summary>
  public SWIGTYPE_p_agx__RealValarray getCompliance() {
    SWIGTYPE_p_agx__RealValarray ret = new SWIGTYPE_p_agx__RealValarray(agxSWIGPINVOKE.ConstraintImplementation_getCompliance(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A new non-owning Referenced, or null when native code returns zero.
  /// </summary>
  public Referenced getInternalData() {
    IntPtr cPtr = agxSWIGPINVOKE.ConstraintImplementation_getInternalData(swigCPtr);
    Referenced ret = (cPtr == IntPtr.Zero) ? null : new Referenced(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends data's native pointer to native code.
  /// </summary>
  public void setInternalData(Referenced data) {
    agxSWIGPINVOKE.ConstraintImplementation_setInternalData(swigCPtr, Referenced.getCPtr(data));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning ConstraintForcesPtr wrapper; disposing it releases that native object.
  /// </summary>
  public ConstraintForcesPtr getForceData() {
    ConstraintForcesPtr ret = new ConstraintForcesPtr(agxSWIGPINVOKE.ConstraintImplementation_getForceData(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the forces object's native pointer to native code.
  /// </summary>
  public void setForceData(ConstraintForcesPtr forceData) {
    agxSWIGPINVOKE.ConstraintImplementation_setForceData(swigCPtr, ConstraintForcesPtr.getCPtr(forceData));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// storeLightData and restoreLightData pass the stream's native pointer and return nothing.
  /// </summary>
  public virtual void storeLightData(agxStream.StorageStream arg0) {
    agxSWIGPINVOKE.ConstraintImplementation_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(arg0));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void restoreLightData(agxStream.StorageStream arg0) {
    agxSWIGPINVOKE.ConstraintImplementation_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(arg0));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two pairs of names share values: NONE and DEFAULT_BINARY_TAG are both 0, and MANY_BODY and
  /// DEFAULT_MANY_BODY_TAG are both 1. A switch cannot list both names of a pair, and ToString on
  /// such a value may print either name.
  /// </summary>
  public enum Tags {
    NONE = 0,
    MANY_BODY = 1,
    DEFAULT_BINARY_TAG = 0,
    DEFAULT_MANY_BODY_TAG = 1
  }

}

}
