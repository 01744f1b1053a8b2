/*
 * Fracture algorithm whose shouldFracture is answered by the native break-on-stress
 * implementation, configured with a stress threshold at construction. Disposal deletes the owned
 * native object when it is not reference counted, then hands off to FractureAlgorithm's Dispose.
 */
namespace agxModel {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// <para>Fracture algorithm implementation that will cause a fracture when the
/// applied stress on contact points exceeds the stress level to break.</para>
/// </summary>
public class FractureAlgorithmBreakOnStress : FractureAlgorithm {
  private HandleRef swigCPtr;

  public FractureAlgorithmBreakOnStress(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.FractureAlgorithmBreakOnStress_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FractureAlgorithmBreakOnStress obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.FractureAlgorithmBreakOnStress_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
  try { unreference(); } catch(System.AccessViolationException) {}
          }
          // We derive from a referenced class - may not delete object.
        }
      else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // swigCMemOwn is already false when base.Dispose runs after this delete, so the base class
        // neither releases the object again nor throws.
        agxModelSWIGPINVOKE.delete_FractureAlgorithmBreakOnStress(swigCPtr);
      }
  swigCPtr = new HandleRef(null, IntPtr.Zero);
  base.Dispose(disposing);
    }
  }

  /// <summary>
  /// stressLevelToBreak goes only to the native constructor and is not read or changed here
  /// afterwards. Chaining to the pointer constructor means no director connection is made.
  /// </summary>
  public FractureAlgorithmBreakOnStress(double stressLevelToBreak) : this(agxModelSWIGPINVOKE.new_FractureAlgorithmBreakOnStress(stressLevelToBreak), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards straight to the native implementation; an override in a further subclass is not
  /// registered with native code, because this class's constructors never connect a director.
  /// </summary>
  public override bool shouldFracture(FractureGenerator fractureListener, agxCollide.GeometryContact gc, agxCollide.Geometry geometryToFracture) {
    bool ret = agxModelSWIGPINVOKE.FractureAlgorithmBreakOnStress_shouldFracture(swigCPtr, FractureGenerator.getCPtr(fractureListener), agxCollide.GeometryContact.getCPtr(gc), agxCollide.Geometry.getCPtr(geometryToFracture));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
