/*
 * Fracture algorithm whose shouldFracture always goes to the native break-on-contact
 * implementation. Unlike its base, it can delete its native object: Dispose calls the native
 * delete when the object is owned and not reference counted, then hands off to FractureAlgorithm's
 * Dispose.
 */
namespace agxModel {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// <para>Fracture algorithm implementation that will cause a fracture when the
/// contacts is met.</para>
/// </summary>
public class FractureAlgorithmBreakOnContact : FractureAlgorithm {
  private HandleRef swigCPtr;

  public FractureAlgorithmBreakOnContact(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.FractureAlgorithmBreakOnContact_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FractureAlgorithmBreakOnContact obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.FractureAlgorithmBreakOnContact_SWIGUpcast(cPtr));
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
        // Ownership is cleared before the delete and stays false when base.Dispose runs, so
        // FractureAlgorithm's own check skips its throwing branch.
        agxModelSWIGPINVOKE.delete_FractureAlgorithmBreakOnContact(swigCPtr);
      }
  swigCPtr = new HandleRef(null, IntPtr.Zero);
  base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Chains to the pointer constructor, so SwigDirectorConnect is never called and no managed
  /// override is registered with native code for this object.
  /// </summary>
  public FractureAlgorithmBreakOnContact() : this(agxModelSWIGPINVOKE.new_FractureAlgorithmBreakOnContact(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the subclass's native entry directly, with none of the reflection check done in the base
  /// class.
  /// </summary>
  public override bool shouldFracture(FractureGenerator fractureListener, agxCollide.GeometryContact gc, agxCollide.Geometry geometryToFracture) {
    bool ret = agxModelSWIGPINVOKE.FractureAlgorithmBreakOnContact_shouldFracture(swigCPtr, FractureGenerator.getCPtr(fractureListener), agxCollide.GeometryContact.getCPtr(gc), agxCollide.Geometry.getCPtr(geometryToFracture));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
