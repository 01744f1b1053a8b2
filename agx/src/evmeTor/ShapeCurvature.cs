/*
 * Wraps a native curvature object whose normal, prevNormal and nextNormal vectors are exposed as
 * properties, and forwards its queries to native functions. These include flatness, angle, mean
 * curvature, the orthogonal normal and normalization. Identity is the native address: Equals,
 * GetHashCode and == compare handles, not contents. Ownership follows cMemoryOwn, and Dispose,
 * whether called directly or by the finalizer, releases an owned object at most once.
 */
namespace evmeTor {
using System;
using System.Runtime.InteropServices;

public class ShapeCurvature : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object; it is cleared before the release so the
  /// release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public ShapeCurvature(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ShapeCurvature obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address to match Equals, so two wrappers of one native object hash alike.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two distinct wrappers around the same native pointer are equal. Arguments that are not
  /// ShapeCurvature, including null, fall back to the base comparison.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs is ShapeCurvature) {
      ShapeCurvature obj_rhs = (ShapeCurvature)rhs;
      return swigCPtr.Handle == obj_rhs.swigCPtr.Handle;
    } else {
      return base.Equals(rhs);
    }
  }

  /// <summary>
  /// Casting to object avoids recursing into this operator. Two nulls are equal, and a null left
  /// side equals only a null right side.
  /// </summary>
  public static bool operator==(ShapeCurvature o1, ShapeCurvature o2) {
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator!=(ShapeCurvature o1, ShapeCurvature o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only if Dispose() was not called, since Dispose suppresses finalization.
  /// </summary>
  ~ShapeCurvature() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A reference-counted object drops one reference, ignoring an AccessViolationException; any
  /// other owned object is deleted natively. Either way the handle is zeroed, so later calls pass a
  /// null pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          evmeTorSWIGPINVOKE.delete_ShapeCurvature(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public ShapeCurvature() : this(evmeTorSWIGPINVOKE.new_ShapeCurvature__SWIG_0(), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeCurvature(agx.Vec3 n, agx.Vec3 prev, agx.Vec3 next) : this(evmeTorSWIGPINVOKE.new_ShapeCurvature__SWIG_1(n, prev, next), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the native assignment with this object and rhs, and returns a non-owning wrapper of the
  /// pointer it gives back, so disposing that wrapper releases nothing.
  /// </summary>
  public ShapeCurvature Assign(ShapeCurvature rhs) {
    ShapeCurvature ret = new ShapeCurvature(evmeTorSWIGPINVOKE.ShapeCurvature_Assign(swigCPtr, ShapeCurvature.getCPtr(rhs)), false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isFlat() {
    bool ret = evmeTorSWIGPINVOKE.ShapeCurvature_isFlat(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 calculateCurvatureOrthogonalNormal() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeCurvature_calculateCurvatureOrthogonalNormal(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void normalize() {
    evmeTorSWIGPINVOKE.ShapeCurvature_normalize(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNormal(agx.Vec3 n) {
    evmeTorSWIGPINVOKE.ShapeCurvature_setNormal(swigCPtr, n);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getAngle() {
    double ret = evmeTorSWIGPINVOKE.ShapeCurvature_getAngle(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 calculateMeanCurvature() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeCurvature_calculateMeanCurvature(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 normal { 
    set {
      evmeTorSWIGPINVOKE.ShapeCurvature_normal_set(swigCPtr, value);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeCurvature_normal_get(swigCPtr);
      return ret;
    } 
  }

  public agx.Vec3 prevNormal { 
    set {
      evmeTorSWIGPINVOKE.ShapeCurvature_prevNormal_set(swigCPtr, value);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeCurvature_prevNormal_get(swigCPtr);
      return ret;
    } 
  }

  public agx.Vec3 nextNormal { 
    set {
      evmeTorSWIGPINVOKE.ShapeCurvature_nextNormal_set(swigCPtr, value);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeCurvature_nextNormal_get(swigCPtr);
      return ret;
    } 
  }

}

}
