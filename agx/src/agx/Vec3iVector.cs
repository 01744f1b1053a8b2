/*
 * Wraps a derived native vector type on top of Vec3i64Vector: it keeps its own handle to the
 * derived object, while the base holds the pointer from Vec3iVector_SWIGUpcast, so inherited list
 * operations act on the same object.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class Vec3iVector : Vec3i64Vector {
  private HandleRef swigCPtr;

  public Vec3iVector(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Vec3iVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Vec3iVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Vec3iVector_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The shared swigCMemOwn flag is cleared before base.Dispose runs, so the base only zeroes its
  /// handle and frees nothing a second time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_Vec3iVector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public Vec3iVector() : this(agxSWIGPINVOKE.new_Vec3iVector(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
