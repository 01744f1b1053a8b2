/*
 * Wraps a native 3D quadric with ten coefficients. It can be built empty, as a cylinder of given
 * radius, as a cone of given angle or from coefficients. It can then be evaluated at a point,
 * printed, read as a 4x4 matrix, projected to a Quadric2D, or transformed by a 4x4 matrix into a
 * new quadric. Like Quadric2D, it keeps a derived-type address alongside the base's upcast
 * address, and disposal releases through the derived destructor before the base clears its handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

public class Quadric3D : Quadric {
  /// <summary>
  /// Derived-type address used for Quadric3D-specific native calls, while the base holds the upcast
  /// address.
  /// </summary>
  private HandleRef swigCPtr;
  
  public Quadric3D(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.Quadric3D_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(Quadric3D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Both addresses are replaced, so the derived and base views keep pointing at the same native
    // object.
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.Quadric3D_SWIGUpcast(cPtr));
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
    } else {
      // Clearing the shared flag here stops the base Dispose from releasing the object a second
      // time.
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxCollideSWIGPINVOKE.delete_Quadric3D(swigCPtr);
      }
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
    base.Dispose(disposing);
    }
  }

  public Quadric3D() : this(agxCollideSWIGPINVOKE.new_Quadric3D(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(double A, double B, double C, double D, double E, double F, double G, double H, double I, double J) {
    agxCollideSWIGPINVOKE.Quadric3D_set(swigCPtr, A, B, C, D, E, F, G, H, I, J);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Quadric3D cylinder(double radius) {
    Quadric3D ret = new Quadric3D(agxCollideSWIGPINVOKE.Quadric3D_cylinder(radius), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Quadric3D cone(double angle) {
    Quadric3D ret = new Quadric3D(agxCollideSWIGPINVOKE.Quadric3D_cone(angle), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Quadric3D empty() {
    Quadric3D ret = new Quadric3D(agxCollideSWIGPINVOKE.Quadric3D_empty(), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double evaluate(agx.Vec3 point) {
    double ret = agxCollideSWIGPINVOKE.Quadric3D_evaluate(swigCPtr, point);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void printEquation() {
    agxCollideSWIGPINVOKE.Quadric3D_printEquation(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Matrix4x4 getMatrix() {
    // Non-owning view of the matrix, which depends on this quadric's native object staying alive.
    agx.Matrix4x4 ret = new agx.Matrix4x4(agxCollideSWIGPINVOKE.Quadric3D_getMatrix(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quadric2D projectXY() {
    // The projection is a new native object owned by the returned wrapper, which the caller should
    // dispose.
    Quadric2D ret = new Quadric2D(agxCollideSWIGPINVOKE.Quadric3D_projectXY(swigCPtr), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quadric3D transform(agx.Matrix4x4 M) {
    // The matrix goes across by handle, and a null M is passed as a zero handle. The result is a
    // separate owned Quadric3D.
    Quadric3D ret = new Quadric3D(agxCollideSWIGPINVOKE.Quadric3D_transform(swigCPtr, agx.Matrix4x4.getCPtr(M)), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
