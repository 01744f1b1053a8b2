/*
 * Wraps a native handler that sets added-mass blocks either for one body or for a pair of bodies.
 * setBlock passes the body and matrix handles through and returns the native boolean result. After
 * each call it rethrows any exception the native side left pending. Disposal follows the
 * interaction wrapper: referenced instances drop a reference, while an owned non-referenced
 * instance throws because the native destructor is not public.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class AddedMassInteractionHandler : Interaction {
  private HandleRef swigCPtr;

  public AddedMassInteractionHandler(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.AddedMassInteractionHandler_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(AddedMassInteractionHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Base and derived handles are updated together so both views point to the same native
    // handler.
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.AddedMassInteractionHandler_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The ownership flag is cleared before the throw, so a repeated Dispose does not throw again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public AddedMassInteractionHandler() : this(agxSWIGPINVOKE.new_AddedMassInteractionHandler(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-body block; null arguments reach native code as zero pointers.
  /// </summary>
  public bool setBlock(RigidBody rb, AddedMassInteraction.Matrix6x6 matrix) {
    bool ret = agxSWIGPINVOKE.AddedMassInteractionHandler_setBlock__SWIG_0(swigCPtr, RigidBody.getCPtr(rb), AddedMassInteraction.Matrix6x6.getCPtr(matrix));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pair variant; the body order rb1, rb2 is passed unchanged to native code.
  /// </summary>
  public bool setBlock(RigidBody rb1, RigidBody rb2, AddedMassInteraction.Matrix6x6 matrix) {
    bool ret = agxSWIGPINVOKE.AddedMassInteractionHandler_setBlock__SWIG_1(swigCPtr, RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2), AddedMassInteraction.Matrix6x6.getCPtr(matrix));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void garbageCollect() {
    agxSWIGPINVOKE.AddedMassInteractionHandler_garbageCollect(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
