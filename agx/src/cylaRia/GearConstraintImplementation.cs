/*
 * Managed handle for a native gear constraint implementation, built on the multi-body constraint
 * implementation wrapper. Pointers pass down the hierarchy through the upcast calls, and disposal
 * runs from this class toward the base, with each level clearing its own handle.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class GearConstraintImplementation : PhysicalDimensionMultiBodyConstraintImplementation {
  public GearConstraintImplementation(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.GearConstraintImplementation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a missing object reaches native code as a null
  /// pointer.
  /// </summary>
  public static HandleRef getCPtr(GearConstraintImplementation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.GearConstraintImplementation_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (System.AccessViolationException)
          {
          }
        }
      }
      else
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is dropped before the throw, so the exception leaves before swigCPtr is
          // cleared and before base.Dispose runs.
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  private HandleRef swigCPtr;

  public GearConstraintImplementation() : this(cylaRiaSWIGPINVOKE.new_GearConstraintImplementation(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
