/*
 * Step-event listener wrapping a native particle creator built from a DeformableMineFace, a
 * GranularBodySystem and an emitter distribution table. preCollide forwards each step to native
 * code, and the volume getters report the created and summed deformed volumes. The swell factor is
 * set and read through native calls. The base listener holds the upcast pointer, while this class
 * keeps its own typed one.
 */
namespace agxModel {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// <para>Class that creates the particles from a deformed height field.</para>
/// <para>The created particles are added directly to the simulation so they can
/// collide with simulated bodies.</para>
/// </summary>
public class DeformableParticleCreator : agxSDK.StepEventListener {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to the listener type; the typed pointer is kept
  /// here for the creator's own native calls.
  /// </summary>
  public DeformableParticleCreator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.DeformableParticleCreator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DeformableParticleCreator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates both pointers together so the typed and upcast handles never refer to different
  /// objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.DeformableParticleCreator_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Unlike DeformableMineFace, both branches fall through to zero the handle and call
  /// base.Dispose; ownership is cleared first, so the base class does not release the same object
  /// again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
  try { unreference(); } catch(System.AccessViolationException) {}
          }
          // We derive from a referenced class - may not delete object.
        }
      // Destructor not publicly available.
      else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
  swigCPtr = new HandleRef(null, IntPtr.Zero);
  base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a native creator; the three arguments are passed by handle, so a null one
  /// reaches native code as a zero pointer.
  /// </summary>
  public DeformableParticleCreator(DeformableMineFace mineFace, agx.GranularBodySystem system, agx.Emitter.DistributionTable table) : this(agxModelSWIGPINVOKE.new_DeformableParticleCreator(DeformableMineFace.getCPtr(mineFace), agx.GranularBodySystem.getCPtr(system), agx.Emitter.DistributionTable.getCPtr(table)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void preCollide(double arg0) {
    agxModelSWIGPINVOKE.DeformableParticleCreator_preCollide(swigCPtr, arg0);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getTotalCreatedVolume() {
    double ret = agxModelSWIGPINVOKE.DeformableParticleCreator_getTotalCreatedVolume(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSummedUpDeformedVolume() {
    double ret = agxModelSWIGPINVOKE.DeformableParticleCreator_getSummedUpDeformedVolume(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSwellFactor(double swellFactor) {
    agxModelSWIGPINVOKE.DeformableParticleCreator_setSwellFactor(swigCPtr, swellFactor);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getSwellFactor() {
    double ret = agxModelSWIGPINVOKE.DeformableParticleCreator_getSwellFactor(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
