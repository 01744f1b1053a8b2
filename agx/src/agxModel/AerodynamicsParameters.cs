/*
 * Exposes a native aerodynamics parameter object as a WindAndWaterParameters subtype. It keeps its
 * own handle to the derived pointer, while the base class holds the upcast pointer. Disposal
 * releases through this class and then chains to the base.
 */
namespace agxModel
{

using System;
using System.Runtime.InteropServices;

public class AerodynamicsParameters : WindAndWaterParameters {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while this class keeps the pointer
  /// it was given.
  /// </summary>
  public AerodynamicsParameters(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.AerodynamicsParameters_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(AerodynamicsParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Both handles are replaced together, so the derived and base views keep referring to the same
    // native object.
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.AerodynamicsParameters_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Base disposal runs inside the same lock, after this class's handle has already been
      // zeroed.
      base.Dispose(disposing);
    }
  }

}

}
