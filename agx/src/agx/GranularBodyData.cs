/*
 * Wraps a native granular body data object in a managed class that exposes six array columns as
 * properties: angular velocity, old angular velocity, rotation, torque, inertia and inverse
 * inertia. Each property reads or writes through a P/Invoke call keyed by swigCPtr. After every
 * native call, a pending native exception is rethrown as a managed one. Equality and hashing both
 * compare the wrapped native address. Disposal, whether by Dispose or the finalizer, gives up the
 * native object only when swigCMemOwn is set, and then zeroes the handle.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class GranularBodyData : CSBase, IDisposable {
  /// <summary>
  /// Native address of the wrapped object; after disposal it is zero, so later property calls pass
  /// a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object; disposal clears it so release happens
  /// at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether disposing this wrapper releases
  /// it.
  /// </summary>
  public GranularBodyData(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of the
  /// managed side dereferencing null.
  /// </summary>
  public static HandleRef getCPtr(GranularBodyData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints the wrapper at another native object without touching swigCMemOwn.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, consistent with Equals, so wrappers of the same native object share
  /// a hash.
  /// </summary>
  public override int GetHashCode() {
	return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Distinct managed wrappers around the same native address are equal; any other argument,
  /// including null, falls back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    GranularBodyData t = rhs as GranularBodyData;
    if (t != null)
      return swigCPtr.Handle == t.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// The casts to object avoid recursing into this operator; null equals only null, otherwise
  /// Equals decides.
  /// </summary>
  public static bool operator== (GranularBodyData o1, GranularBodyData o2) {
    if ((object)o1 == null)
      return ((object)o2 == null);
    return o1.Equals(o2);
  }

  public static bool operator!= (GranularBodyData o1, GranularBodyData o2) {
    return !(o1 == o2);
  }


  /// <summary>
  /// The body of Dispose ignores the disposing flag, so the finalizer runs the same release logic.
  /// </summary>
  ~GranularBodyData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the wrapper keeps a finalizer and an explicit Dispose from both passing the
    // ownership check.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared before unreference so a repeated Dispose skips this branch even if the call
          // fails.
          swigCMemOwn = false;
          try
          {
             unreference();
          }
          catch (System.AccessViolationException)
          {
               // the native counterpart of the object must have already been released.
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // swigCMemOwn is already false here, so a later Dispose reaches the handle reset without
          // throwing again; this call leaves swigCPtr unchanged.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Reached whenever nothing was thrown; later calls through this wrapper then pass a zero
      // handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t angularVelocity {
    set {
      // A null value reaches native code as a zero handle through getCPtr.
      agxSWIGPINVOKE.GranularBodyData_angularVelocity_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.GranularBodyData_angularVelocity_get(swigCPtr);
      // The returned array wrapper borrows the native storage (cMemoryOwn false), so disposing it
      // never releases the column; a zero pointer gives null.
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t oldAngularVelocity {
    set {
      agxSWIGPINVOKE.GranularBodyData_oldAngularVelocity_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.GranularBodyData_oldAngularVelocity_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_agx__QuatTT_double_t_t rotation {
    set {
      agxSWIGPINVOKE.GranularBodyData_rotation_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__QuatTT_double_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.GranularBodyData_rotation_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__QuatTT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__QuatTT_double_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t torque {
    set {
      agxSWIGPINVOKE.GranularBodyData_torque_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.GranularBodyData_torque_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_double_t inertia {
    set {
      agxSWIGPINVOKE.GranularBodyData_inertia_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.GranularBodyData_inertia_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_double_t invInertia {
    set {
      agxSWIGPINVOKE.GranularBodyData_invInertia_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.GranularBodyData_invInertia_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a fresh native object owned by this wrapper, so disposal releases it.
  /// </summary>
  public GranularBodyData() : this(agxSWIGPINVOKE.new_GranularBodyData(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
