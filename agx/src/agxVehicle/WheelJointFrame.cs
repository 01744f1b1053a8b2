/*
 * Wraps a native wheel joint frame, a ConstraintFrame built from a point, a wheel axle and a
 * steering axle, which WheelJoint accepts in one of its constructors. Dispose releases it through
 * unreference or a native delete, after first clearing ownership.
 */
namespace agxVehicle
{
  using global::System;
  using global::System.Runtime.InteropServices;

  public class WheelJointFrame : agx.ConstraintFrame
  {
    private HandleRef swigCPtr;

    public WheelJointFrame(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxVehicleSWIGPINVOKE.WheelJointFrame_SWIGUpcast(cPtr), cMemoryOwn)
    {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(WheelJointFrame obj)
    {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr)
    {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxVehicleSWIGPINVOKE.WheelJointFrame_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing)
    {
      lock (this)
      {
        // A reference-counted frame is released through unreference and any other through
        // delete_WheelJointFrame. Either path runs at most once, because ownership is cleared
        // first.
        if (isReferencedClass())
        {
          if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero)
          {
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
          if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero)
          {
            swigCMemOwn = false;
            agxVehicleSWIGPINVOKE.delete_WheelJointFrame(swigCPtr);
          }
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// The three Vec3 values go straight to the native constructor. The wrapper owns the result,
    /// and the pending check runs only after it is wrapped.
    /// </summary>
    public WheelJointFrame(agx.Vec3 point, agx.Vec3 wheelAxle, agx.Vec3 steeringAxle) : this(agxVehicleSWIGPINVOKE.new_WheelJointFrame(point, wheelAxle, steeringAxle), true)
    {
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
