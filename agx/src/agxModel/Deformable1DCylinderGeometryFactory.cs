/*
 * Wraps a native cylinder geometry factory built from a radius, adding only a constructor on top
 * of the cylinder radius factory base. It has no getOverlappingDistance override, so that call
 * resolves to whatever the base class provides.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class Deformable1DCylinderGeometryFactory : Deformable1DRadiusGeometryFactoryCylinder {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base and the original is kept here, so both handles refer to
  /// one native object.
  /// </summary>
  public Deformable1DCylinderGeometryFactory(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Deformable1DCylinderGeometryFactory_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Deformable1DCylinderGeometryFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.Deformable1DCylinderGeometryFactory_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              try {
                unreference();
              } catch (System.AccessViolationException) {}
          }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      // Zeroed before base.Dispose runs, so this class's calls afterwards pass a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a native factory for the given radius; a pending native error is thrown
  /// before the object can be used.
  /// </summary>
  public Deformable1DCylinderGeometryFactory(double radius) : this(agxModelSWIGPINVOKE.new_Deformable1DCylinderGeometryFactory(radius), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
