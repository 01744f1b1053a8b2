/*
 * Wraps a native capsule geometry factory built from a radius, layered on the capsule radius
 * factory base and overriding getOverlappingDistance with its own native entry point. Pointer and
 * lifetime handling follow the reference-counted pattern of the other wrappers: this class keeps
 * the unconverted pointer, and the base receives an upcast one. A pending native error is rethrown
 * after every call.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class Deformable1DCapsuleGeometryFactory : Deformable1DRadiusGeometryFactoryCapsule {
  private HandleRef swigCPtr;

  public Deformable1DCapsuleGeometryFactory(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Deformable1DCapsuleGeometryFactory_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Deformable1DCapsuleGeometryFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.Deformable1DCapsuleGeometryFactory_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              // Clearing ownership first means a repeated Dispose won't unreference the same
              // native object twice.
              swigCMemOwn = false;
              try {
                unreference();
              } catch (System.AccessViolationException) {}
          }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // Throws instead of deleting when the object isn't reference counted.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The radius goes straight to the native constructor; the new object is owned by this wrapper.
  /// </summary>
  public Deformable1DCapsuleGeometryFactory(double radius) : this(agxModelSWIGPINVOKE.new_Deformable1DCapsuleGeometryFactory(radius), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base query with the capsule-specific native function, so calls through a
  /// Deformable1DGeometryFactory reference reach this one.
  /// </summary>
  public override double getOverlappingDistance(Deformable1DNode node) {
    double ret = agxModelSWIGPINVOKE.Deformable1DCapsuleGeometryFactory_getOverlappingDistance(swigCPtr, Deformable1DNode.getCPtr(node));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
