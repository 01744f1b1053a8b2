/*
 * Wraps a native 2D quadric with six coefficients. It can be built empty, as a circle or from
 * coefficients, and then evaluated at a point, printed or read as a 3x3 matrix. The wrapper keeps
 * its own derived-type address while the base Quadric holds the upcast address, and both must be
 * updated together.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

public class Quadric2D : Quadric {
  /// <summary>
  /// Derived-type address. It can differ from the base's upcast address, so native calls specific
  /// to Quadric2D use this one.
  /// </summary>
  private HandleRef swigCPtr;
  
  public Quadric2D(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.Quadric2D_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hides the base version. Quadric.getCPtr on the same object returns the upcast address instead.
  /// </summary>
  public static new HandleRef getCPtr(Quadric2D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.Quadric2D_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Deletes through the derived destructor and clears the shared ownership flag. The base
        // Dispose that follows then finds nothing to release and only zeroes its own handle.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
    } else {
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxCollideSWIGPINVOKE.delete_Quadric2D(swigCPtr);
      }
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
    base.Dispose(disposing);
    }
  }

  public Quadric2D() : this(agxCollideSWIGPINVOKE.new_Quadric2D(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Quadric2D circle(double radius) {
    // The factories return owning wrappers, so the caller disposes the new native object.
    Quadric2D ret = new Quadric2D(agxCollideSWIGPINVOKE.Quadric2D_circle(radius), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Quadric2D empty() {
    Quadric2D ret = new Quadric2D(agxCollideSWIGPINVOKE.Quadric2D_empty(), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set(double A, double B, double C, double D, double E, double F) {
    agxCollideSWIGPINVOKE.Quadric2D_set(swigCPtr, A, B, C, D, E, F);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double evaluate(agx.Vec2 point) {
    double ret = agxCollideSWIGPINVOKE.Quadric2D_evaluate(swigCPtr, point);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void printEquation() {
    agxCollideSWIGPINVOKE.Quadric2D_printEquation(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Matrix3x3 getMatrix() {
    // Non-owning matrix wrapper tied to this quadric's native memory, so it is not freed on its
    // own.
    agx.Matrix3x3 ret = new agx.Matrix3x3(agxCollideSWIGPINVOKE.Quadric2D_getMatrix(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setToCircle(double radius) {
    agxCollideSWIGPINVOKE.Quadric2D_setToCircle(swigCPtr, radius);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
