/*
 * Wraps a native non-uniform cardinal spline as a Spline subclass. evaluate and getTangent return
 * a point or tangent for a segment index and parameter t, and updateTangents recomputes tangents
 * in native code. The wrapper keeps its own handle next to the upcast one held by the Spline base,
 * and disposal clears this handle before calling base.Dispose.
 */
namespace agxUtil {

using System;
using System.Runtime.InteropServices;

public class NonUniformCardinalSpline : Spline {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public NonUniformCardinalSpline(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxUtilSWIGPINVOKE.NonUniformCardinalSpline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(NonUniformCardinalSpline obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // The base wrapper is rebound to the upcast address, so calls through the base keep reaching
    // the same native object as swigCPtr.
    base.ReconfigureSwigPointer(agxUtilSWIGPINVOKE.NonUniformCardinalSpline_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
            if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
                swigCMemOwn = false;
                try {
                    unreference();
                } catch (global::System.AccessViolationException) {
                }
            }
        } else {
            if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
                swigCMemOwn = false;
                throw new global::System.MethodAccessException("C++ destructor does not have public access");
            }
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        base.Dispose(disposing);
      }
  }

  /// <summary>
  /// Creates and owns a new native spline; an error during native construction surfaces here as a
  /// managed exception.
  /// </summary>
  public NonUniformCardinalSpline() : this(agxUtilSWIGPINVOKE.new_NonUniformCardinalSpline(), true) {
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Spline.Point evaluate(uint index, double t) {
    // The Point wrapper is created as owner of the native result, unlike the wrappers built with
    // false elsewhere in these classes.
    Spline.Point ret = new Spline.Point(agxUtilSWIGPINVOKE.NonUniformCardinalSpline_evaluate(swigCPtr, index, t), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void updateTangents() {
    // Recomputation happens entirely in native code, and no tangent data is cached on the managed
    // side.
    agxUtilSWIGPINVOKE.NonUniformCardinalSpline_updateTangents(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Spline.Tangent getTangent(uint index, double t) {
    // Index and t pass straight through with no range check here, so out-of-range input is left to
    // native code and to the pending-exception check.
    Spline.Tangent ret = new Spline.Tangent(agxUtilSWIGPINVOKE.NonUniformCardinalSpline_getTangent(swigCPtr, index, t), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
