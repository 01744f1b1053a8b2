/*
 * Wraps a native cylindrical joint, a Constraint2DOF built from one or two rigid bodies and either
 * a CylindricalJointFrame or per-body attachment frames. It also implements IPoolable so wrappers
 * can be reused. ClearObjectForPool detaches the native object, ReturnToPool then hands the
 * wrapper to a shared ObjectPool, and ReconfigurePooledObject later points it at a new native
 * joint with a given ownership. A pooled wrapper must be reconfigured before use, since clearing
 * leaves it with a zero handle.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class CylindricalJoint : Constraint2DOF, IPoolable {
  private HandleRef swigCPtr;

  /// <summary>
  /// Passes the upcast pointer to the base and keeps the derived pointer here.
  /// </summary>
  public CylindricalJoint(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.CylindricalJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CylindricalJoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.CylindricalJoint_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// An owned object whose class is not referenced makes Dispose throw MethodAccessException. That
  /// throw skips the handle reset and base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException) {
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
  /// Every CylindricalJoint shares the single ObjectPool&lt;CylindricalJoint&gt;.Instance.
  /// </summary>
  public static ObjectPool < CylindricalJoint > GetObjectPool() {
    return ObjectPool < CylindricalJoint > .Instance;
  }

  /// <summary>
  /// Returns false when the handle is already zero, so a second call on the same wrapper does
  /// nothing. An owned object is released through unreference() without the
  /// AccessViolationException catch that Dispose uses, and a non-owned one is only detached.
  /// </summary>
  public bool ClearObjectForPool() {
    bool handled = false;
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          unreference();
        }
        handled = true;
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return handled;
  }

  /// <summary>
  /// The wrapper goes back to the pool only if ClearObjectForPool did the clearing. A wrapper that
  /// was already cleared is not added to the pool twice.
  /// </summary>
  public void ReturnToPool() {
    if (ClearObjectForPool())
      GetObjectPool().ReturnToPool(this);
  }

  /// <summary>
  /// Ownership is set before the pointer, and ReconfigureSwigPointer also updates the base's upcast
  /// pointer.
  /// </summary>
  public void ReconfigurePooledObject(System.IntPtr ptr, bool owner) {
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  /// <summary>
  /// Null bodies or frames become zero handles through getCPtr. The new native joint is owned by
  /// this wrapper.
  /// </summary>
  public CylindricalJoint(CylindricalJointFrame cf, RigidBody rb1, RigidBody rb2) : this(agxSWIGPINVOKE.new_CylindricalJoint__SWIG_0(CylindricalJointFrame.getCPtr(cf), RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public CylindricalJoint(CylindricalJointFrame cf, RigidBody rb1) : this(agxSWIGPINVOKE.new_CylindricalJoint__SWIG_1(CylindricalJointFrame.getCPtr(cf), RigidBody.getCPtr(rb1)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public CylindricalJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(agxSWIGPINVOKE.new_CylindricalJoint__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes an attachment frame for rb1 only, while rb2 is still passed.
  /// </summary>
  public CylindricalJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(agxSWIGPINVOKE.new_CylindricalJoint__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the joint from a single body and its attachment frame.
  /// </summary>
  public CylindricalJoint(RigidBody rb1, Frame rb1AttachmentFrame) : this(agxSWIGPINVOKE.new_CylindricalJoint__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native count. The DOF enum below lists four indexed entries.
  /// </summary>
  public override int getNumDOF() {
    int ret = agxSWIGPINVOKE.CylindricalJoint_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ALL_DOF is -1, outside the index range 0 to 3. NUM_DOF takes the implicit value 4, one past
  /// TRANSLATIONAL_2.
  /// </summary>
  public enum DOF {
    ALL_DOF = -1,
    ROTATIONAL_1 = 0,
    ROTATIONAL_2 = 1,
    TRANSLATIONAL_1 = 2,
    TRANSLATIONAL_2 = 3,
    NUM_DOF
  }

}

}
