/*
 * Wraps a native cylindrical joint frame object, keeping a handle to it and forwarding the point
 * and axis setters and the axis getter to native functions. After each native call, any exception
 * left pending on the native side is rethrown in managed code. Dispose releases the native object
 * only while this wrapper owns it, either by dropping a reference or by deleting it outright.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class CylindricalJointFrame : ConstraintFrame {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer, while this class keeps the original pointer for its
  /// own native calls.
  /// </summary>
  public CylindricalJointFrame(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.CylindricalJointFrame_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Both handles are replaced together so this class and its base keep pointing at the same
    // native object.
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.CylindricalJointFrame_SWIGUpcast(cPtr));
  }

  public static HandleRef getCPtr(CylindricalJointFrame obj) {
    // A null wrapper yields a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before the release, so a repeated Dispose skips it.
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_CylindricalJointFrame(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner, so Dispose will release the new native object.
  /// </summary>
  public CylindricalJointFrame() : this(agxSWIGPINVOKE.new_CylindricalJointFrame__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public CylindricalJointFrame(Vec3 point, Vec3 axis) : this(agxSWIGPINVOKE.new_CylindricalJointFrame__SWIG_1(point, axis), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAxis(Vec3 axis) {
    agxSWIGPINVOKE.CylindricalJointFrame_setAxis(swigCPtr, axis);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPoint(Vec3 point) {
    agxSWIGPINVOKE.CylindricalJointFrame_setPoint(swigCPtr, point);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(Vec3 point, Vec3 axis) {
    agxSWIGPINVOKE.CylindricalJointFrame_set(swigCPtr, point, axis);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getAxis() {
    Vec3 ret = agxSWIGPINVOKE.CylindricalJointFrame_getAxis(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
