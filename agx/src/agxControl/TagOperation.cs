/*
 * Puts a native TagOperation behind a SensorOperation subclass so managed code can create it and
 * forward sensor callbacks to it. Each forwarding method passes this object's handle plus the
 * unwrapped handles of its arguments to an agxControlSWIGPINVOKE entry point, then rethrows any
 * exception the native side left pending. The base class receives the pointer converted by
 * TagOperation_SWIGUpcast, while this class keeps the unconverted one for its own calls.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

  public class TagOperation : SensorOperation {
    /// <summary>
    /// Unconverted pointer used for this class's own calls; ReconfigureSwigPointer keeps it in step
    /// with the base class's converted pointer.
    /// </summary>
    private HandleRef swigCPtr;

    public TagOperation(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.TagOperation_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(TagOperation obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.TagOperation_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      // Locking the instance stops concurrent Dispose calls from both releasing the native object.
      lock(this) {
        // Reference-counted objects are released with unreference rather than destroyed here.
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            // Clearing ownership before the release means a repeated Dispose finds swigCMemOwn
            // false and skips it.
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException)
            {
            }
          }
        } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // The throw leaves Dispose before the handle reset and base.Dispose below run; ownership
          // is already cleared, so a second Dispose call skips this branch.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        // Zeroing the handle makes getCPtr return a zero handle for a disposed wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    public TagOperation(string name) : this(agxControlSWIGPINVOKE.new_TagOperation__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
      // Errors raised during the native call are held as pending; this check turns them into a
      // managed exception.
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public TagOperation() : this(agxControlSWIGPINVOKE.new_TagOperation__SWIG_1(), true) {
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void triggerEvent(double arg0, agxSDK.Simulation arg1, agxCollide.GeometryContact arg2, EventSensor arg3) {
      agxControlSWIGPINVOKE.TagOperation_triggerEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(arg1), agxCollide.GeometryContact.getCPtr(arg2), EventSensor.getCPtr(arg3));
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void triggerParticleEvent(double arg0, agxSDK.Simulation arg1, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance arg2, SWIGTYPE_p_agx__Physics__ParticleData arg3, SWIGTYPE_p_agx__Physics__GeometryData arg4, EventSensor arg5) {
      agxControlSWIGPINVOKE.TagOperation_triggerParticleEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(arg1), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(arg2), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(arg3), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(arg5));
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The result is read before the pending-exception check, so a native error is thrown instead
    /// of a value being returned.
    /// </summary>
    public bool isExecuted() {
      bool ret = agxControlSWIGPINVOKE.TagOperation_isExecuted(swigCPtr);
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setIsExecuted(bool executed) {
      agxControlSWIGPINVOKE.TagOperation_setIsExecuted(swigCPtr, executed);
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}
