/*
 * Wraps a native suction-cup sensor filter derived from agxSDK.ExecuteFilter: geometries are
 * registered with addGeometry, and the match override forwards each geometry pair to native code
 * for the decision. Each method makes its native call and then rethrows any exception the native
 * side left pending, so an error surfaces in C# right after the call that caused it.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class SuctionCupSensorFilter : agxSDK.ExecuteFilter {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while this class keeps the
  /// original, so each level holds a pointer of its own type.
  /// </summary>
  public SuctionCupSensorFilter(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.SuctionCupSensorFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SuctionCupSensorFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces both handles when the wrapper is pointed at another native object; updating only one
  /// would leave base-class calls on the old object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
        swigCPtr = new HandleRef(this, cPtr);
        base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.SuctionCupSensorFilter_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before unreference runs, so a repeated Dispose under the lock
          // skips the release.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // A non-referenced object that this wrapper owns cannot be destroyed from here, so
        // disposal throws and never reaches the handle reset below.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native filter is created with ownership true, so Dispose will act on it.
  /// </summary>
  public SuctionCupSensorFilter() : this(agxModelSWIGPINVOKE.new_SuctionCupSensorFilter(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addGeometry(agxCollide.Geometry geometry) {
    agxModelSWIGPINVOKE.SuctionCupSensorFilter_addGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agxCollide.GeometryRefVector getGeometries() {
    // The false flag means the returned vector wrapper does not own the native vector.
    agxCollide.GeometryRefVector ret = new agxCollide.GeometryRefVector(agxModelSWIGPINVOKE.SuctionCupSensorFilter_getGeometries(swigCPtr), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool match(agxCollide.Geometry g0, agxCollide.Geometry g1) {
    bool ret = agxModelSWIGPINVOKE.SuctionCupSensorFilter_match__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(g0), agxCollide.Geometry.getCPtr(g1));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
