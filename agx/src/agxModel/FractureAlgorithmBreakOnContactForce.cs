/*
 * Fracture algorithm whose shouldFracture is answered by the native break-on-contact-force
 * implementation, configured with a force threshold at construction. Disposal deletes the owned
 * native object when it is not reference counted, then hands off to FractureAlgorithm's Dispose.
 */
namespace agxModel {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// <para>Fracture algorithm implementation that will cause a fracture when the
/// added contact force to a rigid body is greater than the contact force to break.</para>
/// </summary>
public class FractureAlgorithmBreakOnContactForce : FractureAlgorithm {
  private HandleRef swigCPtr;

  public FractureAlgorithmBreakOnContactForce(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.FractureAlgorithmBreakOnContactForce_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FractureAlgorithmBreakOnContactForce obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.FractureAlgorithmBreakOnContactForce_SWIGUpcast(cPtr));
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
        agxModelSWIGPINVOKE.delete_FractureAlgorithmBreakOnContactForce(swigCPtr);
      }
  swigCPtr = new HandleRef(null, IntPtr.Zero);
  base.Dispose(disposing);
    }
  }

  /// <summary>
  /// contactForceToBreak goes only to the native constructor and is not read or changed here
  /// afterwards. Chaining to the pointer constructor means no director connection is made.
  /// </summary>
  public FractureAlgorithmBreakOnContactForce(double contactForceToBreak) : this(agxModelSWIGPINVOKE.new_FractureAlgorithmBreakOnContactForce(contactForceToBreak), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards straight to the native implementation; an override in a further subclass is not
  /// registered with native code, because this class's constructors never connect a director.
  /// </summary>
  public override bool shouldFracture(FractureGenerator fractureListener, agxCollide.GeometryContact gc, agxCollide.Geometry geometryToFracture) {
    bool ret = agxModelSWIGPINVOKE.FractureAlgorithmBreakOnContactForce_shouldFracture(swigCPtr, FractureGenerator.getCPtr(fractureListener), agxCollide.GeometryContact.getCPtr(gc), agxCollide.Geometry.getCPtr(geometryToFracture));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
