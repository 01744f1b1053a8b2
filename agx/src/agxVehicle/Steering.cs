/*
 * Wraps a native steering constraint on top of agx.Constraint. It sets and reads the steering
 * angle, queries a per-side maximum angle and exposes its parameters. render and getNumDOF are
 * overridden to call the native steering versions. Like RackPinion, it keeps its own typed handle
 * beside the upcast one held by the base, and zeroes it in Dispose before passing on to the base
 * class.
 */
namespace agxVehicle
{
  using System;
  using System.Runtime.InteropServices;

  public class Steering : agx.Constraint
  {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base gets the address converted by Steering_SWIGUpcast, while this class keeps the
    /// original one for Steering calls.
    /// </summary>
    public Steering(IntPtr cPtr, bool cMemoryOwn) : base(agxVehicleSWIGPINVOKE.Steering_SWIGUpcast(cPtr), cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Steering obj)
    {
      return ((agx.Referenced)obj == (agx.Referenced)null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr)
    {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxVehicleSWIGPINVOKE.Steering_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing)
    {
      lock (this)
      {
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
          // An owned object that is not reference-counted cannot be deleted here.
          // MethodAccessException propagates after ownership is cleared, and the code after it
          // does not run.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        // Runs after this class's handle is zeroed, so the base only deals with its own upcast
        // pointer.
        base.Dispose(disposing);
      }
    }

    public void setSteeringAngle(double angle)
    {
      agxVehicleSWIGPINVOKE.Steering_setSteeringAngle(swigCPtr, angle);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getSteeringAngle()
    {
      double ret = agxVehicleSWIGPINVOKE.Steering_getSteeringAngle(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getMaximumSteeringAngle(ulong side)
    {
      // side goes to the native call unchanged; this method checks no range.
      double ret = agxVehicleSWIGPINVOKE.Steering_getMaximumSteeringAngle(swigCPtr, side);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SteeringParameters getSteeringParameters()
    {
      // The wrapper does not own the parameters. Because there is no zero check, a wrapper is
      // returned even when the native pointer is zero.
      SteeringParameters ret = new SteeringParameters(agxVehicleSWIGPINVOKE.Steering_getSteeringParameters(swigCPtr), false);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void render(garriTix.RenderManager mgr, float scale)
    {
      // A null RenderManager passes a zero handle via getCPtr.
      agxVehicleSWIGPINVOKE.Steering_render(swigCPtr, garriTix.RenderManager.getCPtr(mgr), scale);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override int getNumDOF()
    {
      int ret = agxVehicleSWIGPINVOKE.Steering_getNumDOF(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
