/*
 * Wraps a native ball joint behind a managed `Constraint` subclass. Each public constructor calls
 * a native factory through agxSWIGPINVOKE and passes the returned pointer to the `(IntPtr, bool)`
 * constructor, which keeps the raw pointer and gives the upcast pointer to the base class. Every
 * accessor passes `swigCPtr` to a native function, then rethrows any pending native exception
 * before returning. Lifetime follows `swigCMemOwn`: `Dispose` and `ClearObjectForPool` drop the
 * native reference only when it is owned. The pooling methods let an instance be cleared, parked
 * in `ObjectPool<BallJoint>`, and later reattached with `ReconfigurePooledObject`.
 */
namespace agx {
  using System;
  using System.Runtime.InteropServices;

  public class BallJoint : Constraint, IPoolable {
    /// <summary>
    /// Hides the base field. This copy holds the pointer typed as a ball joint, while the base
    /// holds the upcast pointer. The two must be kept in step, which `ReconfigureSwigPointer` does.
    /// </summary>
    private new HandleRef swigCPtr;

    /// <summary>
    /// `cMemoryOwn` decides whether a later `Dispose` or pool clear will call `unreference` on the
    /// native object.
    /// </summary>
    public BallJoint(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.BallJoint_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(BallJoint obj) {
      // A null wrapper yields a zero handle, so native calls receive a null pointer instead of
      // failing here with a `NullReferenceException`.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Updates both this class's pointer and the base class's upcast pointer. Changing only one
    /// would leave the two levels pointing at different objects.
    /// </summary>
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSWIGPINVOKE.BallJoint_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// Runs under `lock(this)`, the same lock `ClearObjectForPool` takes, so the two cannot release
    /// the pointer at the same time. The ownership flag is cleared before releasing, so a repeated
    /// `Dispose` does nothing instead of unreferencing or throwing a second time.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock (this) {
        if (this.isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException)  {
              //This can happen during shutdown. Don't print
              //stack trace when this happens. It is normal.
            }
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            // A class that is not reference counted has no callable destructor here, so an owned
            // instance cannot be released and this throws instead.
            throw new MethodAccessException("C++ destructor does not have public access");
          }
        }

        // Zeroing the pointer before the base dispose makes any later call on this wrapper pass a
        // null handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// All `BallJoint` wrappers share one pool, the `Instance` of `ObjectPool&lt;BallJoint&gt;`.
    /// </summary>
    public static new ObjectPool<BallJoint> GetObjectPool() { return ObjectPool<BallJoint>.Instance; }

    /// <summary>
    /// Returns true only when a native pointer was present. A second call finds the zero handle and
    /// returns false. A pointer that is not owned is simply forgotten, without calling
    /// `unreference`.
    /// </summary>
    public new bool ClearObjectForPool() {
      bool requiredClear = false;
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            //If I own this object, I must unref it.
            swigCMemOwn = false;
            unreference();
          }
          //This object is cleared for pooling
          requiredClear = true;
          //The C++ pointer will be zeroed since we will reinvoke the
          //constructor later.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }

      return requiredClear;
    }

    /// <summary>
    /// The instance enters the pool only when clearing actually happened, so an already-cleared
    /// wrapper is not added twice.
    /// </summary>
    public new void ReturnToPool() {
      if (ClearObjectForPool())
        GetObjectPool().ReturnToPool(this);
    }

    /// <summary>
    /// Sets the ownership flag before the pointer, so a later `Dispose` or clear treats the
    /// reattached object with the given ownership.
    /// </summary>
    public new void ReconfigurePooledObject(IntPtr ptr, bool owner) {
      swigCMemOwn = owner;
      ReconfigureSwigPointer(ptr);
    }
    /// <summary>
    /// With C# numbering, `ALL_DOF` is -1, the three translational entries are 0, 1 and 2, and
    /// `NUM_DOF` is 3, the count of those entries.
    /// </summary>
    public enum DOF {
      ALL_DOF = -1,
      TRANSLATIONAL_1,
      TRANSLATIONAL_2,
      TRANSLATIONAL_3,
      NUM_DOF
    }
  
