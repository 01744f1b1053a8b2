/*
 * Wraps a native contact merge-split threshold object so that C# code can read and change its
 * limits. Each setter and getter passes this wrapper's native handle to a matching entry in
 * agxSDKSWIGPINVOKE, then rethrows any exception the native call left pending. The class keeps its
 * own handle to the derived native object, while the base class holds a handle made from the
 * upcast pointer, so the constructor and ReconfigureSwigPointer always update both together.
 * Dispose gives up ownership once, either by unreferencing a reference-counted object or by
 * throwing for one it cannot destroy.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

public class GeometryContactMergeSplitThresholds : MergeSplitThresholds {
  /// <summary>
  /// Hides the base class handle and points at the derived native object. The base keeps the upcast
  /// pointer, which need not be the same address, so calls made through this class use this field
  /// and not the inherited one.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// The upcast is done before the base constructor runs, so the base sees the base-typed pointer.
  /// cMemoryOwn decides whether Dispose later releases the native object.
  /// </summary>
  public GeometryContactMergeSplitThresholds(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls that accept an optional object receive a
  /// null pointer instead of the C# side throwing a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(GeometryContactMergeSplitThresholds obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles must change together; if only one were updated, base-class calls and derived
  /// calls would reach different native objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // The lock and the clearing of swigCMemOwn before releasing mean that a second or concurrent
    // Dispose finds the flag false and does not release the object again.
    lock (this) {
      // For a reference-counted native object, ownership ends by dropping one reference rather
      // than deleting it. An access violation raised during that call is swallowed, so disposal
      // goes on to clear the handle.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); }
          catch (System.AccessViolationException){}
        }
      } else {
        // For an owned object that is not reference counted, the flag is cleared and an exception
        // is thrown, so the handle reset and base.Dispose below are not reached on this path.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // A zero handle here makes getCPtr hand a null pointer to native code after disposal.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a fresh native object and passes true, so this wrapper owns it and Dispose will
  /// release it.
  /// </summary>
  public GeometryContactMergeSplitThresholds() : this(agxSDKSWIGPINVOKE.new_GeometryContactMergeSplitThresholds(), true) {
    // Native errors are not thrown across the boundary; they are stored and rethrown here once the
    // call returns.
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaxRelativeNormalSpeed(double value) {
    agxSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_setMaxRelativeNormalSpeed(swigCPtr, value);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both this object's handle and the handle of other go to the native side, which computes the
  /// result. A null other is sent as a zero handle.
  /// </summary>
  public double getMaxRelativeNormalSpeed(GeometryContactMergeSplitThresholds other) {
    double ret = agxSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getMaxRelativeNormalSpeed__SWIG_0(swigCPtr, GeometryContactMergeSplitThresholds.getCPtr(other));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMaxRelativeNormalSpeed() {
    double ret = agxSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getMaxRelativeNormalSpeed__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMaxRelativeTangentSpeed(double value) {
    agxSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_setMaxRelativeTangentSpeed(swigCPtr, value);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getMaxRelativeTangentSpeed(GeometryContactMergeSplitThresholds other) {
    double ret = agxSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getMaxRelativeTangentSpeed__SWIG_0(swigCPtr, GeometryContactMergeSplitThresholds.getCPtr(other));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMaxRelativeTangentSpeed() {
    double ret = agxSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getMaxRelativeTangentSpeed__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMaxRollingSpeed(double value) {
    agxSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_setMaxRollingSpeed(swigCPtr, value);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getMaxRollingSpeed(GeometryContactMergeSplitThresholds other) {
    double ret = agxSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getMaxRollingSpeed__SWIG_0(swigCPtr, GeometryContactMergeSplitThresholds.getCPtr(other));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMaxRollingSpeed() {
    double ret = agxSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getMaxRollingSpeed__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other setters, the value goes to the native object unchanged; no range check is made
  /// on the C# side.
  /// </summary>
  public void setMaxImpactSpeed(double value) {
    agxSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_setMaxImpactSpeed(swigCPtr, value);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getMaxImpactSpeed(GeometryContactMergeSplitThresholds other) {
    double ret = agxSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getMaxImpactSpeed__SWIG_0(swigCPtr, GeometryContactMergeSplitThresholds.getCPtr(other));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMaxImpactSpeed() {
    double ret = agxSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getMaxImpactSpeed__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool is passed directly to the native setter; the paired getters below return it the same
  /// way, with and without another instance.
  /// </summary>
  public void setSplitOnLogicalImpact(bool value) {
    agxSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_setSplitOnLogicalImpact(swigCPtr, value);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getSplitOnLogicalImpact(GeometryContactMergeSplitThresholds other) {
    bool ret = agxSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getSplitOnLogicalImpact__SWIG_0(swigCPtr, GeometryContactMergeSplitThresholds.getCPtr(other));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getSplitOnLogicalImpact() {
    bool ret = agxSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getSplitOnLogicalImpact__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMaySplitInGravityField(bool maySplitInGravityField) {
    agxSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_setMaySplitInGravityField(swigCPtr, maySplitInGravityField);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getMaySplitInGravityField(GeometryContactMergeSplitThresholds other) {
    bool ret = agxSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getMaySplitInGravityField__SWIG_0(swigCPtr, GeometryContactMergeSplitThresholds.getCPtr(other));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getMaySplitInGravityField() {
    bool ret = agxSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getMaySplitInGravityField__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTangentialAdhesion(double value) {
    agxSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_setTangentialAdhesion(swigCPtr, value);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getTangentialAdhesion(GeometryContactMergeSplitThresholds other) {
    double ret = agxSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getTangentialAdhesion__SWIG_0(swigCPtr, GeometryContactMergeSplitThresholds.getCPtr(other));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTangentialAdhesion() {
    double ret = agxSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getTangentialAdhesion__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNormalAdhesion(double value) {
    agxSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_setNormalAdhesion(swigCPtr, value);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getNormalAdhesion(GeometryContactMergeSplitThresholds other) {
    double ret = agxSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getNormalAdhesion__SWIG_0(swigCPtr, GeometryContactMergeSplitThresholds.getCPtr(other));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getNormalAdhesion() {
    double ret = agxSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getNormalAdhesion__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base version but calls the native reset through this class's own handle, so the
  /// derived object's reset runs.
  /// </summary>
  public override void resetToDefault() {
    agxSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_resetToDefault(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

#pragma warning restore 1591
}
