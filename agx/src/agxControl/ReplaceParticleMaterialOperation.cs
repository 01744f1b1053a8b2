/*
 * Wraps a native sensor operation that holds a material name and handles both particle and
 * geometry contact callbacks by passing them to native code. The name is set either through the
 * two-string constructor or through setMaterialName, and getMaterialName reads it back from the
 * native object, so the managed wrapper keeps no copy of it. Strings cross the boundary as UTF-8
 * bytes in both directions.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class ReplaceParticleMaterialOperation : SensorOperation {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to SensorOperation, and swigCPtr keeps the derived one.
  /// </summary>
  public ReplaceParticleMaterialOperation(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.ReplaceParticleMaterialOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ReplaceParticleMaterialOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.ReplaceParticleMaterialOperation_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Owned, reference-counted objects lose one reference. Owned objects that are not reference
  /// counted give up ownership and then throw MethodAccessException.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) { }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
	  swigCPtr = new HandleRef(null, IntPtr.Zero);
	  base.Dispose(disposing);
    }
  }

  public ReplaceParticleMaterialOperation(string name) : this(agxControlSWIGPINVOKE.new_ReplaceParticleMaterialOperation__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameterless and name-only constructors leave the material name to the native side until
  /// setMaterialName is called.
  /// </summary>
  public ReplaceParticleMaterialOperation() : this(agxControlSWIGPINVOKE.new_ReplaceParticleMaterialOperation__SWIG_1(), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The operation's own name comes first and the material name second. Swapping them sets the
  /// wrong field.
  /// </summary>
  public ReplaceParticleMaterialOperation(string name, string materialName) : this(agxControlSWIGPINVOKE.new_ReplaceParticleMaterialOperation__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(materialName)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both trigger overrides are kept, so particle contacts and geometry contacts each reach the
  /// native implementation.
  /// </summary>
  public override void triggerParticleEvent(double t, agxSDK.Simulation simulation, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_agx__Physics__ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData geometryData, EventSensor sensor) {
    agxControlSWIGPINVOKE.ReplaceParticleMaterialOperation_triggerParticleEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData), EventSensor.getCPtr(sensor));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void triggerEvent(double t, agxSDK.Simulation simulation, agxCollide.GeometryContact cd, EventSensor sensor) {
    agxControlSWIGPINVOKE.ReplaceParticleMaterialOperation_triggerEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), agxCollide.GeometryContact.getCPtr(cd), EventSensor.getCPtr(sensor));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaterialName(string material) {
    // The name is encoded as UTF-8 before the call, so non-ASCII material names keep their
    // characters.
    agxControlSWIGPINVOKE.ReplaceParticleMaterialOperation_setMaterialName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(material));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getMaterialName() {
    // The native UTF-8 bytes are decoded on each call, so the result reflects the native value at
    // that moment.
    string ret = agx.agxSWIG.Utf8BytesToString(agxControlSWIGPINVOKE.ReplaceParticleMaterialOperation_getMaterialName(swigCPtr));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
