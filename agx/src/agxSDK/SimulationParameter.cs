/*
 * Wraps a native simulation parameter object behind a HandleRef and forwards name, description,
 * value and accessor queries to agxSDKSWIGPINVOKE entry points. Each call passes swigCPtr and
 * converts strings to and from UTF-8 bytes. It then checks SWIGPendingException, so an error
 * raised on the native side is rethrown in managed code once the call has returned. The Value and
 * Simulation objects it hands back are wrapped without ownership. Dispose releases a reference
 * only when this wrapper owns one.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

  public class SimulationParameter : agx.Referenced {
    /// <summary>
    /// Pointer at this class's level, while the base receives the upcast pointer instead; the two
    /// can differ, which is why ReconfigureSwigPointer updates both.
    /// </summary>
    private HandleRef swigCPtr;

    public SimulationParameter(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.SimulationParameter_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(SimulationParameter obj) {
      // A null wrapper maps to a zero handle, so passing null into a native call sends a null
      // pointer instead of throwing here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.SimulationParameter_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock (this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            // Ownership is cleared before unreference runs, so a second Dispose on the same
            // wrapper skips the release.
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) {}
          }
        } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        // The handle is zeroed whether or not it was owned, so any later call through this wrapper
        // passes a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    public string getName() {
      string ret = agx.agxSWIG.Utf8BytesToString(agxSDKSWIGPINVOKE.SimulationParameter_getName(swigCPtr));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string getDescription() {
      string ret = agx.agxSWIG.Utf8BytesToString(agxSDKSWIGPINVOKE.SimulationParameter_getDescription(swigCPtr));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setName(string name) {
      agxSDKSWIGPINVOKE.SimulationParameter_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setDescription(string description) {
      agxSDKSWIGPINVOKE.SimulationParameter_setDescription(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(description));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual agxData.Value getValue() {
      IntPtr cPtr = agxSDKSWIGPINVOKE.SimulationParameter_getValue(swigCPtr);
      // The wrapper is built with cMemoryOwn false, so disposing it does not release the native
      // value; a zero pointer comes back as null.
      agxData.Value ret = (cPtr == IntPtr.Zero) ? null : new agxData.Value(cPtr, false);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void setValue(agxData.Value value) {
      agxSDKSWIGPINVOKE.SimulationParameter_setValue(swigCPtr, agxData.Value.getCPtr(value));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual bool hasSetter() {
      bool ret = agxSDKSWIGPINVOKE.SimulationParameter_hasSetter(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool hasGetter() {
      bool ret = agxSDKSWIGPINVOKE.SimulationParameter_hasGetter(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Simulation getSimulation() {
      IntPtr cPtr = agxSDKSWIGPINVOKE.SimulationParameter_getSimulation(swigCPtr);
      // Same non-owning wrapping as getValue; a zero pointer, meaning no simulation is attached,
      // yields null.
      Simulation ret = (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, false);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
