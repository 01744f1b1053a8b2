/*
 * Exposes a native force arrow renderer to C# as a GUI event listener, and every method forwards
 * the stored native handle and its arguments to a matching native entry point. Rigid bodies and
 * one-degree-of-freedom constraints are registered with add and dropped with remove. The arrow's
 * look is tuned through getters and setters for smooth factor, cone length, arrow radius and
 * scale. Calls that take a constraint vector check afterwards for a native exception queued during
 * the call and rethrow it in C#.
 */
using agx;
using agxSDK;
using System;
using System.Runtime.InteropServices;

namespace agxOSG {

public class ForceArrowRenderer : GuiEventListener {
  /// <summary>
  /// Handle to the derived native object; the base class keeps its own handle, made from the upcast
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before the base sees it, and cMemoryOwn decides whether Dispose releases
  /// the native object.
  /// </summary>
  public ForceArrowRenderer(IntPtr cPtr, bool cMemoryOwn) : base(agxOSGSWIGPINVOKE.ForceArrowRenderer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null renderer yields a zero handle, so native code receives a null pointer instead of C#
  /// throwing.
  /// </summary>
  public static HandleRef getCPtr(ForceArrowRenderer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls on the same wrapper.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            // Ownership is cleared before release so that a second Dispose skips both unreference
            // and the throw below.
            swigCMemOwn = false;
            try {
              // A native access violation raised while unreferencing is caught and ignored, so
              // disposal still finishes.
              unreference();
            }
            catch (System.AccessViolationException)
            {
            }
          }
        }
      } else {
        if (swigCMemOwn) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            // The ownership flag is already cleared, so a repeated Dispose does not throw again.
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }
      }
      // The handle is zeroed before the base disposes, so later calls through this wrapper pass a
      // null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A renderer built this way owns its native object.
  /// </summary>
  public ForceArrowRenderer() : this(agxOSGSWIGPINVOKE.new_ForceArrowRenderer(), true) {
  }

  public void add(agx.RigidBody body, agx.Vec3 localOffsetRelBody) {
    agxOSGSWIGPINVOKE.ForceArrowRenderer_add__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(body), localOffsetRelBody);
  }

  public bool remove(agx.RigidBody body) {
    return agxOSGSWIGPINVOKE.ForceArrowRenderer_remove__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(body));
  }

  public void add(SWIGTYPE_p_agx__VectorT_agx__observer_ptrT_agx__Constraint1DOF_t_t constraintVector, agx.Vec3 localOffsetRelBody1) {
    agxOSGSWIGPINVOKE.ForceArrowRenderer_add__SWIG_1(swigCPtr, SWIGTYPE_p_agx__VectorT_agx__observer_ptrT_agx__Constraint1DOF_t_t.getCPtr(constraintVector), localOffsetRelBody1);
    // Any native exception queued by the call is rethrown here, before control returns.
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool remove(agx.Constraint1DOF constraint) {
    return agxOSGSWIGPINVOKE.ForceArrowRenderer_remove__SWIG_1(swigCPtr, agx.Constraint1DOF.getCPtr(constraint));
  }

  public bool remove(SWIGTYPE_p_agx__VectorT_agx__observer_ptrT_agx__Constraint1DOF_t_t constraintVector) {
    bool ret = agxOSGSWIGPINVOKE.ForceArrowRenderer_remove__SWIG_2(swigCPtr, SWIGTYPE_p_agx__VectorT_agx__observer_ptrT_agx__Constraint1DOF_t_t.getCPtr(constraintVector));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSmoothFactor(double smoothFactor) {
    agxOSGSWIGPINVOKE.ForceArrowRenderer_setSmoothFactor(swigCPtr, smoothFactor);
  }

  public double getSmoothFactor() {
    return agxOSGSWIGPINVOKE.ForceArrowRenderer_getSmoothFactor(swigCPtr);
  }

  public void setConeLength(double length) {
    agxOSGSWIGPINVOKE.ForceArrowRenderer_setConeLength(swigCPtr, length);
  }

  public double getConeLength() {
    return agxOSGSWIGPINVOKE.ForceArrowRenderer_getConeLength(swigCPtr);
  }

  public void setArrowRadius(double radius) {
    agxOSGSWIGPINVOKE.ForceArrowRenderer_setArrowRadius(swigCPtr, radius);
  }

  public double getArrowRadius() {
    return agxOSGSWIGPINVOKE.ForceArrowRenderer_getArrowRadius(swigCPtr);
  }

  public void setScale(double scale) {
    agxOSGSWIGPINVOKE.ForceArrowRenderer_setScale(swigCPtr, scale);
  }

  public double getScale() {
    return agxOSGSWIGPINVOKE.ForceArrowRenderer_getScale(swigCPtr);
  }

  /// <summary>
  /// Forwards the listener's update coordinates unchanged to the native renderer.
  /// </summary>
  public override void update(float x, float y) {
    agxOSGSWIGPINVOKE.ForceArrowRenderer_update(swigCPtr, x, y);
  }

}

}
