/*
 * Wraps a native BodyLocalOffset built from two rigid bodies, a reach, a full-offset percentage
 * and a relative position, and forwards every query to agxUtilSWIGPINVOKE. Vectors come back by
 * value, while getBody and getAffectedVertices return wrappers that do not own the native data
 * they refer to. Each call rethrows any exception the native side left pending, so errors surface
 * at the call that caused them.
 */
namespace agxUtil {

using System;
using System.Runtime.InteropServices;

public class BodyLocalOffset : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base agx.Referenced wrapper gets the upcast pointer, and swigCPtr keeps the pointer used
  /// for BodyLocalOffset calls.
  /// </summary>
  public BodyLocalOffset(IntPtr cPtr, bool cMemoryOwn) : base(agxUtilSWIGPINVOKE.BodyLocalOffset_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BodyLocalOffset obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxUtilSWIGPINVOKE.BodyLocalOffset_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// When the class is reference counted and this wrapper owns the pointer, ownership is cleared
  /// first so a second Dispose does nothing. The native count is then decremented, and an
  /// AccessViolationException from that call is caught and dropped.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { this.unreference(); } catch (AccessViolationException) {}
        }
      }
      else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Null bodies pass through getCPtr as zero pointers. The true argument makes this wrapper the
  /// owner of the new native object.
  /// </summary>
  public BodyLocalOffset(agx.RigidBody relativeBody, agx.RigidBody body, double offsetReach, double fullOffsetPercent, agx.Vec3 relativePosition) : this(agxUtilSWIGPINVOKE.new_BodyLocalOffset(agx.RigidBody.getCPtr(relativeBody), agx.RigidBody.getCPtr(body), offsetReach, fullOffsetPercent, relativePosition), true) {
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getWorldOffsetVector() {
    // The Vec3 comes straight from the native call, so there is no wrapper ownership to track.
    agx.Vec3 ret = agxUtilSWIGPINVOKE.BodyLocalOffset_getWorldOffsetVector(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.RigidBody getBody() {
    IntPtr cPtr = agxUtilSWIGPINVOKE.BodyLocalOffset_getBody(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer from native code yields null here rather than an empty wrapper.
    agx.RigidBody ret = null;
    if (cPtr != System.IntPtr.Zero) {
      // Reuses a pooled RigidBody wrapper and points it at the native body with ownership false,
      // so disposing it does not release the body.
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public double getOffsetReach() {
    double ret = agxUtilSWIGPINVOKE.BodyLocalOffset_getOffsetReach(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFullOffsetPercent(double percent) {
    agxUtilSWIGPINVOKE.BodyLocalOffset_setFullOffsetPercent(swigCPtr, percent);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getFullOffsetPercent() {
    double ret = agxUtilSWIGPINVOKE.BodyLocalOffset_getFullOffsetPercent(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getFullOffsetReach() {
    double ret = agxUtilSWIGPINVOKE.BodyLocalOffset_getFullOffsetReach(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 calculateRelativeTranslate() {
    agx.Vec3 ret = agxUtilSWIGPINVOKE.BodyLocalOffset_calculateRelativeTranslate(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getOriginalRelativeTranslate() {
    agx.Vec3 ret = agxUtilSWIGPINVOKE.BodyLocalOffset_getOriginalRelativeTranslate(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__HashVectorT_size_t_agx__Vec3TT_double_t_agx__HashFnT_size_t_t_t getAffectedVertices() {
    // The false flag means disposing the returned wrapper does not free the native container.
    SWIGTYPE_p_agx__HashVectorT_size_t_agx__Vec3TT_double_t_agx__HashFnT_size_t_t_t ret = new SWIGTYPE_p_agx__HashVectorT_size_t_agx__Vec3TT_double_t_agx__HashFnT_size_t_t_t(agxUtilSWIGPINVOKE.BodyLocalOffset_getAffectedVertices(swigCPtr), false);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void collectAffectedVertices(SWIGTYPE_p_agxData__LocalVectorT_agx__Vec3TT_double_t_t worldVertices) {
    // worldVertices is passed as its native pointer via getCPtr, and a null argument becomes a
    // zero pointer.
    agxUtilSWIGPINVOKE.BodyLocalOffset_collectAffectedVertices(swigCPtr, SWIGTYPE_p_agxData__LocalVectorT_agx__Vec3TT_double_t_t.getCPtr(worldVertices));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
