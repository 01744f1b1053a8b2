/*
 * Base class for deciding whether a geometry contact should fracture a body, with director support
 * so that a C# subclass overriding shouldFracture is called from native code. The parameterless
 * constructor creates the native object and then connects the director. The director uses
 * reflection to see whether the runtime type overrides shouldFracture and, if so, registers a
 * delegate. Native callbacks arrive as raw pointers, are wrapped in non-owning wrappers and are
 * dispatched to the override.
 */
namespace agxModel {

using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Runtime.InteropServices;
using global::System.Reflection;

/// <summary>
/// <para>Fracture algorithm is used to determine if the bodies in the geometry contact
/// should fracture or not.</para>
/// <para>If <see cref="shouldFracture"/> returns true the geometry contact will
/// process and split the bodies. One geometry contact is always considering
/// one body at a time that could be split.</para>
/// </summary>
public class FractureAlgorithm : agx.Referenced {
  private HandleRef swigCPtr;
  /// <summary>
  /// Kept in a field so the delegate handed to native code is not garbage collected while native
  /// code may still call it; it stays null when there is no override.
  /// </summary>
  private SwigDelegateFractureAlgorithm_0 swigDelegate0;

  public FractureAlgorithm(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.FractureAlgorithm_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FractureAlgorithm obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.FractureAlgorithm_SWIGUpcast(cPtr));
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
      // Destructor not publicly available.
      else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
  swigCPtr = new HandleRef(null, IntPtr.Zero);
  base.Dispose(disposing);
    }
  }

  public FractureAlgorithm() : this(agxModelSWIGPINVOKE.new_FractureAlgorithm(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public virtual bool shouldFracture(FractureGenerator fractureListener, agxCollide.GeometryContact gc, agxCollide.Geometry geometryToFracture) {
    // When a subclass overrides shouldFracture, a call reaching this method comes from that
    // override calling base, so the explicit native entry runs the base implementation instead of
    // dispatching back through the director.
    bool ret = (SwigDerivedClassHasMethod("shouldFracture", swigMethodTypes0)) ? agxModelSWIGPINVOKE.FractureAlgorithm_shouldFractureSwigExplicitFractureAlgorithm(swigCPtr, FractureGenerator.getCPtr(fractureListener), agxCollide.GeometryContact.getCPtr(gc), agxCollide.Geometry.getCPtr(geometryToFracture)) : agxModelSWIGPINVOKE.FractureAlgorithm_shouldFracture(swigCPtr, FractureGenerator.getCPtr(fractureListener), agxCollide.GeometryContact.getCPtr(gc), agxCollide.Geometry.getCPtr(geometryToFracture));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("shouldFracture", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateFractureAlgorithm_0(SwigDirectorMethodshouldFracture);
    // The connection is made even without an override, passing a null delegate.
    agxModelSWIGPINVOKE.FractureAlgorithm_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    // Example: for a subclass that overrides shouldFracture, GetMethod finds the override, its
    // DeclaringType is the subclass and the result is true; for a plain FractureAlgorithm,
    // DeclaringType is FractureAlgorithm itself and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(FractureAlgorithm));
    return hasDerivedMethod;
  }

  private bool SwigDirectorMethodshouldFracture(IntPtr fractureListener, IntPtr gc, IntPtr geometryToFracture) {
    // Pooled wrappers are reconfigured with ownership false, so the override's arguments do not
    // release the native contact or geometry.
    agxCollide.GeometryContact ctmp_gc = agxCollide.GeometryContact.GetObjectPool().GetItem();
    ctmp_gc.ReconfigurePooledObject ( gc, false );
    agxCollide.Geometry ctmp_geometryToFracture = agxCollide.Geometry.GetObjectPool().GetItem();
    ctmp_geometryToFracture.ReconfigurePooledObject ( geometryToFracture, false );
    return shouldFracture((fractureListener == IntPtr.Zero) ? null : new FractureGenerator(fractureListener, false), ctmp_gc, ctmp_geometryToFracture);
  }

  public delegate bool SwigDelegateFractureAlgorithm_0(IntPtr fractureListener, IntPtr gc, IntPtr geometryToFracture);
  /// <summary>
  /// Exact parameter types let GetMethod pick the three-argument shouldFracture signature.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(FractureGenerator), typeof(agxCollide.GeometryContact), typeof(agxCollide.Geometry) };
}

}
