/*
 * Wraps a native granular-body particle semantics object so managed code can read and set its
 * rotational state (angular velocity, old angular velocity, rotation, torque, inertia, inverse
 * inertia), set mass and radius, and run position and velocity integration for a time step. Each
 * method passes the stored native handle to a matching agxSWIGPINVOKE entry point, then checks the
 * pending-exception flag and rethrows any error the native call reported. The constructor and
 * ReconfigureSwigPointer keep this class's handle and the base class's handle in step. Dispose
 * either unreferences or deletes the native object, depending on isReferencedClass, and then
 * zeroes the handle.
 */
namespace agx
{
    using System;
    using System.Runtime.InteropServices;

    public class GranularBodySemantics : ParticleSemantics
    {
      /// <summary>
      /// Native pointer for this type, paired with the wrapper as owner so the wrapper stays
      /// reachable while a native call uses the pointer.
      /// </summary>
      private HandleRef swigCPtr;

      /// <summary>
      /// The base class receives the pointer converted by GranularBodySemantics_SWIGUpcast, while
      /// this class keeps the unconverted one. cMemoryOwn decides whether Dispose releases the
      /// native object.
      /// </summary>
      public GranularBodySemantics(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.GranularBodySemantics_SWIGUpcast(cPtr), cMemoryOwn)
      {
        swigCPtr = new HandleRef(this, cPtr);
      }

      public static HandleRef getCPtr(GranularBodySemantics obj) {
        // A null wrapper maps to a zero handle, so callers pass a null native pointer instead of
        // getting a NullReferenceException here.
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      protected void ReconfigureSwigPointer(IntPtr cPtr) {
        swigCPtr = new HandleRef(this, cPtr);
        // Both levels are re-pointed together so this class and its base never refer to different
        // native objects.
        base.ReconfigureSwigPointer(agxSWIGPINVOKE.GranularBodySemantics_SWIGUpcast(cPtr));
      }

      protected override void Dispose(bool disposing)
      {
        // Locking on the instance stops two threads from releasing the same native object at once.
        lock(this)
        {
          if (isReferencedClass())
          {
            if (swigCMemOwn)
            {
              if (swigCPtr.Handle != IntPtr.Zero)
              {
                // Ownership is cleared before releasing, so a repeated Dispose finds swigCMemOwn
                // false and skips the release.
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
          }
          else
          {
            if (swigCMemOwn)
            {
              if (swigCPtr.Handle != IntPtr.Zero)
              {
                swigCMemOwn = false;
                // Non-referenced objects are deleted outright, but only when this wrapper owns
                // them and the handle is non-zero.
                agxSWIGPINVOKE.delete_GranularBodySemantics(swigCPtr);
              }
            }
          }
          // The handle is zeroed before the base disposes, so getCPtr on this object returns a
          // zero handle from then on.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
          base.Dispose(disposing);
        }
      }

      public Vec3 getAngularVelocity() {
        Vec3 ret = agxSWIGPINVOKE.GranularBodySemantics_getAngularVelocity(swigCPtr);
        // The native side records errors instead of throwing across the boundary; this check turns
        // a recorded error into a managed exception before the value is returned.
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public Vec3 getOldAngularVelocity() {
        Vec3 ret = agxSWIGPINVOKE.GranularBodySemantics_getOldAngularVelocity(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public Quat getRotation() {
        Quat ret = agxSWIGPINVOKE.GranularBodySemantics_getRotation(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public Vec3 getTorque() {
        Vec3 ret = agxSWIGPINVOKE.GranularBodySemantics_getTorque(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public double getInertia() {
        double ret = agxSWIGPINVOKE.GranularBodySemantics_getInertia(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public double getInvInertia() {
        double ret = agxSWIGPINVOKE.GranularBodySemantics_getInvInertia(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Both integration steps take the time step as their only input and report errors the same
      /// way as the accessors.
      /// </summary>
      public void integratePosition(double clock_timeStep) {
        agxSWIGPINVOKE.GranularBodySemantics_integratePosition(swigCPtr, clock_timeStep);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      public void integrateVelocity(double clock_timeStep) {
        agxSWIGPINVOKE.GranularBodySemantics_integrateVelocity(swigCPtr, clock_timeStep);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      public void setAngularVelocity(Vec3 angularVelocity) {
        agxSWIGPINVOKE.GranularBodySemantics_setAngularVelocity(swigCPtr, angularVelocity);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      public void setMass(double mass) {
        agxSWIGPINVOKE.GranularBodySemantics_setMass(swigCPtr, mass);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      public void setRadius(double radius) {
        agxSWIGPINVOKE.GranularBodySemantics_setRadius(swigCPtr, radius);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      public void setOldAngularVelocity(Vec3 value) {
        agxSWIGPINVOKE.GranularBodySemantics_setOldAngularVelocity(swigCPtr, value);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      public void setRotation(Quat value) {
        agxSWIGPINVOKE.GranularBodySemantics_setRotation(swigCPtr, value);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      public void setTorque(Vec3 value) {
        agxSWIGPINVOKE.GranularBodySemantics_setTorque(swigCPtr, value);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      public void setInertia(double value) {
        agxSWIGPINVOKE.GranularBodySemantics_setInertia(swigCPtr, value);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Inverse inertia has its own setter, separate from setInertia.
      /// </summary>
      public void setInvInertia(double value) {
        agxSWIGPINVOKE.GranularBodySemantics_setInvInertia(swigCPtr, value);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

    }
}
