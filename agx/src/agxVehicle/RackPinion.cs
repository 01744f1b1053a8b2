/*
 * Wraps a native RackPinion steering object built from two WheelJoint objects and optional
 * SteeringParameters. On top of Steering it adds serialization, UUID, index and class-name
 * queries. Each wrapper keeps two views of one native object: its own handle for RackPinion calls,
 * and the upcast pointer given to the base constructor for inherited Steering calls. The base
 * class's swigCMemOwn flag decides ownership, and Dispose clears this class's handle before
 * handing off to Steering.Dispose.
 */
namespace agxVehicle
{
  using System;
  using System.Runtime.InteropServices;

  public class RackPinion : Steering
  {
    /// <summary>
    /// Handle typed for RackPinion entry points. It is kept apart from the upcast handle that
    /// Steering stores.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base receives the pointer converted by RackPinion_SWIGUpcast, which need not equal cPtr,
    /// so each class level keeps its own handle.
    /// </summary>
    public RackPinion(IntPtr cPtr, bool cMemoryOwn) : base(agxVehicleSWIGPINVOKE.RackPinion_SWIGUpcast(cPtr), cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(RackPinion obj)
    {
      // Casting to agx.Referenced makes the null test use that type's equality operator, not any
      // RackPinion one.
      return ((agx.Referenced)obj == (agx.Referenced)null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr)
    {
      swigCPtr = new HandleRef(this, cPtr);
      // Updates both this handle and the base's upcast handle, so both views keep pointing at one
      // native object.
      base.ReconfigureSwigPointer(agxVehicleSWIGPINVOKE.RackPinion_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing)
    {
      lock (this)
      {
        // Reference-counted objects are released by dropping a reference; the
        // AccessViolationException catch lets disposal continue.
        if (isReferencedClass())
        {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
          {
            swigCMemOwn = false;
            try
            {
              unreference();
            }
            catch (AccessViolationException)
            {
            }
          }
        }
        else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
        {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        // swigCMemOwn is already false here, so Steering.Dispose skips any release, zeroes its own
        // handle and continues up the chain.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Null wheels or parameters are passed as zero handles through each type's getCPtr.
    /// </summary>
    public RackPinion(WheelJoint leftWheel, WheelJoint rightWheel, SteeringParameters params_) : this(agxVehicleSWIGPINVOKE.new_RackPinion__SWIG_0(WheelJoint.getCPtr(leftWheel), WheelJoint.getCPtr(rightWheel), SteeringParameters.getCPtr(params_)), true)
    {
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public RackPinion(WheelJoint leftWheel, WheelJoint rightWheel) : this(agxVehicleSWIGPINVOKE.new_RackPinion__SWIG_1(WheelJoint.getCPtr(leftWheel), WheelJoint.getCPtr(rightWheel)), true)
    {
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public RackPinion() : this(agxVehicleSWIGPINVOKE.new_RackPinion__SWIG_2(), true)
    {
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public static RackPinion fromSerializable(agx.Serializable obj)
    {
      IntPtr cPtr = agxVehicleSWIGPINVOKE.RackPinion_fromSerializable(agx.Serializable.getCPtr(obj));
      // A zero result gives null. Otherwise the wrapper does not own the object, so disposing it
      // releases nothing.
      RackPinion ret = (cPtr == IntPtr.Zero) ? null : new RackPinion(cPtr, false);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public agx.Serializable asSerializable()
    {
      IntPtr cPtr = agxVehicleSWIGPINVOKE.RackPinion_asSerializable(swigCPtr);
      // Non-owning view of the same native object, or null when the native call returns zero.
      agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public agx.Uuid getUuid()
    {
      IntPtr cPtr = agxVehicleSWIGPINVOKE.RackPinion_getUuid(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.Uuid ret = null;
      if (cPtr != IntPtr.Zero)
      {
        // Reuses a pooled Uuid wrapper, reconfigured to own the returned native UUID, instead of
        // allocating a new wrapper.
        ret = agx.Uuid.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, true);
      }
      return ret;
    }

    public uint getIndex()
    {
      uint ret = agxVehicleSWIGPINVOKE.RackPinion_getIndex(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string getClassName()
    {
      string ret = agxVehicleSWIGPINVOKE.RackPinion_getClassName(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setEnableSerialization(bool flag)
    {
      agxVehicleSWIGPINVOKE.RackPinion_setEnableSerialization(swigCPtr, flag);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setUuid(agx.Uuid uuid)
    {
      agxVehicleSWIGPINVOKE.RackPinion_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getEnableSerialization()
    {
      bool ret = agxVehicleSWIGPINVOKE.RackPinion_getEnableSerialization(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
