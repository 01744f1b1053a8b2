/*
 * Wraps a native geometry object that ties a WheelJoint, and optionally one of its secondary
 * constraints, to the cylaRia.ControllerConstraintGeometry base. It can be built empty or from a
 * joint and an axis, and can be rebound later through the setConstraint overloads, which report
 * success as a bool. getAxis reports the chosen axis. Every native call uses the stored handle and
 * is followed by the pending-exception check, and Dispose deletes the native object directly when
 * the class is not reference counted.
 */
namespace agxVehicle
{
  using global::System;
  using global::System.Runtime.InteropServices;

  public class WheelJointConstraintGeometry : cylaRia.ControllerConstraintGeometry
  {
    /// <summary>
    /// Handle to this native object. The base holds the upcast pointer, and ReconfigureSwigPointer
    /// updates both, this one first.
    /// </summary>
    private HandleRef swigCPtr;

    public WheelJointConstraintGeometry(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxVehicleSWIGPINVOKE.WheelJointConstraintGeometry_SWIGUpcast(cPtr), cMemoryOwn)
    {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, which is what the native side receives.
    /// </summary>
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(WheelJointConstraintGeometry obj)
    {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr)
    {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxVehicleSWIGPINVOKE.WheelJointConstraintGeometry_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing)
    {
      // The lock serializes Dispose calls on one instance, so the ownership check and its clearing
      // cannot interleave.
      lock (this)
      {
        if (isReferencedClass())
        {
          if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero)
          {
            // Ownership is dropped before unreference, so a repeated Dispose releases nothing.
            swigCMemOwn = false;
            try
            {
              unreference();
            }
            catch (global::System.AccessViolationException)
            {
            }
          }
        }
        else
        {
          // Unlike WheelJoint, this path deletes the native object outright. Clearing ownership
          // first means a second Dispose finds the flag false and deletes nothing.
          if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero)
          {
            swigCMemOwn = false;
            agxVehicleSWIGPINVOKE.delete_WheelJointConstraintGeometry(swigCPtr);
          }
        }
        // After the reset, later calls pass a zero pointer instead of the deleted object.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    public WheelJointConstraintGeometry() : this(agxVehicleSWIGPINVOKE.new_WheelJointConstraintGeometry__SWIG_0(), true)
    {
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// axis is passed as its integer value, for example SUSPENSION as 2. The new object is owned by
    /// this wrapper.
    /// </summary>
    public WheelJointConstraintGeometry(WheelJoint wheel, WheelJoint.SecondaryConstraint axis) : this(agxVehicleSWIGPINVOKE.new_WheelJointConstraintGeometry__SWIG_1(WheelJoint.getCPtr(wheel), (int)axis), true)
    {
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Binds the joint without naming an axis. The returned bool is whatever the native side
    /// reports.
    /// </summary>
    public bool setConstraint(WheelJoint wheel)
    {
      bool ret = agxVehicleSWIGPINVOKE.WheelJointConstraintGeometry_setConstraint__SWIG_0(swigCPtr, WheelJoint.getCPtr(wheel));
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Binds the joint together with one secondary constraint, passed as its integer value.
    /// </summary>
    public bool setConstraint(WheelJoint wheel, WheelJoint.SecondaryConstraint axis)
    {
      bool ret = agxVehicleSWIGPINVOKE.WheelJointConstraintGeometry_setConstraint__SWIG_1(swigCPtr, WheelJoint.getCPtr(wheel), (int)axis);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// These generic overloads check for native errors queued by them and rethrow them
    /// immediately.
    /// </summary>
    public override bool setConstraint(agx.Constraint constraint)
    {
      bool ret = agxVehicleSWIGPINVOKE.WheelJointConstraintGeometry_setConstraint__SWIG_2_0(swigCPtr, agx.Constraint.getCPtr(constraint));
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes both handles through their base-type getCPtr, so any constraint and controller types
    /// are accepted here. A null argument becomes a zero pointer.
    /// </summary>
    public bool setConstraint(agx.Constraint constraint, agx.BasicControllerConstraint controller)
    {
      bool ret = agxVehicleSWIGPINVOKE.WheelJointConstraintGeometry_setConstraint__SWIG_2_1(swigCPtr, agx.Constraint.getCPtr(constraint), agx.BasicControllerConstraint.getCPtr(controller));
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public WheelJoint.SecondaryConstraint getAxis()
    {
      // The native integer is cast straight to the enum, for example 1 becomes WHEEL. The cast
      // accepts any integer, including values outside the named members.
      WheelJoint.SecondaryConstraint ret = (WheelJoint.SecondaryConstraint)agxVehicleSWIGPINVOKE.WheelJointConstraintGeometry_getAxis(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns null for a zero native result. Otherwise it wraps the object with ownership false,
    /// so this class's Dispose leaves it in place.
    /// </summary>
    new public static WheelJointConstraintGeometry fromSerializable(agx.Serializable obj)
    {
      global::System.IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJointConstraintGeometry_fromSerializable(agx.Serializable.getCPtr(obj));
      WheelJointConstraintGeometry ret = (cPtr == global::System.IntPtr.Zero) ? null : new WheelJointConstraintGeometry(cPtr, false);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    new public agx.Serializable asSerializable()
    {
      global::System.IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJointConstraintGeometry_asSerializable(swigCPtr);
      agx.Serializable ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The pooled Uuid is repointed with ownership true, so the returned wrapper owns the native
    /// Uuid.
    /// </summary>
    new public agx.Uuid getUuid()
    {
      global::System.IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJointConstraintGeometry_getUuid(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.Uuid ret = (cPtr == global::System.IntPtr.Zero) ? null : agx.Uuid.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, true);
      return ret;
    }

    new public uint getIndex()
    {
      uint ret = agxVehicleSWIGPINVOKE.WheelJointConstraintGeometry_getIndex(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    new public string getClassName()
    {
      string ret = agxVehicleSWIGPINVOKE.WheelJointConstraintGeometry_getClassName(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    new public void setEnableSerialization(bool flag)
    {
      agxVehicleSWIGPINVOKE.WheelJointConstraintGeometry_setEnableSerialization(swigCPtr, flag);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    new public void setUuid(agx.Uuid uuid)
    {
      // A null uuid is sent as a zero pointer through getCPtr.
      agxVehicleSWIGPINVOKE.WheelJointConstraintGeometry_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    new public bool getEnableSerialization()
    {
      bool ret = agxVehicleSWIGPINVOKE.WheelJointConstraintGeometry_getEnableSerialization(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
