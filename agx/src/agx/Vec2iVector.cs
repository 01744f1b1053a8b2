/*
 * Specialises the vector wrapper for a derived native type: it keeps its own handle to the derived
 * pointer and gives the base class the pointer converted by Vec2iVector_SWIGUpcast.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class Vec2iVector : Vec2i64Vector {
  /// <summary>
  /// Handle to the derived native object; the base keeps a separate handle to the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public Vec2iVector(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Vec2iVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Vec2iVector obj) {
    // The comparison goes through the base operator, which checks for a null reference.
    return ((Vec2i64Vector)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  new protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Both handles are replaced, so the base keeps pointing at the upcast form of the new pointer.
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Vec2iVector_SWIGUpcast(cPtr));
  }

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
        agxSWIGPINVOKE.delete_Vec2iVector(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs afterwards with swigCMemOwn already cleared, so it only zeroes its
      // own handle and releases nothing again.
      base.Dispose(disposing);
    }
  }

  public Vec2iVector() : this(agxSWIGPINVOKE.new_Vec2iVector(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
