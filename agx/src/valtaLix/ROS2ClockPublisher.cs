/*
 * Wraps a native ROS2ClockPublisher that is driven as a step event listener: pre forwards each
 * pre-step time to it. Two handles exist, swigCPtr for this class and an upcast one held by
 * agxSDK.StepEventListener, and they must always change together.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace valtaLix {

public class ROS2ClockPublisher : agxSDK.StepEventListener {
  global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by ROS2ClockPublisher_SWIGUpcast, while this class
  /// keeps the original. cMemoryOwn goes to the base, whose inherited swigCMemOwn is read in
  /// Dispose.
  /// </summary>
  public ROS2ClockPublisher(global::System.IntPtr cPtr, bool cMemoryOwn) : base(valtaLixSWIGPINVOKE.ROS2ClockPublisher_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ROS2ClockPublisher obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates this class's handle and the base's upcast handle together, so calls from either level
  /// reach the same native object.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(valtaLixSWIGPINVOKE.ROS2ClockPublisher_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// base.Dispose runs last, after the ownership flag has been cleared and this class's handle
  /// zeroed here.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass() == true) {
            if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
                swigCMemOwn = false;
                try {
                 // Exception here indicates that we already unreferenced
                 // so we do not need to call unreference
                 unreference();
                }
                catch(AccessViolationException) { }
            }
        } else
        {
            if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
                swigCMemOwn = false;
                valtaLixSWIGPINVOKE.delete_ROS2ClockPublisher(swigCPtr);
            }
        }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public ROS2ClockPublisher() : this(valtaLixSWIGPINVOKE.new_ROS2ClockPublisher(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void pre(double time) {
    valtaLixSWIGPINVOKE.ROS2ClockPublisher_pre(swigCPtr, time);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
