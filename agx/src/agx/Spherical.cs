namespace agx {
using System;
using System.Runtime.InteropServices;

/// <summary>
///A spherical constraint.
///Constrains a body-fixed point on a body to be glued to a certain point in the world,
///up to a predetermined precision (compliance). Another typical application is ball
///joints.
///</summary>
public class Spherical : ElementaryConstraint3ElementaryConstraintData {
  /// <summary>
  /// Pointer to the derived native type. The base class keeps the upcast pointer, which may differ
  /// under multiple inheritance.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted to its own type, and this class keeps the original
  /// one.
  /// </summary>
  public Spherical(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Spherical_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Spherical obj) {
    return ((Referenced)obj == (Referenced)null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  new protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Both pointers must be updated together, or base and derived calls would reach different
    // objects.
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Spherical_SWIGUpcast(cPtr));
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
          // This type can only be released through reference counting; a plain owned pointer
          // cannot be deleted from managed code.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Runs after this level gives up ownership, so the base class sees the flag already cleared.
      base.Dispose(disposing);
    }
  }

  public Spherical(ElementaryConstraintData data) : this(agxSWIGPINVOKE.new_Spherical(ElementaryConstraintData.getCPtr(data)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
