/*
 * Managed wrapper for a native execute filter that decides whether a pair of geometries matches,
 * with bodies registered through addBody. The parameterless constructor creates and owns a new
 * native filter. match overrides the base ExecuteFilter method, forwards both geometries to native
 * code, and rethrows any pending native exception.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class TireFilter : agxSDK.ExecuteFilter {
  private HandleRef swigCPtr;

  public TireFilter(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.TireFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TireFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Sets this class's pointer and then the base's upcast pointer, so the two never refer to
  /// different native objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
	swigCPtr = new HandleRef(this, cPtr);
	base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.TireFilter_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Same ownership rules as the other wrappers: a reference-counted object is unreferenced, and
  /// any other owned object makes Dispose throw.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass() == true) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true means this wrapper owns the new native filter, and its Dispose handles the
  /// release.
  /// </summary>
  public TireFilter() : this(agxModelSWIGPINVOKE.new_TireFilter(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null body reaches the native side as a zero pointer through getCPtr.
  /// </summary>
  public void addBody(agx.RigidBody body) {
    agxModelSWIGPINVOKE.TireFilter_addBody(swigCPtr, agx.RigidBody.getCPtr(body));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base check, so code that holds this object as an ExecuteFilter reaches this
  /// native match; a null geometry is sent as a zero pointer.
  /// </summary>
  public override bool match(agxCollide.Geometry g0, agxCollide.Geometry g1) {
    bool ret = agxModelSWIGPINVOKE.TireFilter_match__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(g0), agxCollide.Geometry.getCPtr(g1));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
