namespace agxControl
{

using System;
using System.Runtime.InteropServices;

public class MakeParticleKinematicOperation : SensorOperation {
  private HandleRef swigCPtr;

  public
#if SWIG_CSHARP_NO_B_CLASS
  new
#endif
  MakeParticleKinematicOperation(System.IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.MakeParticleKinematicOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);

  }

  public static HandleRef getCPtr(MakeParticleKinematicOperation obj) {
    if (obj == null) return new HandleRef(null, IntPtr.Zero);
    return obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer (System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer (agxControlSWIGPINVOKE.MakeParticleKinematicOperation_SWIGUpcast (cPtr));
  }


protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          {
            try {
              unreference();
            } catch (System.AccessViolationException) {
            }
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public MakeParticleKinematicOperation(string name, ParticleFreezeMode mode) : this(agxControlSWIGPINVOKE.new_MakeParticleKinematicOperation__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name), (int)mode), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public MakeParticleKinematicOperation(string name) : this(agxControlSWIGPINVOKE.new_MakeParticleKinematicOperation__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public MakeParticleKinematicOperation() : this(agxControlSWIGPINVOKE.new_MakeParticleKinematicOperation__SWIG_2(), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void triggerParticleEvent(double t, agxSDK.Simulation simulation, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_agx__Physics__ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData geometryData, EventSensor sensor) {
    agxControlSWIGPINVOKE.MakeParticleKinematicOperation_triggerParticleEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData), EventSensor.getCPtr(sensor));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void triggerEvent(double arg0, agxSDK.Simulation simulation, agxCollide.GeometryContact cd, EventSensor sensor) {
    agxControlSWIGPINVOKE.MakeParticleKinematicOperation_triggerEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(simulation), agxCollide.GeometryContact.getCPtr(cd), EventSensor.getCPtr(sensor));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public enum ParticleFreezeMode {
    FREEZE_PARTILCES,
    UNFREEZE_PARTICLES
  }

}

}
