/*
 * Wraps a native distance constraint and forwards construction, per-row regularization,
 * compliance, damping and the DOF count through agxSWIGPINVOKE. The constraint links one body
 * either to a world point or to a second body. Instances can be recycled through a shared
 * ObjectPool. ReturnToPool first releases the native object via ClearObjectForPool, and
 * ReconfigurePooledObject later points the wrapper at another native object with a given
 * ownership. Each native call is followed by a pending-exception check that rethrows on the
 * managed side.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class DistanceJoint : Constraint1DOF, IPoolable {
  /// <summary>
  /// Derived-type pointer; the Constraint1DOF base keeps the upcast pointer, and the two are kept
  /// in step by ReconfigureSwigPointer.
  /// </summary>
  private HandleRef swigCPtr;

  public DistanceJoint(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.DistanceJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DistanceJoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method so that this field and the base's upcast pointer are replaced together.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.DistanceJoint_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A reference-counted joint drops one reference and swallows access violations from that
      // call.
      if (isReferencedClass())
      {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
        {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (System.AccessViolationException)
          {
          }
        }
      }
      else
      {
        // An owned joint that is not reference-counted throws here, so the handle reset and
        // base.Dispose below are skipped on that path.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }

      }

      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public static ObjectPool<DistanceJoint> GetObjectPool() {
    // Every caller gets the same pool instance.
    return ObjectPool<DistanceJoint>.Instance;
  }

  public bool ClearObjectForPool() {
    bool ret = false;

    lock (this)
    {
      // Returns true only when a native object was attached. The reference is dropped only if this
      // wrapper owned it, and ownership is cleared first. The handle is then zeroed, so a second
      // call returns false.
      if (swigCPtr.Handle != IntPtr.Zero)
      {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          unreference();
        }
        ret = true;
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    return ret;
  }

  public void ReturnToPool() {
    // A wrapper already cleared, e.g. one returned to the pool before, yields false and is not
    // added to the pool a second time.
    if (ClearObjectForPool())
      GetObjectPool().ReturnToPool(this);
    
  }

  public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
    // Ownership is set before re-pointing, so a later Dispose or ClearObjectForPool treats the new
    // native object by its own ownership. The hiding ReconfigureSwigPointer above also updates the
    // base pointer.
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  /// <summary>
  /// The four constructors give attachments as frames or as local Vec3 points, against either a
  /// world point or a second body. Each creates a native joint owned by this wrapper.
  /// </summary>
  public DistanceJoint(RigidBody rb1, Frame rb1AttachmentFrame, Vec3 worldAttach) : this(agxSWIGPINVOKE.new_DistanceJoint__SWIG_0(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), worldAttach), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public DistanceJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(agxSWIGPINVOKE.new_DistanceJoint__SWIG_1(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public DistanceJoint(RigidBody rb1, Vec3 localAttachRB1, RigidBody rb2, Vec3 localAttachRB2) : this(agxSWIGPINVOKE.new_DistanceJoint__SWIG_2(RigidBody.getCPtr(rb1), localAttachRB1, RigidBody.getCPtr(rb2), localAttachRB2), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public DistanceJoint(RigidBody rb1, Vec3 localAttachRB1, Vec3 worldAttach) : this(agxSWIGPINVOKE.new_DistanceJoint__SWIG_3(RigidBody.getCPtr(rb1), localAttachRB1, worldAttach), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override agx.RegularizationParameters getRegularizationParameters(ulong i) {
    // A zero native pointer yields null. Otherwise the wrapper is built without ownership, so
    // disposing it does not release the native parameters.
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJoint_getRegularizationParameters__SWIG_0(swigCPtr, i);
    agx.RegularizationParameters ret = (cPtr == IntPtr.Zero) ? null : new agx.RegularizationParameters(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes a signed row index while getCompliance takes an unsigned one.
  /// </summary>
  public override void setCompliance(double compliance, long index) {
    agxSWIGPINVOKE.DistanceJoint_setCompliance__SWIG_0(swigCPtr, compliance, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a separate native entry point that takes no row index.
  /// </summary>
  public virtual void setCompliance(double compliance) {
    agxSWIGPINVOKE.DistanceJoint_setCompliance__SWIG_1(swigCPtr, compliance);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double getCompliance(ulong index) {
    double ret = agxSWIGPINVOKE.DistanceJoint_getCompliance(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a signed row index, as setCompliance does, while getDamping takes an unsigned one.
  /// </summary>
  public override void setDamping(double damping, long index) {
    agxSWIGPINVOKE.DistanceJoint_setDamping__SWIG_0(swigCPtr, damping, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a separate native entry point that takes no row index.
  /// </summary>
  public virtual void setDamping(double damping) {
    agxSWIGPINVOKE.DistanceJoint_setDamping__SWIG_1(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double getDamping(ulong index) {
    double ret = agxSWIGPINVOKE.DistanceJoint_getDamping(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count comes straight from the native joint.
  /// </summary>
  public override int getNumDOF() {
    int ret = agxSWIGPINVOKE.DistanceJoint_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