    /// <summary>
    /// Like every constructor below, this passes `true` for ownership, so `Dispose` later
    /// unreferences the native joint. A native error raised during creation surfaces as an
    /// exception from this constructor. A null argument reaches the factory as a zero pointer
    /// through `getCPtr`.
    /// </summary>
    public BallJoint(BallJointFrame bf, RigidBody rb1, RigidBody rb2) : this(agxSWIGPINVOKE.new_BallJoint__SWIG_0(BallJointFrame.getCPtr(bf), RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  
    public BallJoint(BallJointFrame bf, RigidBody rb1) : this(agxSWIGPINVOKE.new_BallJoint__SWIG_1(BallJointFrame.getCPtr(bf), RigidBody.getCPtr(rb1)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  
    public BallJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(agxSWIGPINVOKE.new_BallJoint__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  
    public BallJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(agxSWIGPINVOKE.new_BallJoint__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  
    public BallJoint(RigidBody rb1, Frame rb1AttachmentFrame) : this(agxSWIGPINVOKE.new_BallJoint__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  
    /// <summary>
    /// Unlike the body arguments, the `Vec3` attach points are passed to the factory as they are,
    /// without a `getCPtr` call.
    /// </summary>
    public BallJoint(RigidBody rb1, Vec3 rb1LocalAttachPoint, RigidBody rb2, Vec3 rb2LocalAttachPoint) : this(agxSWIGPINVOKE.new_BallJoint__SWIG_5(RigidBody.getCPtr(rb1), rb1LocalAttachPoint, RigidBody.getCPtr(rb2), rb2LocalAttachPoint), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  
    public BallJoint(RigidBody rb1, Vec3 rb1LocalAttachPoint, RigidBody rb2) : this(agxSWIGPINVOKE.new_BallJoint__SWIG_6(RigidBody.getCPtr(rb1), rb1LocalAttachPoint, RigidBody.getCPtr(rb2)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  
    public BallJoint(RigidBody rb1, Vec3 rb1LocalAttachPoint) : this(agxSWIGPINVOKE.new_BallJoint__SWIG_7(RigidBody.getCPtr(rb1), rb1LocalAttachPoint), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  
    /// <summary>
    /// Overrides the `Constraint` count with the value reported by the native joint.
    /// </summary>
    public override int getNumDOF() {
      int ret = agxSWIGPINVOKE.BallJoint_getNumDOF(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    /// <summary>
    /// Each call builds a new wrapper that does not own the native limit, so disposing it leaves
    /// the joint intact. A zero pointer becomes null.
    /// </summary>
    public ConeLimit getConeLimit() {
      IntPtr cPtr = agxSWIGPINVOKE.BallJoint_getConeLimit__SWIG_0(swigCPtr);
      ConeLimit ret = (cPtr == IntPtr.Zero) ? null : new ConeLimit(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public FrictionControllerRefSetVector getConeLimitFrictionControllers() {
      // This vector wrapper is created with ownership `true`, unlike the single-controller
      // getters, so the returned object, not the joint, is marked as owner of the native vector.
      FrictionControllerRefSetVector ret = new FrictionControllerRefSetVector(agxSWIGPINVOKE.BallJoint_getConeLimitFrictionControllers(swigCPtr), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public void setEnableConeLimitFriction(bool enable) {
      agxSWIGPINVOKE.BallJoint_setEnableConeLimitFriction(swigCPtr, enable);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  
    /// <summary>
    /// Takes one value, while the matching getter returns a `RealVector`.
    /// </summary>
    public void setConeLimitFrictionCoefficients(double frictionCoefficient) {
      agxSWIGPINVOKE.BallJoint_setConeLimitFrictionCoefficients(swigCPtr, frictionCoefficient);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  
    public RealVector getConeLimitFrictionCoefficients() {
      RealVector ret = new RealVector(agxSWIGPINVOKE.BallJoint_getConeLimitFrictionCoefficients(swigCPtr), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    /// <summary>
    /// Same pattern as `getConeLimit`: a non-owning wrapper, or null for a zero pointer.
    /// </summary>
    public FrictionController getConeLimitFrictionControllerLimit() {
      IntPtr cPtr = agxSWIGPINVOKE.BallJoint_getConeLimitFrictionControllerLimit(swigCPtr);
      FrictionController ret = (cPtr == IntPtr.Zero) ? null : new FrictionController(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public FrictionController getConeLimitFrictionControllerRotational() {
      IntPtr cPtr = agxSWIGPINVOKE.BallJoint_getConeLimitFrictionControllerRotational(swigCPtr);
      FrictionController ret = (cPtr == IntPtr.Zero) ? null : new FrictionController(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public FrictionControllerRefSetVector getRotationalFrictionControllers() {
      // Owned by the returned wrapper, as with the cone limit controller set.
      FrictionControllerRefSetVector ret = new FrictionControllerRefSetVector(agxSWIGPINVOKE.BallJoint_getRotationalFrictionControllers(swigCPtr), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public void setEnableRotationalFriction(bool enable) {
      agxSWIGPINVOKE.BallJoint_setEnableRotationalFriction(swigCPtr, enable);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  
    /// <summary>
    /// The U, V and N getters follow the same rule: a new non-owning wrapper per call, or null when
    /// the native side returns zero.
    /// </summary>
    public FrictionController getRotationalFrictionControllerU() {
      IntPtr cPtr = agxSWIGPINVOKE.BallJoint_getRotationalFrictionControllerU(swigCPtr);
      FrictionController ret = (cPtr == IntPtr.Zero) ? null : new FrictionController(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public FrictionController getRotationalFrictionControllerV() {
      IntPtr cPtr = agxSWIGPINVOKE.BallJoint_getRotationalFrictionControllerV(swigCPtr);
      FrictionController ret = (cPtr == IntPtr.Zero) ? null : new FrictionController(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public FrictionController getRotationalFrictionControllerN() {
      IntPtr cPtr = agxSWIGPINVOKE.BallJoint_getRotationalFrictionControllerN(swigCPtr);
      FrictionController ret = (cPtr == IntPtr.Zero) ? null : new FrictionController(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public void setRotationalFrictionCoefficients(double frictionCoefficient) {
      agxSWIGPINVOKE.BallJoint_setRotationalFrictionCoefficients(swigCPtr, frictionCoefficient);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  
    public RealVector getRotationalFrictionCoefficients() {
      // Created with ownership `true`, so the returned `RealVector` wrapper is marked as owner of
      // the native result.
      RealVector ret = new RealVector(agxSWIGPINVOKE.BallJoint_getRotationalFrictionCoefficients(swigCPtr), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    /// <summary>
    /// Returns a non-owning wrapper, or null for a zero pointer, like the other single-object
    /// getters.
    /// </summary>
    public TwistRangeController getTwistRangeController() {
      IntPtr cPtr = agxSWIGPINVOKE.BallJoint_getTwistRangeController(swigCPtr);
      TwistRangeController ret = (cPtr == IntPtr.Zero) ? null : new TwistRangeController(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
  }
  
}
