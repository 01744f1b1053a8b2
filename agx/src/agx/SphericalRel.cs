/*
 * Wraps a native SphericalRel constraint built from ElementaryConstraintData, keeping its own
 * handle alongside the upcast handle held by the base class. When owned, Dispose releases it by
 * unreference, and an owned instance that is not a referenced class makes Dispose throw
 * MethodAccessException.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

/// <summary>
///A second generation spherical joint, preserving the signum of the relative
///orientation of bodies if it's not singular (relative orientation +-180 degrees)
///</summary>
public class SphericalRel : ElementaryConstraint3ElementaryConstraintData {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by SphericalRel_SWIGUpcast, while this class
  /// keeps the original one.
  /// </summary>
  public SphericalRel(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.SphericalRel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SphericalRel obj) {
    return ((Referenced)obj == (Referenced)null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  new protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Both handles are updated together so that base and derived calls reach the same native
    // object.
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.SphericalRel_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing)
  {
    lock(this) {
      if(isReferencedClass())  {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false ;
          try {
            unreference();
          } catch(AccessViolationException)
            {
            //Shutdown could have already unloaded dll, mark as done
            }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false ;
          // Ownership is cleared before the throw, so a later Dispose does not throw again.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public SphericalRel(ElementaryConstraintData data) : this(agxSWIGPINVOKE.new_SphericalRel(ElementaryConstraintData.getCPtr(data)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
