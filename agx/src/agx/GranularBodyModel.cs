/*
 * Wraps a native granular body model object and offers constructors, a static accessor, a static
 * factory and six static attribute properties. The static accessor returns a borrowed wrapper for
 * a native model, and the static factory hands out pooled GranularBodyPtr wrappers for newly
 * created native entities. The attribute properties pass no model handle, so they act on native
 * state that is not tied to any particular wrapper. Equality compares native addresses, and
 * release happens at most once under a lock, using the same rules as GranularBodyData.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class GranularBodyModel : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// instance() passes false here, so the wrapper it returns never releases the native model.
  /// </summary>
  public GranularBodyModel(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GranularBodyModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
	return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they wrap the same native model address.
  /// </summary>
  public override bool Equals(object rhs) {
    GranularBodyModel t = rhs as GranularBodyModel;
    if (t != null)
      return swigCPtr.Handle == t.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  public static bool operator== (GranularBodyModel o1, GranularBodyModel o2) {
    if ((object)o1 == null)
      return ((object)o2 == null);
    return o1.Equals(o2);
  }

  public static bool operator!= (GranularBodyModel o1, GranularBodyModel o2) {
    return !(o1 == o2);
  }


  ~GranularBodyModel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // With a referenced class, release goes through unreference; otherwise an owned wrapper
      // raises MethodAccessException.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared first so a second Dispose, or the finalizer after Dispose, cannot release
          // twice.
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
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Only reached without an exception; afterward shutdownCleanup and other calls pass a zero
      // handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes before crossing into native code, so non-ASCII characters
  /// are preserved.
  /// </summary>
  public GranularBodyModel(string name) : this(agxSWIGPINVOKE.new_GranularBodyModel__SWIG_0(agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GranularBodyModel() : this(agxSWIGPINVOKE.new_GranularBodyModel__SWIG_1(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new managed wrapper, so two results are distinct objects that still compare
  /// equal through Equals; a zero pointer yields null.
  /// </summary>
  public static GranularBodyModel instance() {
    IntPtr cPtr = agxSWIGPINVOKE.GranularBodyModel_instance();
    GranularBodyModel ret = (cPtr == IntPtr.Zero) ? null : new GranularBodyModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending exception is checked before wrapping, so a failed native creation throws without
  /// taking an object from the pool.
  /// </summary>
  public static GranularBodyPtr createInstance() {
    IntPtr cPtr = agxSWIGPINVOKE.GranularBodyModel_createInstance();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    GranularBodyPtr ret = null;
    if (cPtr != IntPtr.Zero) {
      // Reuses a GranularBodyPtr from its object pool instead of allocating, then binds it to the
      // new pointer with ownership set to true.
      ret = GranularBodyPtr.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( cPtr, true );
    }
    // Null when the native factory returned a zero pointer.
    return ret;
  }

  /// <summary>
  /// Forwards to the native model identified by swigCPtr.
  /// </summary>
  public virtual void shutdownCleanup() {
    agxSWIGPINVOKE.GranularBodyModel_shutdownCleanup(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, with no model handle in the call, so a set is seen by every reader of this property
  /// regardless of which GranularBodyModel they hold.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t angularVelocityAttribute {
    set {
      // A null value reaches native code as a zero handle.
      agxSWIGPINVOKE.GranularBodyModel_angularVelocityAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.GranularBodyModel_angularVelocityAttribute_get();
      // The attribute wrapper borrows the native object (cMemoryOwn false), and a zero pointer
      // gives null.
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t oldAngularVelocityAttribute {
    set {
      agxSWIGPINVOKE.GranularBodyModel_oldAngularVelocityAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.GranularBodyModel_oldAngularVelocityAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Rotation is stored as a quaternion attribute, while angular velocity, old angular velocity and
  /// torque use Vec3 attributes.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__QuatTT_double_t_t rotationAttribute {
    set {
      agxSWIGPINVOKE.GranularBodyModel_rotationAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__QuatTT_double_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.GranularBodyModel_rotationAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__QuatTT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__QuatTT_double_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t torqueAttribute {
    set {
      agxSWIGPINVOKE.GranularBodyModel_torqueAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.GranularBodyModel_torqueAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Inertia and inverse inertia are scalar double attributes, unlike the vector and quaternion
  /// ones above.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t inertiaAttribute {
    set {
      agxSWIGPINVOKE.GranularBodyModel_inertiaAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.GranularBodyModel_inertiaAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t invInertiaAttribute {
    set {
      agxSWIGPINVOKE.GranularBodyModel_invInertiaAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.GranularBodyModel_invInertiaAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}
}
