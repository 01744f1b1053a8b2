/*
 * Wraps a native record of one contact between a suction cup and another object. It exposes the
 * seal count, centering, distances, forces and the contacted body to C#. Each getter forwards the
 * stored pointer to a native accessor and rethrows any error recorded during the call. Vectors
 * come back as Vec3 values, and the body comes back as a pooled, non-owning wrapper. Disposal
 * releases one native reference rather than deleting the object.
 */
namespace agxModel
{

    using System;
    using System.Runtime.InteropServices;

    /// <summary>
/// SuctionCupInteraction represents a contact between a SuctionCup (including child objects) and a ContactingObject.
/// </summary>
public class SuctionCupInteraction : agx.Referenced {
    /// <summary>
    /// Native pointer typed as this class; the base keeps the pointer upcast to Referenced.
    /// </summary>
    private HandleRef swigCPtr;

    public SuctionCupInteraction(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.SuctionCupInteraction_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper gives a zero handle, so native calls receive a null pointer.
    /// </summary>
    public static HandleRef getCPtr(SuctionCupInteraction obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.SuctionCupInteraction_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        // Ownership is cleared before unreference, so a Dispose from code followed by one from the
        // finalizer releases only one reference. An access violation during unreference is caught
        // and ignored.
        if (isReferencedClass()) {
      if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
                try {
                    unreference();
                } catch (System.AccessViolationException) {
                    // unreferencing NULL pointer, safe to ignore
                }
      }
    } else {
      if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // A non-referenced object that still owns memory cannot be destroyed here. Ownership is
        // dropped, and the exception skips the handle reset and base dispose.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
    }

        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates a native interaction through the native default constructor, owned by this wrapper
    /// (true).
    /// </summary>
    public SuctionCupInteraction() : this(agxModelSWIGPINVOKE.new_SuctionCupInteraction(), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public uint getSealCount() {
      uint ret = agxModelSWIGPINVOKE.SuctionCupInteraction_getSealCount(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getCentered() {
      bool ret = agxModelSWIGPINVOKE.SuctionCupInteraction_getCentered(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getCenterDistance() {
      double ret = agxModelSWIGPINVOKE.SuctionCupInteraction_getCenterDistance(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public agx.Vec3 getCenterNormalWorld() {
      agx.Vec3 ret = agxModelSWIGPINVOKE.SuctionCupInteraction_getCenterNormalWorld(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getCalculatedScalarForce() {
      double ret = agxModelSWIGPINVOKE.SuctionCupInteraction_getCalculatedScalarForce(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public agx.Vec3 getCalculatedForce() {
      agx.Vec3 ret = agxModelSWIGPINVOKE.SuctionCupInteraction_getCalculatedForce(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public agx.Vec3 getFoundSurfacePositionWorld() {
      agx.Vec3 ret = agxModelSWIGPINVOKE.SuctionCupInteraction_getFoundSurfacePositionWorld(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public agx.RigidBody getRigidBody() {
      // If the native pointer is zero, null is returned. Otherwise a pooled RigidBody wrapper is
      // pointed at the body without ownership, so disposing it leaves the native body's reference
      // count untouched.
      IntPtr cPtr = agxModelSWIGPINVOKE.SuctionCupInteraction_getRigidBody(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.RigidBody ret = null;
      if (cPtr != IntPtr.Zero) {
        ret = agx.RigidBody.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    public agx.Vec3 getCurrentFrictionForce() {
      agx.Vec3 ret = agxModelSWIGPINVOKE.SuctionCupInteraction_getCurrentFrictionForce(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public agx.Vec3 getCurrentContactNormalForce() {
      agx.Vec3 ret = agxModelSWIGPINVOKE.SuctionCupInteraction_getCurrentContactNormalForce(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getCurrentRelativeVelocity() {
      double ret = agxModelSWIGPINVOKE.SuctionCupInteraction_getCurrentRelativeVelocity(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
