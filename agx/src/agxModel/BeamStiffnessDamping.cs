/*
 * Wraps a native set of beam joint parameters: stiffness and damping time, each as a Vec3 for
 * translation and one for rotation. An instance is made with the constructor or with
 * createDefault, changed through the four properties, then written onto an agx.LockJoint with
 * apply, with or without a scale factor. Every property get and set is a native call. Setters test
 * for a pending native exception and getters do not. Disposal either drops a reference or deletes
 * the native object, depending on isReferencedClass().
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace agxModel {

public class BeamStiffnessDamping : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the parameter set; zeroed by Dispose so later calls pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether this wrapper must release the native object; cleared before release so disposal runs
  /// once.
  /// </summary>
  protected bool swigCMemOwn;

  public BeamStiffnessDamping(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BeamStiffnessDamping obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Equality and hash are both the native address, so two wrappers of one parameter set are equal.
  /// </summary>
  public override int GetHashCode() { return swigCPtr.Handle.GetHashCode(); }
  public override bool Equals(object rhs) { var arg = rhs as BeamStiffnessDamping; return (arg != null) ? (this.swigCPtr.Handle == arg.swigCPtr.Handle) : base.Equals(rhs); }
  public static bool operator ==(BeamStiffnessDamping o1, BeamStiffnessDamping o2)  { return ReferenceEquals(o1, null) ? ReferenceEquals(o2, null) : o1.Equals(o2); } 
  public static bool operator !=(BeamStiffnessDamping o1, BeamStiffnessDamping o2)  { return !(o1 == o2); }


  ~BeamStiffnessDamping() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Referenced classes are released through unreference(), others through the native delete; the
  /// handle is zeroed on every path.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException ) {
          }
        }
      }
      else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_BeamStiffnessDamping(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public static BeamStiffnessDamping createDefault() {
    // The result owns its native object, so disposing it or letting it be finalized releases the
    // defaults it was given.
    BeamStiffnessDamping ret = new BeamStiffnessDamping(agxModelSWIGPINVOKE.BeamStiffnessDamping_createDefault(), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each get and set goes to the native field; the setter checks for a pending native exception,
  /// the getter does not.
  /// </summary>
  public agx.Vec3 translationalStiffness {
    set {
      agxModelSWIGPINVOKE.BeamStiffnessDamping_translationalStiffness_set(swigCPtr, value);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      agx.Vec3 ret = agxModelSWIGPINVOKE.BeamStiffnessDamping_translationalStiffness_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Rotational counterpart of translationalStiffness, with the same get and set path.
  /// </summary>
  public agx.Vec3 rotationalStiffness {
    set {
      agxModelSWIGPINVOKE.BeamStiffnessDamping_rotationalStiffness_set(swigCPtr, value);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      agx.Vec3 ret = agxModelSWIGPINVOKE.BeamStiffnessDamping_rotationalStiffness_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Damping times for translation, stored next to the stiffness values in the same native object.
  /// </summary>
  public agx.Vec3 translationalDampingTime {
    set {
      agxModelSWIGPINVOKE.BeamStiffnessDamping_translationalDampingTime_set(swigCPtr, value);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      agx.Vec3 ret = agxModelSWIGPINVOKE.BeamStiffnessDamping_translationalDampingTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Rotational damping times, accessed the same way as the other three fields.
  /// </summary>
  public agx.Vec3 rotationalDampingTime {
    set {
      agxModelSWIGPINVOKE.BeamStiffnessDamping_rotationalDampingTime_set(swigCPtr, value);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      agx.Vec3 ret = agxModelSWIGPINVOKE.BeamStiffnessDamping_rotationalDampingTime_get(swigCPtr);
      return ret;
    } 
  }

  public void apply(agx.LockJoint lock_, double scale) {
    // Passes the joint and scale to native; a null joint maps to a zero pointer through getCPtr.
    agxModelSWIGPINVOKE.BeamStiffnessDamping_apply__SWIG_0(swigCPtr, agx.LockJoint.getCPtr(lock_), scale);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void apply(agx.LockJoint lock_) {
    // The native overload without scale is called; the managed side supplies no scale value.
    agxModelSWIGPINVOKE.BeamStiffnessDamping_apply__SWIG_1(swigCPtr, agx.LockJoint.getCPtr(lock_));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fresh native parameter set that this wrapper owns, unlike the non-owning results returned
  /// elsewhere.
  /// </summary>
  public BeamStiffnessDamping() : this(agxModelSWIGPINVOKE.new_BeamStiffnessDamping(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
