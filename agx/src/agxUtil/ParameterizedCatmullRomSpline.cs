/*
 * Wraps a native Catmull-Rom spline whose parameter alpha is fixed at construction. Like the other
 * Spline subclasses, it forwards evaluate, updateTangents and getTangent to agxUtilSWIGPINVOKE
 * functions through swigCPtr and rethrows any pending native exception after each call. The Spline
 * base holds the upcast pointer, and Dispose zeroes this class's handle before calling
 * base.Dispose inside the same lock.
 */
namespace agxUtil {

using System;
using System.Runtime.InteropServices;

public class ParameterizedCatmullRomSpline : Spline {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public ParameterizedCatmullRomSpline(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxUtilSWIGPINVOKE.ParameterizedCatmullRomSpline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ParameterizedCatmullRomSpline obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // The base is rebound to the upcast address at the same moment, so both views of the native
    // spline stay in step.
    base.ReconfigureSwigPointer(agxUtilSWIGPINVOKE.ParameterizedCatmullRomSpline_SWIGUpcast(cPtr));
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
        // Base cleanup runs last, after the derived handle has been cleared.
        base.Dispose(disposing);
      }
  }

  /// <summary>
  /// alpha is forwarded unchecked, so any validation happens natively and reaches the caller
  /// through the pending-exception check.
  /// </summary>
  public ParameterizedCatmullRomSpline(double alpha) : this(agxUtilSWIGPINVOKE.new_ParameterizedCatmullRomSpline(alpha), true) {
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Spline.Point evaluate(uint index, double t) {
    // The returned Point wrapper owns its native result, and index and t are passed on without a
    // managed range check.
    Spline.Point ret = new Spline.Point(agxUtilSWIGPINVOKE.ParameterizedCatmullRomSpline_evaluate(swigCPtr, index, t), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void updateTangents() {
    // Tangent recomputation is done natively using the alpha given at construction; nothing is
    // cached on the managed side.
    agxUtilSWIGPINVOKE.ParameterizedCatmullRomSpline_updateTangents(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Spline.Tangent getTangent(uint index, double t) {
    // As with evaluate, the Tangent wrapper owns the native result it is built from.
    Spline.Tangent ret = new Spline.Tangent(agxUtilSWIGPINVOKE.ParameterizedCatmullRomSpline_getTangent(swigCPtr, index, t), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
