/*
 * Wraps a native PrismaticFrame, the point-and-axis description that one Prismatic constructor
 * takes. The wrapper keeps its own pointer, while the base ConstraintFrame holds an upcast pointer
 * to the same native object. Each setter and getter checks for a pending native exception
 * afterwards. Unlike the Prismatic and PointGravityField wrappers, disposal deletes an owned frame
 * that is not reference counted directly in native code.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {
public class PrismaticFrame : ConstraintFrame {
  private HandleRef swigCPtr;

  public PrismaticFrame(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.PrismaticFrame_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PrismaticFrame obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.PrismaticFrame_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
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
        // Here the native destructor is reachable, so an owned frame is deleted rather than the
        // call being rejected.
        agxSWIGPINVOKE.delete_PrismaticFrame(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The no-argument frame takes its point and axis from the native factory; setPoint, setAxis or
  /// set can change them later.
  /// </summary>
  public PrismaticFrame() : this(agxSWIGPINVOKE.new_PrismaticFrame__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public PrismaticFrame(Vec3 point, Vec3 axis) : this(agxSWIGPINVOKE.new_PrismaticFrame__SWIG_1(point, axis), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public void setAxis(Vec3 axis) {
    agxSWIGPINVOKE.PrismaticFrame_setAxis(swigCPtr, axis);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public void setPoint(Vec3 point) {
    agxSWIGPINVOKE.PrismaticFrame_setPoint(swigCPtr, point);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public void set(Vec3 point, Vec3 axis) {
    // Sets the point and the axis in one native call.
    agxSWIGPINVOKE.PrismaticFrame_set(swigCPtr, point, axis);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public Vec3 getAxis() {
    Vec3 ret = agxSWIGPINVOKE.PrismaticFrame_getAxis(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
