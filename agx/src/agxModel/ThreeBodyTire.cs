/*
 * Managed handle for a native three-body tire, built on TwoBodyTire. Each constructor calls a
 * native constructor, takes ownership of the returned pointer, and gives the base class an upcast
 * pointer while keeping the original for its own calls. Every method forwards to one native
 * function and then rethrows any exception the native side recorded during that call. The body and
 * hinge getters return pooled wrappers that do not own their native objects, and Dispose gives up
 * ownership under a lock before the base class disposes its own part.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class ThreeBodyTire : TwoBodyTire {
  /// <summary>
  /// Pointer to the native object typed for this class; the base class keeps its own upcast copy,
  /// so the two must be changed together.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer because its native calls expect a pointer of the base
  /// type, and in C++ that can sit at a different address than this one.
  /// </summary>
  public ThreeBodyTire(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.ThreeBodyTire_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ThreeBodyTire obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method rather than overriding it; it resets this class's handle first and then
  /// passes the upcast form down, so every level points at the same native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
	swigCPtr = new HandleRef(this, cPtr);
	base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.ThreeBodyTire_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on this, so two concurrent Dispose calls cannot both see ownership set and
  /// release the object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // For reference-counted native types, ownership is dropped by calling unreference; an
      // AccessViolationException from that call is swallowed so disposal still finishes.
      if (isReferencedClass() == true) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        // Ownership is cleared before the throw, so a second Dispose call skips this branch and
        // runs to the end.
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      // With the handle zeroed, any later call through this wrapper passes a zero pointer to
      // native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a native tire from the collision, visual and hub bodies, each turned into a pointer by
  /// getCPtr (null becomes zero). The pending-exception check runs only after this(...) has already
  /// wrapped the returned pointer.
  /// </summary>
  public ThreeBodyTire(agx.RigidBody tireBodyCollision, agx.RigidBody tireBodyVisual, double outerRadius, agx.RigidBody hubBody, double innerRadius, agx.AffineMatrix4x4 localTransform) : this(agxModelSWIGPINVOKE.new_ThreeBodyTire__SWIG_0(agx.RigidBody.getCPtr(tireBodyCollision), agx.RigidBody.getCPtr(tireBodyVisual), outerRadius, agx.RigidBody.getCPtr(hubBody), innerRadius, localTransform), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as above, but it calls the native overload that takes no local transform.
  /// </summary>
  public ThreeBodyTire(agx.RigidBody tireBodyCollision, agx.RigidBody tireBodyVisual, double outerRadius, agx.RigidBody hubBody, double innerRadius) : this(agxModelSWIGPINVOKE.new_ThreeBodyTire__SWIG_1(agx.RigidBody.getCPtr(tireBodyCollision), agx.RigidBody.getCPtr(tireBodyVisual), outerRadius, agx.RigidBody.getCPtr(hubBody), innerRadius), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.RigidBody getTireVisualRigidBody() {
    IntPtr cPtr = agxModelSWIGPINVOKE.ThreeBodyTire_getTireVisualRigidBody(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer gives null; otherwise a wrapper is taken from the object pool and pointed at
    // the native body with ownership false, so disposing that wrapper does not release the body.
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : (agx.RigidBody)agx.RigidBody.GetObjectPool().GetItem();
    (ret as agx.RigidBody)?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public agx.RigidBody getTireCollisionRigidBody() {
    IntPtr cPtr = agxModelSWIGPINVOKE.ThreeBodyTire_getTireCollisionRigidBody(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    // Same pooling as the visual getter; the returned wrapper does not own the native body.
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : (agx.RigidBody)agx.RigidBody.GetObjectPool().GetItem();
    (ret as agx.RigidBody)?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public agx.Hinge getOuterHinge() {
    IntPtr cPtr = agxModelSWIGPINVOKE.ThreeBodyTire_getOuterHinge(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    // The hinge wrapper also comes from a pool and is set not to own its native hinge.
    agx.Hinge ret = (cPtr == IntPtr.Zero) ? null : (agx.Hinge)agx.Hinge.GetObjectPool().GetItem();
    (ret as agx.Hinge)?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public override bool setStiffness(double stiffness, TwoBodyTire.DeformationMode mode) {
    // The mode enum is passed as its int value; the bool result comes straight from the native
    // call.
    bool ret = agxModelSWIGPINVOKE.ThreeBodyTire_setStiffness(swigCPtr, stiffness, (int)mode);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getStiffness(TwoBodyTire.DeformationMode mode) {
    double ret = agxModelSWIGPINVOKE.ThreeBodyTire_getStiffness(swigCPtr, (int)mode);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool setDampingCoefficient(double dampingCoefficient, TwoBodyTire.DeformationMode mode) {
    bool ret = agxModelSWIGPINVOKE.ThreeBodyTire_setDampingCoefficient(swigCPtr, dampingCoefficient, (int)mode);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getDampingCoefficient(TwoBodyTire.DeformationMode mode) {
    double ret = agxModelSWIGPINVOKE.ThreeBodyTire_getDampingCoefficient(swigCPtr, (int)mode);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
