/*
 * Wraps a native single-cup suction gripper in a managed class so it can be built and queried from
 * C#. Each public constructor calls a native factory, takes ownership of the pointer it returns,
 * and rethrows any error the native side recorded. The getters pass the stored handle back to
 * native accessors and wrap whatever pointer comes back. The base wrapper holds the same object
 * cast to its own type. Disposal drops a native reference rather than deleting the object.
 */
namespace agxModel
{

    using System;
    using System.Runtime.InteropServices;

    public class SingleCupSuctionGripper : SuctionGripper {
    /// <summary>
    /// Native pointer typed as this derived class; the base keeps its own upcast copy. HandleRef
    /// keeps this wrapper reachable for the length of each native call.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// Wraps an existing native pointer; cMemoryOwn true means Dispose will release a native
    /// reference. The pointer is upcast before it reaches the base, because the base subobject may
    /// sit at a different address than the derived one.
    /// </summary>
    public SingleCupSuctionGripper(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.SingleCupSuctionGripper_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(SingleCupSuctionGripper obj) {
      // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of
      // failing here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Repoints both this wrapper and its base at another native object, upcasting the same value
    /// so the two pointers stay consistent.
    /// </summary>
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.SingleCupSuctionGripper_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        // For reference-counted types, ownership means holding one reference. swigCMemOwn is
        // cleared before unreference, so a second Dispose (for example from the finalizer)
        // releases nothing more.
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
      // A non-referenced object that owns its memory cannot be destroyed from here. Ownership is
      // cleared and the throw skips the handle reset and base dispose below.
      if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
    }

        // Zeroing the handle before the base dispose makes any later call through this wrapper
        // pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Each overload drops one more trailing argument and calls a separate native constructor, from
    /// all nine parameters down to sealResolution alone. The result is always owned (true), and a
    /// null mesh, material or body is passed as a null pointer through getCPtr.
    /// </summary>
    public SingleCupSuctionGripper(uint sealResolution, double gripperRadius, double gripperHeight, double cupHeight, double lipHeight, agxCollide.Trimesh deformableMesh, agx.Material cupMaterial, agx.RigidBody holderBody, agx.RigidBody cupBody) : this(agxModelSWIGPINVOKE.new_SingleCupSuctionGripper__SWIG_0(sealResolution, gripperRadius, gripperHeight, cupHeight, lipHeight, agxCollide.Trimesh.getCPtr(deformableMesh), agx.Material.getCPtr(cupMaterial), agx.RigidBody.getCPtr(holderBody), agx.RigidBody.getCPtr(cupBody)), true) {
      // Native errors are stored rather than thrown across the boundary, so each call checks for a
      // pending exception right after it returns.
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SingleCupSuctionGripper(uint sealResolution, double gripperRadius, double gripperHeight, double cupHeight, double lipHeight, agxCollide.Trimesh deformableMesh, agx.Material cupMaterial, agx.RigidBody holderBody) : this(agxModelSWIGPINVOKE.new_SingleCupSuctionGripper__SWIG_1(sealResolution, gripperRadius, gripperHeight, cupHeight, lipHeight, agxCollide.Trimesh.getCPtr(deformableMesh), agx.Material.getCPtr(cupMaterial), agx.RigidBody.getCPtr(holderBody)), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SingleCupSuctionGripper(uint sealResolution, double gripperRadius, double gripperHeight, double cupHeight, double lipHeight, agxCollide.Trimesh deformableMesh, agx.Material cupMaterial) : this(agxModelSWIGPINVOKE.new_SingleCupSuctionGripper__SWIG_2(sealResolution, gripperRadius, gripperHeight, cupHeight, lipHeight, agxCollide.Trimesh.getCPtr(deformableMesh), agx.Material.getCPtr(cupMaterial)), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SingleCupSuctionGripper(uint sealResolution, double gripperRadius, double gripperHeight, double cupHeight, double lipHeight, agxCollide.Trimesh deformableMesh) : this(agxModelSWIGPINVOKE.new_SingleCupSuctionGripper__SWIG_3(sealResolution, gripperRadius, gripperHeight, cupHeight, lipHeight, agxCollide.Trimesh.getCPtr(deformableMesh)), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SingleCupSuctionGripper(uint sealResolution, double gripperRadius, double gripperHeight, double cupHeight, double lipHeight) : this(agxModelSWIGPINVOKE.new_SingleCupSuctionGripper__SWIG_4(sealResolution, gripperRadius, gripperHeight, cupHeight, lipHeight), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SingleCupSuctionGripper(uint sealResolution, double gripperRadius, double gripperHeight, double cupHeight) : this(agxModelSWIGPINVOKE.new_SingleCupSuctionGripper__SWIG_5(sealResolution, gripperRadius, gripperHeight, cupHeight), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SingleCupSuctionGripper(uint sealResolution, double gripperRadius, double gripperHeight) : this(agxModelSWIGPINVOKE.new_SingleCupSuctionGripper__SWIG_6(sealResolution, gripperRadius, gripperHeight), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SingleCupSuctionGripper(uint sealResolution, double gripperRadius) : this(agxModelSWIGPINVOKE.new_SingleCupSuctionGripper__SWIG_7(sealResolution, gripperRadius), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SingleCupSuctionGripper(uint sealResolution) : this(agxModelSWIGPINVOKE.new_SingleCupSuctionGripper__SWIG_8(sealResolution), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public agx.LockJoint getLockJoint() {
      // A zero pointer yields null. Otherwise a wrapper from the LockJoint object pool is pointed
      // at the joint with ownership false, so disposing it does not release the joint.
      IntPtr cPtr = agxModelSWIGPINVOKE.SingleCupSuctionGripper_getLockJoint(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.LockJoint ret = null;
      if (cPtr != IntPtr.Zero) {
        ret = agx.LockJoint.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    public agxCollide.Geometry getTrimeshGeometry() {
      IntPtr cPtr = agxModelSWIGPINVOKE.SingleCupSuctionGripper_getTrimeshGeometry(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      agxCollide.Geometry ret = null;
      if (cPtr != IntPtr.Zero) {
        ret = agxCollide.Geometry.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    public agxCollide.Trimesh getDeformableTrimesh() {
      IntPtr cPtr = agxModelSWIGPINVOKE.SingleCupSuctionGripper_getDeformableTrimesh(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      agxCollide.Trimesh ret = null;
      if (cPtr != IntPtr.Zero) {
        ret = agxCollide.Trimesh.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    public agxUtil.TrimeshDeformer getTrimeshDeformer() {
      IntPtr cPtr = agxModelSWIGPINVOKE.SingleCupSuctionGripper_getTrimeshDeformer(swigCPtr);
      // Unlike the pooled getters, this builds a new non-owning wrapper on every call, and does so
      // before the pending-exception check.
      agxUtil.TrimeshDeformer ret = (cPtr == IntPtr.Zero) ? null : new agxUtil.TrimeshDeformer(cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
