/*
 * Follows the same wrapper pattern one level down, as a managed handle for a native translational
 * constraint built on the multi-body constraint wrapper. Each level stores its own typed pointer,
 * so getCPtr, ReconfigureSwigPointer and Dispose update this level and then defer to the base.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class ElementaryTranslationalConstraint : ElementaryPhysicalDimensionMultiBodyConstraint {
  public ElementaryTranslationalConstraint(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.ElementaryTranslationalConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ElementaryTranslationalConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.ElementaryTranslationalConstraint_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // swigCMemOwn is cleared before the release, so a repeated Dispose finds no ownership and
        // does not release the native object twice.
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
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  private HandleRef swigCPtr;

  /// <summary>
  /// Passing true marks the new native object as owned, which makes Dispose responsible for
  /// releasing it. A native error recorded during creation is rethrown here as a managed exception.
  /// </summary>
  public ElementaryTranslationalConstraint() : this(cylaRiaSWIGPINVOKE.new_ElementaryTranslationalConstraint(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
