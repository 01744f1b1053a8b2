/*
 * Exposes a managed handle to a native reference object that points at a rigid body, forwarding
 * nearly every call through agxSWIGPINVOKE with the stored native pointer and then rethrowing any
 * exception the native side left pending. Each wrapper holds one HandleRef and an ownership flag;
 * the parameterless, body and copy constructors create owning wrappers, while
 * ReconfigurePooledObject lets a pooled instance be re-pointed at another native object. Objects
 * handed back to callers are either taken from a per-type ObjectPool and reconfigured, or newly
 * constructed around the returned pointer, and in both forms a zero pointer becomes null. Teardown
 * goes through Dispose or ReturnToPool, and both clear the ownership flag before releasing native
 * memory, so a later call finds nothing left to free.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed wrapper around a native reference object; it is poolable, so one instance can be
/// cleared, returned to the shared pool and later pointed at a different native object.
/// </summary>
public class RigidBodyRef : CSBase, IPoolable {
  /// <summary>
  /// Native address of the wrapped reference object. HandleRef ties it to this wrapper, so the
  /// garbage collector keeps the wrapper alive until a platform invoke call that receives it has
  /// finished.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for releasing the native object. Dispose and
  /// ClearObjectForPool set it to false before releasing, so the release happens at most once per
  /// ownership.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose or ClearObjectForPool
  /// will later release it. Passing a zero pointer gives an empty wrapper, which every teardown
  /// path skips.
  /// </summary>
  public RigidBodyRef ( global::System.IntPtr cPtr, bool cMemoryOwn ) : base(false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so native functions receive a null pointer instead
  /// of the call failing on the managed side. For example, swap(null) passes IntPtr.Zero as the
  /// second argument.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr ( RigidBodyRef obj )
  {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps in a new native address without touching swigCMemOwn; ReconfigurePooledObject sets the
  /// flag first and then calls this.
  /// </summary>
  protected void ReconfigureSwigPointer ( global::System.IntPtr cPtr )
  {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hash and equality follow the native address, so two wrappers around the same native object
  /// compare equal and hash alike. The value can change when the wrapper is reconfigured or
  /// cleared.
  /// </summary>
  public override int GetHashCode ( )
  {
    // Obtains the body through get(); an empty reference yields null, RigidBody.getCPtr turns that
    // into a zero handle, and the result is the hash of IntPtr.Zero.
    return RigidBody.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Two empty references both resolve to zero handles and therefore compare equal. The `!= null`
  /// test below goes through the overloaded operators, which for a null argument end in
  /// base.Equals(null), so the recursion stops.
  /// </summary>
  public override bool Equals ( object rhs )
  {
    // A non-RigidBodyRef argument falls back to the base class comparison. Two RigidBodyRef
    // wrappers are equal exactly when their native handles point to the same body.
    if (rhs as RigidBodyRef != null)
      return (RigidBody.getCPtr(get()).Handle == RigidBody.getCPtr((rhs as RigidBodyRef).get()).Handle);
    else
      return base.Equals(rhs);
  }
	/// <summary>
	/// Casting to object compares references directly and avoids calling this operator again. A
	/// null left side equals only a null right side; otherwise the result comes from Equals, which
	/// compares native body addresses.
	/// </summary>
	public static bool operator == ( RigidBodyRef o1, RigidBodyRef o2 )
	{
	  if ( (object)o1 == null ) return (object)o2 == null;
	  return o1.Equals(o2);
	}
	/// <summary>
	/// Defined as the negation of ==, so both operators always agree, including for null operands.
	/// </summary>
	public static bool operator != ( RigidBodyRef o1, RigidBodyRef o2 )
	{
    return !(o1 == o2);
	}
  /// <summary>
  /// Runs only if Dispose() was never called, because Dispose() suppresses finalization; it takes
  /// the same release path with disposing set to false.
  /// </summary>
  ~RigidBodyRef ( )
  {
    Dispose(false);
  }

  /// <summary>
  /// Releases the native side now and removes the wrapper from the finalization queue, so the
  /// finalizer will not run the release a second time.
  /// </summary>
  public void Dispose ( )
  {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the wrapper so a concurrent Dispose and finalizer cannot both see ownership still
  /// set. For a referenced class the native reference count is decremented instead of the object
  /// being deleted. In both branches ownership is cleared before the native call and the handle is
  /// zeroed afterwards, so repeated calls do nothing.
  /// </summary>
  protected virtual void Dispose ( bool disposing )
  {
    lock(this) {
      // isReferencedClass comes from the base class and selects between releasing through
      // unreference() and deleting through delete_RigidBodyRef.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) { swigCMemOwn = false;
          try {
            // An access violation raised while dropping the reference is swallowed here, and the
            // handle is still zeroed on the next line.
            unreference();
          } catch (global::System.AccessViolationException) {
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) { swigCMemOwn = false;
          // Non-referenced path: the native reference object itself is destroyed.
          agxSWIGPINVOKE.delete_RigidBodyRef(swigCPtr);
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// All RigidBodyRef wrappers share the single ObjectPool instance, including those handed out by
  /// the Assign methods.
  /// </summary>
  public static ObjectPool<RigidBodyRef> GetObjectPool ( ) { return ObjectPool<RigidBodyRef>.Instance; }
  /// <summary>
  /// Returns true only if the wrapper held a non-zero handle. The native object is deleted only
  /// when this wrapper owned it; a borrowed pointer is simply forgotten. Unlike Dispose, this path
  /// always deletes and never calls unreference.
  /// </summary>
  public bool ClearObjectForPool ( ) 
  {
    bool cleared = false;
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_RigidBodyRef(swigCPtr);
        }
        // Reported as cleared even when nothing was deleted, because a non-owning wrapper with a
        // live handle still needs to be detached before reuse.
        cleared = true;
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
    return cleared;
  }
  /// <summary>
  /// Adds the wrapper to the pool only when ClearObjectForPool actually detached a handle. A second
  /// ReturnToPool on an already empty wrapper gets false and does not insert the same instance into
  /// the pool twice.
  /// </summary>
  public void ReturnToPool ( ) 
  {
    if (ClearObjectForPool())
    {
      GetObjectPool().ReturnToPool(this);
    }
  }
  /// <summary>
  /// Sets ownership before installing the new pointer; after ClearObjectForPool, a wrapper can be
  /// reconfigured this way and reused.
  /// </summary>
  public void ReconfigurePooledObject ( global::System.IntPtr ptr, bool owner )
  {
    swigCMemOwn = owner;
    ReconfigureSwigPointer ( ptr );
  }

  /// <summary>
  /// Creates a new, empty native reference object that this wrapper owns. The base constructor has
  /// already stored the handle by the time a pending native exception is checked and thrown.
  /// </summary>
  public RigidBodyRef() : this(agxSWIGPINVOKE.new_RigidBodyRef__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owning native reference pointing at the given body; a null body is passed to the
  /// native side as a zero pointer.
  /// </summary>
  public RigidBodyRef(RigidBody ptr) : this(agxSWIGPINVOKE.new_RigidBodyRef__SWIG_1(RigidBody.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owning native reference from another one; a null argument reaches the native copy
  /// constructor as a zero pointer.
  /// </summary>
  public RigidBodyRef(RigidBodyRef rp) : this(agxSWIGPINVOKE.new_RigidBodyRef__SWIG_2(RigidBodyRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native result is wrapped in a pooled, non-owning RigidBodyRef, so disposing the returned
  /// object never frees it. A zero result gives null. The pending-exception check runs before any
  /// wrapper is taken from the pool.
  /// </summary>
  public RigidBodyRef Assign(RigidBodyRef rp) {
    IntPtr tmp = agxSWIGPINVOKE.RigidBodyRef_Assign__SWIG_0(swigCPtr, RigidBodyRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBodyRef ret = null;
    if (tmp != global::System.IntPtr.Zero) {
      ret = RigidBodyRef.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Same wrapping as the RigidBodyRef overload, but the argument is a body pointer obtained
  /// through RigidBody.getCPtr.
  /// </summary>
  public RigidBodyRef Assign(RigidBody ptr) {
    IntPtr tmp = agxSWIGPINVOKE.RigidBodyRef_Assign__SWIG_1(swigCPtr, RigidBody.getCPtr(ptr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBodyRef ret = null;
    if (tmp != global::System.IntPtr.Zero) {
      ret = RigidBodyRef.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Ordering is decided entirely on the native side; a null argument is passed as a zero pointer.
  /// </summary>
  public bool LessThan(RigidBodyRef rp) {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_LessThan(swigCPtr, RigidBodyRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the referenced body as a pooled, non-owning RigidBody, or null when the native call
  /// gives a zero pointer.
  /// </summary>
  public RigidBody __ref__() {
    IntPtr tmp = agxSWIGPINVOKE.RigidBodyRef___ref__(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if (tmp != global::System.IntPtr.Zero) {
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Same wrapping as __ref__: a pooled, non-owning RigidBody, or null for a zero pointer.
  /// </summary>
  public RigidBody __deref__() {
    IntPtr tmp = agxSWIGPINVOKE.RigidBodyRef___deref__(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if (tmp != global::System.IntPtr.Zero) {
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// get() is also what GetHashCode and Equals use. Each non-null result is a RigidBody taken from
  /// that type's pool and marked as not owning the body.
  /// </summary>
  public RigidBody get() {
    IntPtr tmp = agxSWIGPINVOKE.RigidBodyRef_get(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if (tmp != global::System.IntPtr.Zero) {
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Returns the native result unchanged, with no managed-side reinterpretation.
  /// </summary>
  public bool Not() {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Validity is decided natively; the managed handle itself is not inspected here.
  /// </summary>
  public bool isValid() {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned body wrapper is non-owning like the other pooled results, so releasing the body's
  /// memory is not the returned wrapper's job.
  /// </summary>
  public RigidBody release() {
    IntPtr tmp = agxSWIGPINVOKE.RigidBodyRef_release(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if (tmp != global::System.IntPtr.Zero) {
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Operates on the native reference through swigCPtr; the managed handle and ownership flag stay
  /// unchanged.
  /// </summary>
  public void forceClear() {
    agxSWIGPINVOKE.RigidBodyRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native contents are exchanged. Both managed wrappers keep their own handles and
  /// ownership flags.
  /// </summary>
  public void swap(RigidBodyRef rp) {
    agxSWIGPINVOKE.RigidBodyRef_swap(swigCPtr, RigidBodyRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The clone is returned through the same pooled, non-owning wrapping as get(); the flag is
  /// passed straight through to the native clone.
  /// </summary>
  public RigidBody clone(bool shallowCopyRenderData) {
    IntPtr tmp = agxSWIGPINVOKE.RigidBodyRef_clone__SWIG_0(swigCPtr, shallowCopyRenderData);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if (tmp != global::System.IntPtr.Zero) {
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Uses a separate native entry point that supplies its own default for the render-data flag.
  /// </summary>
  public RigidBody clone() {
    IntPtr tmp = agxSWIGPINVOKE.RigidBodyRef_clone__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if (tmp != global::System.IntPtr.Zero) {
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Frame results are new wrappers rather than pooled ones. Here the wrapper is constructed before
  /// the pending-exception check, the reverse of the pooled getters, and it does not own the frame.
  /// </summary>
  public Frame getFrame() {
    IntPtr tmp = agxSWIGPINVOKE.RigidBodyRef_getFrame__SWIG_0(swigCPtr);
    Frame ret = (tmp == global::System.IntPtr.Zero) ? null : new Frame(tmp, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AffineMatrix4x4, Vec3 and Quat are passed directly, not through getCPtr, while OrthoMatrix3x3
  /// and SPDMatrix3x3 go through their getCPtr handles.
  /// </summary>
  public void setTransform(AffineMatrix4x4 matrix) {
    agxSWIGPINVOKE.RigidBodyRef_setTransform(swigCPtr, matrix);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public AffineMatrix4x4 getLocalTransform() {
    AffineMatrix4x4 ret = agxSWIGPINVOKE.RigidBodyRef_getLocalTransform(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLocalTransform(AffineMatrix4x4 matrix) {
    agxSWIGPINVOKE.RigidBodyRef_setLocalTransform(swigCPtr, matrix);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getLocalPosition() {
    Vec3 ret = agxSWIGPINVOKE.RigidBodyRef_getLocalPosition(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLocalPosition(Vec3 p) {
    agxSWIGPINVOKE.RigidBodyRef_setLocalPosition__SWIG_0(swigCPtr, p);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Component overloads such as this one send three doubles to a separate native entry point
  /// instead of building a Vec3.
  /// </summary>
  public void setLocalPosition(double x, double y, double z) {
    agxSWIGPINVOKE.RigidBodyRef_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(Quat q) {
    agxSWIGPINVOKE.RigidBodyRef_setRotation__SWIG_0(swigCPtr, q);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(EulerAngles e) {
    agxSWIGPINVOKE.RigidBodyRef_setRotation__SWIG_1(swigCPtr, e);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null matrix reaches the native side as a zero pointer through OrthoMatrix3x3.getCPtr.
  /// </summary>
  public void setRotation(OrthoMatrix3x3 m) {
    agxSWIGPINVOKE.RigidBodyRef_setRotation__SWIG_2(swigCPtr, OrthoMatrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat getLocalRotation() {
    Quat ret = agxSWIGPINVOKE.RigidBodyRef_getLocalRotation(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLocalRotation(Quat q) {
    agxSWIGPINVOKE.RigidBodyRef_setLocalRotation__SWIG_0(swigCPtr, q);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalRotation(EulerAngles e) {
    agxSWIGPINVOKE.RigidBodyRef_setLocalRotation__SWIG_1(swigCPtr, e);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning Frame wrapper, or null when the native side returns a zero pointer.
  /// </summary>
  public Frame getParentFrame() {
    IntPtr tmp = agxSWIGPINVOKE.RigidBodyRef_getParentFrame__SWIG_0(swigCPtr);
    Frame ret = (tmp == global::System.IntPtr.Zero) ? null : new Frame(tmp, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null frame is passed as a zero pointer; the returned bool is the native result unchanged.
  /// </summary>
  public bool setParentFrame(Frame frame) {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_setParentFrame(swigCPtr, Frame.getCPtr(frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPosition(Vec3 p) {
    agxSWIGPINVOKE.RigidBodyRef_setPosition__SWIG_0(swigCPtr, p);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPosition(double x, double y, double z) {
    agxSWIGPINVOKE.RigidBodyRef_setPosition__SWIG_1(swigCPtr, x, y, z);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same non-owning Frame wrapping as getFrame and getParentFrame.
  /// </summary>
  public Frame getCmFrame() {
    IntPtr tmp = agxSWIGPINVOKE.RigidBodyRef_getCmFrame__SWIG_0(swigCPtr);
    Frame ret = (tmp == global::System.IntPtr.Zero) ? null : new Frame(tmp, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AffineMatrix4x4 getTransform() {
    AffineMatrix4x4 ret = agxSWIGPINVOKE.RigidBodyRef_getTransform(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getPosition() {
    Vec3 ret = agxSWIGPINVOKE.RigidBodyRef_getPosition(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat getRotation() {
    Quat ret = agxSWIGPINVOKE.RigidBodyRef_getRotation(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVelocity(Vec3 velocity) {
    agxSWIGPINVOKE.RigidBodyRef_setVelocity__SWIG_0(swigCPtr, velocity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVelocity(double vx, double vy, double vz) {
    agxSWIGPINVOKE.RigidBodyRef_setVelocity__SWIG_1(swigCPtr, vx, vy, vz);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAngularVelocity(Vec3 angularVelocity) {
    agxSWIGPINVOKE.RigidBodyRef_setAngularVelocity__SWIG_0(swigCPtr, angularVelocity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAngularVelocity(double vx, double vy, double vz) {
    agxSWIGPINVOKE.RigidBodyRef_setAngularVelocity__SWIG_1(swigCPtr, vx, vy, vz);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getVelocity() {
    Vec3 ret = agxSWIGPINVOKE.RigidBodyRef_getVelocity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getAngularVelocity() {
    Vec3 ret = agxSWIGPINVOKE.RigidBodyRef_getAngularVelocity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getModelVelocity(Vec3 relPos) {
    Vec3 ret = agxSWIGPINVOKE.RigidBodyRef_getModelVelocity__SWIG_0(swigCPtr, relPos);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getModelVelocity() {
    Vec3 ret = agxSWIGPINVOKE.RigidBodyRef_getModelVelocity__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getModelAcceleration(Vec3 relPos) {
    Vec3 ret = agxSWIGPINVOKE.RigidBodyRef_getModelAcceleration__SWIG_0(swigCPtr, relPos);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getModelAcceleration() {
    Vec3 ret = agxSWIGPINVOKE.RigidBodyRef_getModelAcceleration__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnable(bool enable) {
    agxSWIGPINVOKE.RigidBodyRef_setEnable(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_getEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_isEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to the enum; C# performs this cast even for values the enum does not
  /// name.
  /// </summary>
  public RigidBody.MotionControl getMotionControl() {
    RigidBody.MotionControl ret = (RigidBody.MotionControl)agxSWIGPINVOKE.RigidBodyRef_getMotionControl(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is sent as its underlying int value.
  /// </summary>
  public void setMotionControl(RigidBody.MotionControl control) {
    agxSWIGPINVOKE.RigidBodyRef_setMotionControl(swigCPtr, (int)control);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new non-owning DynamicsSystem wrapper, or null for a zero pointer.
  /// </summary>
  public DynamicsSystem getSystem() {
    IntPtr tmp = agxSWIGPINVOKE.RigidBodyRef_getSystem__SWIG_0(swigCPtr);
    DynamicsSystem ret = (tmp == global::System.IntPtr.Zero) ? null : new DynamicsSystem(tmp, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getLastForce() {
    Vec3 ret = agxSWIGPINVOKE.RigidBodyRef_getLastForce(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getLastTorque() {
    Vec3 ret = agxSWIGPINVOKE.RigidBodyRef_getLastTorque(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning PropertyContainer wrapper, or null when the native call gives a zero
  /// pointer.
  /// </summary>
  public PropertyContainer getPropertyContainer() {
    IntPtr tmp = agxSWIGPINVOKE.RigidBodyRef_getPropertyContainer(swigCPtr);
    PropertyContainer ret = (tmp == global::System.IntPtr.Zero) ? null : new PropertyContainer(tmp, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPropertyContainer() {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_hasPropertyContainer(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPropertyContainer(PropertyContainer container) {
    agxSWIGPINVOKE.RigidBodyRef_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(container));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native name arrives as UTF-8 bytes and is decoded with agxSWIG.Utf8BytesToString.
  /// </summary>
  public string getName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.RigidBodyRef_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is encoded to UTF-8 bytes before the native call, the reverse of getName.
  /// </summary>
  public void setName(string name) {
    agxSWIGPINVOKE.RigidBodyRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getId() {
    uint ret = agxSWIGPINVOKE.RigidBodyRef_getId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AffineMatrix4x4 getCmTransform() {
    AffineMatrix4x4 ret = agxSWIGPINVOKE.RigidBodyRef_getCmTransform(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload without synchronizeModel on the next method calls a separate native entry point,
  /// which chooses that value natively.
  /// </summary>
  public void setCmTransform(AffineMatrix4x4 matrix, bool synchronizeModel) {
    agxSWIGPINVOKE.RigidBodyRef_setCmTransform__SWIG_0(swigCPtr, matrix, synchronizeModel);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmTransform(AffineMatrix4x4 matrix) {
    agxSWIGPINVOKE.RigidBodyRef_setCmTransform__SWIG_1(swigCPtr, matrix);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getCmLocalTranslate() {
    Vec3 ret = agxSWIGPINVOKE.RigidBodyRef_getCmLocalTranslate(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCmLocalTranslate(Vec3 translate) {
    agxSWIGPINVOKE.RigidBodyRef_setCmLocalTranslate(swigCPtr, translate);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getCmPosition() {
    Vec3 ret = agxSWIGPINVOKE.RigidBodyRef_getCmPosition(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCmPosition(Vec3 p, bool synchronizeModel) {
    agxSWIGPINVOKE.RigidBodyRef_setCmPosition__SWIG_0(swigCPtr, p, synchronizeModel);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmPosition(Vec3 p) {
    agxSWIGPINVOKE.RigidBodyRef_setCmPosition__SWIG_1(swigCPtr, p);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat getCmRotation() {
    Quat ret = agxSWIGPINVOKE.RigidBodyRef_getCmRotation(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCmRotation(Quat q) {
    agxSWIGPINVOKE.RigidBodyRef_setCmRotation__SWIG_0(swigCPtr, q);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmRotation(EulerAngles e) {
    agxSWIGPINVOKE.RigidBodyRef_setCmRotation__SWIG_1(swigCPtr, e);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmRotation(OrthoMatrix3x3 m) {
    agxSWIGPINVOKE.RigidBodyRef_setCmRotation__SWIG_2(swigCPtr, OrthoMatrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// There are eight setInertiaTensor overloads: four taking a full SPDMatrix3x3 and four taking a
  /// Vec3 diagonal. Each shorter form calls its own native entry point, and the native side
  /// supplies the omitted arguments.
  /// </summary>
  public void setInertiaTensor(SPDMatrix3x3 inertiaTensor, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset, bool autogenerateInertia) {
    agxSWIGPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_0(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor), cmLocalTransform, autogenerateCmOffset, autogenerateInertia);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(SPDMatrix3x3 inertiaTensor, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset) {
    agxSWIGPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_1(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor), cmLocalTransform, autogenerateCmOffset);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(SPDMatrix3x3 inertiaTensor, AffineMatrix4x4 cmLocalTransform) {
    agxSWIGPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_2(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor), cmLocalTransform);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(SPDMatrix3x3 inertiaTensor) {
    agxSWIGPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_3(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Diagonal variant: the Vec3 is passed directly, while the full-tensor overloads pass a handle.
  /// </summary>
  public void setInertiaTensor(Vec3 inertiaDiagonal, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset, bool autogenerateInertia) {
    agxSWIGPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_4(swigCPtr, inertiaDiagonal, cmLocalTransform, autogenerateCmOffset, autogenerateInertia);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(Vec3 inertiaDiagonal, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset) {
    agxSWIGPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_5(swigCPtr, inertiaDiagonal, cmLocalTransform, autogenerateCmOffset);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(Vec3 inertiaDiagonal, AffineMatrix4x4 cmLocalTransform) {
    agxSWIGPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_6(swigCPtr, inertiaDiagonal, cmLocalTransform);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(Vec3 inertiaDiagonal) {
    agxSWIGPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_7(swigCPtr, inertiaDiagonal);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The attachment name is sent as UTF-8 bytes; a null frame is passed as a zero pointer.
  /// </summary>
  public bool addAttachment(Frame frame, string name) {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_addAttachment(swigCPtr, Frame.getCPtr(frame), agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeAttachment(string name) {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_removeAttachment(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning Frame wrapper for the named attachment, or null when the native lookup
  /// returns a zero pointer.
  /// </summary>
  public Frame getAttachment(string name) {
    IntPtr tmp = agxSWIGPINVOKE.RigidBodyRef_getAttachment(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    Frame ret = (tmp == global::System.IntPtr.Zero) ? null : new Frame(tmp, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new non-owning MassProperties wrapper, or null for a zero pointer.
  /// </summary>
  public MassProperties getMassProperties() {
    IntPtr tmp = agxSWIGPINVOKE.RigidBodyRef_getMassProperties__SWIG_0(swigCPtr);
    MassProperties ret = (tmp == global::System.IntPtr.Zero) ? null : new MassProperties(tmp, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setForce(Vec3 force) {
    agxSWIGPINVOKE.RigidBodyRef_setForce__SWIG_0(swigCPtr, force);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Separate native entry point for the three-component form; it takes the same path as the Vec3
  /// overload above.
  /// </summary>
  public void setForce(double fx, double fy, double fz) {
    agxSWIGPINVOKE.RigidBodyRef_setForce__SWIG_1(swigCPtr, fx, fy, fz);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTorque(Vec3 torque) {
    agxSWIGPINVOKE.RigidBodyRef_setTorque__SWIG_0(swigCPtr, torque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTorque(double tx, double ty, double tz) {
    agxSWIGPINVOKE.RigidBodyRef_setTorque__SWIG_1(swigCPtr, tx, ty, tz);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForce(Vec3 force) {
    agxSWIGPINVOKE.RigidBodyRef_addForce__SWIG_0(swigCPtr, force);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForce(double fx, double fy, double fz) {
    agxSWIGPINVOKE.RigidBodyRef_addForce__SWIG_1(swigCPtr, fx, fy, fz);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForceAtPosition(Vec3 force, Vec3 position) {
    agxSWIGPINVOKE.RigidBodyRef_addForceAtPosition__SWIG_0(swigCPtr, force, position);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The six doubles are force components followed by position components, matching the order of
  /// the Vec3 overload.
  /// </summary>
  public void addForceAtPosition(double fx, double fy, double fz, double px, double py, double pz) {
    agxSWIGPINVOKE.RigidBodyRef_addForceAtPosition__SWIG_1(swigCPtr, fx, fy, fz, px, py, pz);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForceAtLocalPosition(Vec3 force, Vec3 position) {
    agxSWIGPINVOKE.RigidBodyRef_addForceAtLocalPosition__SWIG_0(swigCPtr, force, position);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForceAtLocalPosition(double fx, double fy, double fz, double px, double py, double pz) {
    agxSWIGPINVOKE.RigidBodyRef_addForceAtLocalPosition__SWIG_1(swigCPtr, fx, fy, fz, px, py, pz);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForceAtLocalCmPosition(Vec3 force, Vec3 position) {
    agxSWIGPINVOKE.RigidBodyRef_addForceAtLocalCmPosition__SWIG_0(swigCPtr, force, position);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForceAtLocalCmPosition(double fx, double fy, double fz, double px, double py, double pz) {
    agxSWIGPINVOKE.RigidBodyRef_addForceAtLocalCmPosition__SWIG_1(swigCPtr, fx, fy, fz, px, py, pz);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addTorque(Vec3 torque) {
    agxSWIGPINVOKE.RigidBodyRef_addTorque__SWIG_0(swigCPtr, torque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addTorque(double tx, double ty, double tz) {
    agxSWIGPINVOKE.RigidBodyRef_addTorque__SWIG_1(swigCPtr, tx, ty, tz);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike addTorque, the component form here uses native suffix _0 and the Vec3 form uses _1, so
  /// a suffix does not indicate the parameter shape.
  /// </summary>
  public void addLocalTorque(double tx, double ty, double tz) {
    agxSWIGPINVOKE.RigidBodyRef_addLocalTorque__SWIG_0(swigCPtr, tx, ty, tz);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addLocalTorque(Vec3 torque) {
    agxSWIGPINVOKE.RigidBodyRef_addLocalTorque__SWIG_1(swigCPtr, torque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Four add overloads each map to their own native entry point; a null geometry is passed as a
  /// zero pointer.
  /// </summary>
  public bool add(agxCollide.Geometry geometry, AffineMatrix4x4 localTransform, bool incrementalMassCalculation) {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_add__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), localTransform, incrementalMassCalculation);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(agxCollide.Geometry geometry, AffineMatrix4x4 localTransform) {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_add__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry), localTransform);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(agxCollide.Geometry geometry, bool incrementalMassCalculation) {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_add__SWIG_2(swigCPtr, agxCollide.Geometry.getCPtr(geometry), incrementalMassCalculation);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(agxCollide.Geometry geometry) {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_add__SWIG_3(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload without incrementalMassCalculation uses a separate native entry point that
  /// supplies that value.
  /// </summary>
  public bool remove(agxCollide.Geometry geometry, bool incrementalMassCalculation) {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_remove__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), incrementalMassCalculation);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agxCollide.Geometry geometry) {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_remove__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is sent as UTF-8; a found geometry comes back as a pooled, non-owning
  /// agxCollide.Geometry, otherwise null.
  /// </summary>
  public agxCollide.Geometry getGeometry(string name) {
    IntPtr tmp = agxSWIGPINVOKE.RigidBodyRef_getGeometry__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = null;
    if (tmp != global::System.IntPtr.Zero) {
      ret = agxCollide.Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// The native pointer is wrapped in a new non-owning GeometryRefVector, so disposing the vector
  /// does not free the body's geometry list.
  /// </summary>
  public agxCollide.GeometryRefVector getGeometries() {
    agxCollide.GeometryRefVector ret = new agxCollide.GeometryRefVector(agxSWIGPINVOKE.RigidBodyRef_getGeometries(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning vector wrapping as getGeometries, but through a different native accessor.
  /// </summary>
  public agxCollide.GeometryRefVector getOriginalGeometries() {
    agxCollide.GeometryRefVector ret = new agxCollide.GeometryRefVector(agxSWIGPINVOKE.RigidBodyRef_getOriginalGeometries(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void moveTo(AffineMatrix4x4 target, double t) {
    agxSWIGPINVOKE.RigidBodyRef_moveTo__SWIG_0(swigCPtr, target, t);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Position and rotation are passed separately here, instead of as one transform as in the
  /// overload above.
  /// </summary>
  public void moveTo(Vec3 targetPosition, Quat targetRotation, double t) {
    agxSWIGPINVOKE.RigidBodyRef_moveTo__SWIG_1(swigCPtr, targetPosition, targetRotation, t);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void updateMassProperties() {
    agxSWIGPINVOKE.RigidBodyRef_updateMassProperties__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The mask is passed through as an unsigned integer; its bits are interpreted natively.
  /// </summary>
  public void updateMassProperties(uint mask) {
    agxSWIGPINVOKE.RigidBodyRef_updateMassProperties__SWIG_1(swigCPtr, mask);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double calculateMass() {
    double ret = agxSWIGPINVOKE.RigidBodyRef_calculateMass(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 calculateCenterOfMassOffset(double mass) {
    Vec3 ret = agxSWIGPINVOKE.RigidBodyRef_calculateCenterOfMassOffset__SWIG_0(swigCPtr, mass);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameterless form calls a separate native entry point instead of supplying a mass here.
  /// </summary>
  public Vec3 calculateCenterOfMassOffset() {
    Vec3 ret = agxSWIGPINVOKE.RigidBodyRef_calculateCenterOfMassOffset__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Damping values use the float vector Vec3f, whereas positions and velocities use the double
  /// Vec3.
  /// </summary>
  public void setLinearVelocityZeroDamping(Vec3f dir) {
    agxSWIGPINVOKE.RigidBodyRef_setLinearVelocityZeroDamping(swigCPtr, dir);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAngularVelocityZeroDamping(Vec3f dir) {
    agxSWIGPINVOKE.RigidBodyRef_setAngularVelocityZeroDamping(swigCPtr, dir);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3f getLinearVelocityZeroDamping() {
    Vec3f ret = agxSWIGPINVOKE.RigidBodyRef_getLinearVelocityZeroDamping(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getAngularVelocityZeroDamping() {
    Vec3f ret = agxSWIGPINVOKE.RigidBodyRef_getAngularVelocityZeroDamping(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLinearVelocityDamping(float damping) {
    agxSWIGPINVOKE.RigidBodyRef_setLinearVelocityDamping__SWIG_0(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLinearVelocityDamping(Vec3f damping) {
    agxSWIGPINVOKE.RigidBodyRef_setLinearVelocityDamping__SWIG_1(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAngularVelocityDamping(float damping) {
    agxSWIGPINVOKE.RigidBodyRef_setAngularVelocityDamping__SWIG_0(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAngularVelocityDamping(Vec3f damping) {
    agxSWIGPINVOKE.RigidBodyRef_setAngularVelocityDamping__SWIG_1(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One float forwarded to a single native setter; the linear and angular setters above also
  /// accept per-axis Vec3f values.
  /// </summary>
  public void setVelocityDamping(float damping) {
    agxSWIGPINVOKE.RigidBodyRef_setVelocityDamping(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3f getLinearVelocityDamping() {
    Vec3f ret = agxSWIGPINVOKE.RigidBodyRef_getLinearVelocityDamping(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getAngularVelocityDamping() {
    Vec3f ret = agxSWIGPINVOKE.RigidBodyRef_getAngularVelocityDamping(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getLinearMomentum() {
    Vec3 ret = agxSWIGPINVOKE.RigidBodyRef_getLinearMomentum(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getAngularMomentum() {
    Vec3 ret = agxSWIGPINVOKE.RigidBodyRef_getAngularMomentum(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setHandleAsParticle(bool handleAsParticle) {
    agxSWIGPINVOKE.RigidBodyRef_setHandleAsParticle(swigCPtr, handleAsParticle);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getHandleAsParticle() {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_getHandleAsParticle(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getAcceleration() {
    Vec3 ret = agxSWIGPINVOKE.RigidBodyRef_getAcceleration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getAngularAcceleration() {
    Vec3 ret = agxSWIGPINVOKE.RigidBodyRef_getAngularAcceleration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasConstraints() {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_hasConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count comes back as ushort.
  /// </summary>
  public ushort getNumConstraints() {
    ushort ret = agxSWIGPINVOKE.RigidBodyRef_getNumConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new non-owning Referenced wrapper, or null for a zero pointer.
  /// </summary>
  public Referenced getCustomData() {
    IntPtr tmp = agxSWIGPINVOKE.RigidBodyRef_getCustomData(swigCPtr);
    Referenced ret = (tmp == global::System.IntPtr.Zero) ? null : new Referenced(tmp, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null argument is passed as a zero pointer through Referenced.getCPtr.
  /// </summary>
  public void setCustomData(Referenced data) {
    agxSWIGPINVOKE.RigidBodyRef_setCustomData(swigCPtr, Referenced.getCPtr(data));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getForce() {
    Vec3 ret = agxSWIGPINVOKE.RigidBodyRef_getForce(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getTorque() {
    Vec3 ret = agxSWIGPINVOKE.RigidBodyRef_getTorque(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasBodyStorage() {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_hasBodyStorage(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isPowerlineBody() {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_isPowerlineBody(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameter is forwarded unchanged as the native flag.
  /// </summary>
  public void setIsPowerlineBody(bool isHydraulicBody) {
    agxSWIGPINVOKE.RigidBodyRef_setIsPowerlineBody(swigCPtr, isHydraulicBody);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public AffineMatrix4x4 getMergedWorldTransform() {
    AffineMatrix4x4 ret = agxSWIGPINVOKE.RigidBodyRef_getMergedWorldTransform(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isMerged() {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_isMerged(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasValidEntityIndex() {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_hasValidEntityIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null obj is passed as a zero pointer; a non-zero result is returned as a pooled, non-owning
  /// RigidBody.
  /// </summary>
  public RigidBody fromSerializable(Serializable obj) {
    IntPtr tmp = agxSWIGPINVOKE.RigidBodyRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if (tmp != global::System.IntPtr.Zero) {
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Returns a new non-owning Serializable wrapper, or null for a zero pointer.
  /// </summary>
  public Serializable asSerializable() {
    IntPtr tmp = agxSWIGPINVOKE.RigidBodyRef_asSerializable(swigCPtr);
    Serializable ret = (tmp == global::System.IntPtr.Zero) ? null : new Serializable(tmp, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the only pooled result in this class that is reconfigured with owner set to true, so
  /// the returned Uuid wrapper is responsible for releasing the native Uuid it receives.
  /// </summary>
  public Uuid getUuid() {
    IntPtr tmp = agxSWIGPINVOKE.RigidBodyRef_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if (tmp != global::System.IntPtr.Zero) {
      ret = Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.RigidBodyRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is returned directly from the interop call, without the UTF-8 decoding that getName
  /// uses.
  /// </summary>
  public string getClassName() {
    string ret = agxSWIGPINVOKE.RigidBodyRef_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.RigidBodyRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null uuid is passed as a zero pointer through Uuid.getCPtr.
  /// </summary>
  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.RigidBodyRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The raw pointer is passed unchanged to the native call.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxSWIGPINVOKE.RigidBodyRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxSWIGPINVOKE.RigidBodyRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.RigidBodyRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This parameterless overload is the one Dispose calls for referenced classes, after it has
  /// cleared the ownership flag.
  /// </summary>
  public void unreference() {
    agxSWIGPINVOKE.RigidBodyRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native reference count as reported by the native call.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.RigidBodyRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other forwarders, it passes only this wrapper's handle and raises any pending native
  /// exception afterwards.
  /// </summary>
  public void setFinished() {
    agxSWIGPINVOKE.RigidBodyRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is forwarded as is; getEnableUuidGeneration below reads the native state back.
  /// </summary>
  public void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.RigidBodyRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.RigidBodyRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
