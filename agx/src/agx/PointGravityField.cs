/*
 * Forwards gravity lookups at a given position, and the center and magnitude settings, to a native
 * point gravity field, and creates the native tasks that apply it to rigid bodies and particle
 * systems. The wrapper keeps its own pointer for native calls, while the base GravityField
 * receives an upcast pointer from PointGravityField_SWIGUpcast, so both views address one native
 * object. After each native call, a pending-exception check turns native errors into managed
 * exceptions. Disposal handles this class's ownership first and then defers to the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {
public class PointGravityField : GravityField {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, so base-class members reach the same native object through
  /// its GravityField part.
  /// </summary>
  public PointGravityField(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.PointGravityField_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PointGravityField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Repoints this wrapper and the base together, so that the two handles never refer to
    // different objects.
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.PointGravityField_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        // swigCMemOwn is the field inherited from the base class, because this class declares none
        // of its own.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
            // Shared libraries are not loaded
          }
        }
      }
      else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // An owned object that is not reference counted cannot be deleted from here, so the throw
        // ends disposal. Ownership was already cleared, so a repeated Dispose takes neither
        // branch.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Base disposal runs last, after this class's handle is zeroed.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The three overloads take the center and the magnitude, only the center, or neither; anything
  /// not passed is left to the native factory.
  /// </summary>
  public PointGravityField(Vec3 center, double gravityMagnitude) : this(agxSWIGPINVOKE.new_PointGravityField__SWIG_0(center, gravityMagnitude), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public PointGravityField(Vec3 center) : this(agxSWIGPINVOKE.new_PointGravityField__SWIG_1(center), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public PointGravityField() : this(agxSWIGPINVOKE.new_PointGravityField__SWIG_2(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public void setGravity(double gravityMagnitude) {
    agxSWIGPINVOKE.PointGravityField_setGravity(swigCPtr, gravityMagnitude);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public void setCenter(Vec3 center) {
    agxSWIGPINVOKE.PointGravityField_setCenter(swigCPtr, center);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public double getGravity() {
    double ret = agxSWIGPINVOKE.PointGravityField_getGravity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public Vec3 getCenter() {
    Vec3 ret = agxSWIGPINVOKE.PointGravityField_getCenter(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public override Vec3 calculateGravity(Vec3 position) {
    Vec3 ret = agxSWIGPINVOKE.PointGravityField_calculateGravity(swigCPtr, position);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public override Task createRigidBodyTask() {
    IntPtr cPtr = agxSWIGPINVOKE.PointGravityField_createRigidBodyTask(swigCPtr);
    // A zero pointer yields null; otherwise the Task wrapper is marked as not owning the native
    // task.
    Task ret = (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public override Task createParticleSystemTask() {
    IntPtr cPtr = agxSWIGPINVOKE.PointGravityField_createParticleSystemTask(swigCPtr);
    Task ret = (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
