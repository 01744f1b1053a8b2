/*
 * Wraps a native wheel joint as a managed agx.Constraint. Each method forwards the stored native
 * handle to agxVehicleSWIGPINVOKE and then checks SWIGPendingException, so an error raised
 * natively becomes a managed exception as soon as the call returns. The constructors create the
 * native joint and pass the pointer, with ownership, to the (IntPtr, bool) constructor, which also
 * gives the base class an upcast pointer. Getters for bodies, controllers and the Uuid take a
 * wrapper from that type's object pool and repoint it, while fromSerializable and asSerializable
 * allocate new non-owning wrappers. Dispose releases the native side depending on whether the
 * class is reference counted.
 */
namespace agxVehicle
{
  using global::System;
  using global::System.Runtime.InteropServices;

  public class WheelJoint : agx.Constraint
  {
    /// <summary>
    /// Handle to the native WheelJoint itself. The base class is built from the upcast pointer, so
    /// this handle and the base's must always be changed together.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// cMemoryOwn decides whether Dispose releases the native object. Wrappers made around borrowed
    /// pointers pass false.
    /// </summary>
    public WheelJoint(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxVehicleSWIGPINVOKE.WheelJoint_SWIGUpcast(cPtr), cMemoryOwn)
    {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
    /// the wrapper raising a NullReferenceException.
    /// </summary>
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(WheelJoint obj)
    {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Sets this class's handle first and then the base's upcast one, so a reused wrapper ends up
    /// with both levels pointing at the same native joint.
    /// </summary>
    protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr)
    {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxVehicleSWIGPINVOKE.WheelJoint_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing)
    {
      // Locking on the instance stops two concurrent Dispose calls on one wrapper from both seeing
      // ownership set and both releasing.
      lock (this)
      {
        if (isReferencedClass())
        {
          if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero)
          {
            // Ownership is cleared before unreference, so a second Dispose skips the release even
            // if this one does not finish.
            swigCMemOwn = false;
            try
            {
              // An AccessViolationException from unreference is swallowed, so disposal still
              // resets the handle and calls base.Dispose.
              unreference();
            }
            catch (global::System.AccessViolationException)
            {
            }
          }
        }
        else
        {
          if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero)
          {
            // Ownership is cleared before the throw. A later Dispose of the same wrapper then
            // takes neither branch and reaches the handle reset and base.Dispose, which this call
            // skips.
            swigCMemOwn = false;
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        // After this reset, getCPtr and later native calls see a zero pointer rather than the
        // released object.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// The wrapper is already built around the new native pointer, with ownership, by the time the
    /// pending check runs.
    /// </summary>
    public WheelJoint(WheelJointFrame wjf, agx.RigidBody rb1, agx.RigidBody rb2) : this(agxVehicleSWIGPINVOKE.new_WheelJoint__SWIG_0(WheelJointFrame.getCPtr(wjf), agx.RigidBody.getCPtr(rb1), agx.RigidBody.getCPtr(rb2)), true)
    {
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public WheelJoint(agx.RigidBody rb1, agx.RigidBody rb2, agx.Vec3 center, agx.Vec3 axis) : this(agxVehicleSWIGPINVOKE.new_WheelJoint__SWIG_1(agx.RigidBody.getCPtr(rb1), agx.RigidBody.getCPtr(rb2), center, axis), true)
    {
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public WheelJoint(agx.RigidBody rb1, agx.Frame rb1AttachmentFrame, agx.RigidBody rb2, agx.Frame rb2AttachmentFrame) : this(agxVehicleSWIGPINVOKE.new_WheelJoint__SWIG_2(agx.RigidBody.getCPtr(rb1), agx.Frame.getCPtr(rb1AttachmentFrame), agx.RigidBody.getCPtr(rb2), agx.Frame.getCPtr(rb2AttachmentFrame)), true)
    {
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public WheelJoint(agx.RigidBody rb1, agx.Frame rb1AttachmentFrame, agx.RigidBody rb2) : this(agxVehicleSWIGPINVOKE.new_WheelJoint__SWIG_3(agx.RigidBody.getCPtr(rb1), agx.Frame.getCPtr(rb1AttachmentFrame), agx.RigidBody.getCPtr(rb2)), true)
    {
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public WheelJoint(agx.RigidBody rb1, agx.Frame rb1AttachmentFrame) : this(agxVehicleSWIGPINVOKE.new_WheelJoint__SWIG_4(agx.RigidBody.getCPtr(rb1), agx.Frame.getCPtr(rb1AttachmentFrame)), true)
    {
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public agx.RigidBody getWheelRigidBody()
    {
      global::System.IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJoint_getWheelRigidBody(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      // A zero pointer yields null. Otherwise a pooled RigidBody is repointed with ownership
      // false, so the returned wrapper does not own the native body.
      agx.RigidBody ret = (cPtr == global::System.IntPtr.Zero) ? null : agx.RigidBody.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public agx.RigidBody getChassisRigidBody()
    {
      global::System.IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJoint_getChassisRigidBody(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.RigidBody ret = (cPtr == global::System.IntPtr.Zero) ? null : agx.RigidBody.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public override int getNumDOF()
    {
      int ret = agxVehicleSWIGPINVOKE.WheelJoint_getNumDOF(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// sc is passed as its integer value, for example WHEEL as 1. The native side picks the
    /// controller of that secondary constraint, and a zero result comes back as null.
    /// </summary>
    public agx.TargetSpeedController getMotor1D(WheelJoint.SecondaryConstraint sc)
    {
      global::System.IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJoint_getMotor1D(swigCPtr, (int)sc);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.TargetSpeedController ret = (cPtr == global::System.IntPtr.Zero) ? null : agx.TargetSpeedController.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public agx.LockController getLock1D(WheelJoint.SecondaryConstraint sc)
    {
      global::System.IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJoint_getLock1D(swigCPtr, (int)sc);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.LockController ret = (cPtr == global::System.IntPtr.Zero) ? null : agx.LockController.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public agx.RangeController getRange1D(WheelJoint.SecondaryConstraint sc)
    {
      global::System.IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJoint_getRange1D(swigCPtr, (int)sc);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.RangeController ret = (cPtr == global::System.IntPtr.Zero) ? null : agx.RangeController.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    /// <summary>
    /// This overload reads the angle of the chosen secondary constraint. The parameterless overload
    /// below calls a separate native entry point.
    /// </summary>
    public double getAngle(WheelJoint.SecondaryConstraint sc)
    {
      double ret = agxVehicleSWIGPINVOKE.WheelJoint_getAngle__SWIG_0(swigCPtr, (int)sc);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getAngle()
    {
      double ret = agxVehicleSWIGPINVOKE.WheelJoint_getAngle__SWIG_1(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// ROTATIONAL_1 equals 2, the last index below NUM_DOF, which equals 3; ALL_DOF is -1 and
    /// cannot index anything.
    /// </summary>
    public enum DOF
    {
      ALL_DOF = -1,
      TRANSLATIONAL_1,
      TRANSLATIONAL_2,
      ROTATIONAL_1,
      NUM_DOF = 3
    }

    /// <summary>
    /// STEERING is 0, WHEEL 1, SUSPENSION 2 and STEERINGCONSTRAINT_BOUNDS 3. NUM_FREEDOF is also 3,
    /// which is the count of members from STEERING to SUSPENSION.
    /// </summary>
    public enum SecondaryConstraint
    {
      STEERING,
      WHEEL,
      SUSPENSION,
      STEERINGCONSTRAINT_BOUNDS,
      NUM_FREEDOF = 3
    }

    /// <summary>
    /// mgr is passed through getCPtr, so a null manager reaches the native side as a zero pointer.
    /// </summary>
    public override void render(garriTix.RenderManager mgr, float scale)
    {
      agxVehicleSWIGPINVOKE.WheelJoint_render(swigCPtr, garriTix.RenderManager.getCPtr(mgr), scale);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public WheelJoint() : this(agxVehicleSWIGPINVOKE.new_WheelJoint__SWIG_5(), true)
    {
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns null when the native cast yields zero. Otherwise the wrapper is created before the
    /// pending check, with ownership false, so this class's Dispose never releases it.
    /// </summary>
    new public static WheelJoint fromSerializable(agx.Serializable obj)
    {
      global::System.IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJoint_fromSerializable(agx.Serializable.getCPtr(obj));
      WheelJoint ret = (cPtr == global::System.IntPtr.Zero) ? null : new WheelJoint(cPtr, false);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    new public agx.Serializable asSerializable()
    {
      global::System.IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJoint_asSerializable(swigCPtr);
      agx.Serializable ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike the body and controller getters, this repoints the pooled Uuid with ownership true,
    /// so the returned wrapper is responsible for the native Uuid it receives.
    /// </summary>
    new public agx.Uuid getUuid()
    {
      global::System.IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJoint_getUuid(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.Uuid ret = (cPtr == global::System.IntPtr.Zero) ? null : agx.Uuid.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, true);
      return ret;
    }

    new public uint getIndex()
    {
      uint ret = agxVehicleSWIGPINVOKE.WheelJoint_getIndex(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    new public string getClassName()
    {
      string ret = agxVehicleSWIGPINVOKE.WheelJoint_getClassName(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The flag is stored natively, and getEnableSerialization below reads it back.
    /// </summary>
    new public void setEnableSerialization(bool flag)
    {
      agxVehicleSWIGPINVOKE.WheelJoint_setEnableSerialization(swigCPtr, flag);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A null uuid reaches the native side as a zero pointer via getCPtr.
    /// </summary>
    new public void setUuid(agx.Uuid uuid)
    {
      agxVehicleSWIGPINVOKE.WheelJoint_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    new public bool getEnableSerialization()
    {
      bool ret = agxVehicleSWIGPINVOKE.WheelJoint_getEnableSerialization(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
