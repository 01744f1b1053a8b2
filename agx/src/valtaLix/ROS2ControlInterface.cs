/*
 * Wraps a native ROS2ControlInterface built from a joint-command topic name and a joint-state
 * topic name, and stepped as a step event listener. Joints are added with a command interface and
 * removed by name or by joint, and each call returns the bool that native code gives back. pre and
 * post forward the time passed by the step event calls. Handles follow the upcast pattern: this
 * class keeps the derived pointer while the base holds the upcast one, and both are cleared on
 * disposal.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace valtaLix {

public class ROS2ControlInterface : agxSDK.StepEventListener {
  global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public ROS2ControlInterface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(valtaLixSWIGPINVOKE.ROS2ControlInterface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ROS2ControlInterface obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(valtaLixSWIGPINVOKE.ROS2ControlInterface_SWIGUpcast(cPtr));
  }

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
                valtaLixSWIGPINVOKE.delete_ROS2ControlInterface(swigCPtr);
            }
        }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// syncWithSystemTime is passed straight through; the two-argument form leaves it to the native
  /// default.
  /// </summary>
  public ROS2ControlInterface(string jointCommandTopic, string jointStateTopic, bool syncWithSystemTime) : this(valtaLixSWIGPINVOKE.new_ROS2ControlInterface__SWIG_0(jointCommandTopic, jointStateTopic, syncWithSystemTime), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ROS2ControlInterface(string jointCommandTopic, string jointStateTopic) : this(valtaLixSWIGPINVOKE.new_ROS2ControlInterface__SWIG_1(jointCommandTopic, jointStateTopic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool addJoint(agx.Constraint1DOF joint, ROS2ControlInterface.ROS2ControlCommandInterface commandInterface) {
    // The command interface crosses as its int value, so POSITION is 0, VELOCITY 1 and EFFORT 2. A
    // null joint is sent as a null pointer.
    bool ret = valtaLixSWIGPINVOKE.ROS2ControlInterface_addJoint(swigCPtr, agx.Constraint1DOF.getCPtr(joint), (int)commandInterface);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The lookup by name happens on the native side, and the returned bool is whatever the native
  /// removal reports.
  /// </summary>
  public bool removeJoint(string name) {
    bool ret = valtaLixSWIGPINVOKE.ROS2ControlInterface_removeJoint__SWIG_0(swigCPtr, name);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes by joint pointer rather than by name; a null joint is sent as a null pointer.
  /// </summary>
  public bool removeJoint(agx.Constraint1DOF joint) {
    bool ret = valtaLixSWIGPINVOKE.ROS2ControlInterface_removeJoint__SWIG_1(swigCPtr, agx.Constraint1DOF.getCPtr(joint));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void pre(double time) {
    valtaLixSWIGPINVOKE.ROS2ControlInterface_pre(swigCPtr, time);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void post(double time) {
    valtaLixSWIGPINVOKE.ROS2ControlInterface_post(swigCPtr, time);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Member order sets the int values sent by addJoint, so reordering the members changes which
  /// interface native code receives.
  /// </summary>
  public enum ROS2ControlCommandInterface {
    POSITION,
    VELOCITY,
    EFFORT,
  }

}

}
