/*
 * Wraps a native cylindrical joint that allows slack, built from rigid bodies and frames and
 * configured through slack parameters. Each constructor calls a different native overload, creates
 * a joint owned by the wrapper, and gives the Constraint2DOF base an upcast pointer to the same
 * object. Slack is set as a Vec2 of positional values plus one rotational value, and it is read
 * back through ref parameters.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class SlackCylindricalJoint : Constraint2DOF {
  private HandleRef swigCPtr;

  public SlackCylindricalJoint(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.SlackCylindricalJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(SlackCylindricalJoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.SlackCylindricalJoint_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (global::System.AccessViolationException)
          {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // A non-referenced joint cannot be destroyed from .NET; the exception leaves the handle
          // and the base untouched.
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
          
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null rb2 reaches the native call as a zero handle through RigidBody.getCPtr, and the native
  /// overload decides how to treat it.
  /// </summary>
  public SlackCylindricalJoint(CylindricalJointFrame cf, RigidBody rb1, RigidBody rb2) : this(agxSWIGPINVOKE.new_SlackCylindricalJoint__SWIG_0(CylindricalJointFrame.getCPtr(cf), RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SlackCylindricalJoint(CylindricalJointFrame cf, RigidBody rb1) : this(agxSWIGPINVOKE.new_SlackCylindricalJoint__SWIG_1(CylindricalJointFrame.getCPtr(cf), RigidBody.getCPtr(rb1)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each body is paired with its own attachment frame; the shorter overloads below first drop the
  /// second frame, then the second body.
  /// </summary>
  public SlackCylindricalJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(agxSWIGPINVOKE.new_SlackCylindricalJoint__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SlackCylindricalJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(agxSWIGPINVOKE.new_SlackCylindricalJoint__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SlackCylindricalJoint(RigidBody rb1, Frame rb1AttachmentFrame) : this(agxSWIGPINVOKE.new_SlackCylindricalJoint__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override int getNumDOF() {
    int ret = agxSWIGPINVOKE.SlackCylindricalJoint_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setSlackParameters(Vec2 pos_uv, double rot) {
    // The bool result comes straight from the native setter; the wrapper adds only the rethrow of
    // pending native exceptions.
    bool ret = agxSWIGPINVOKE.SlackCylindricalJoint_setSlackParameters(swigCPtr, pos_uv, rot);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getSlackParameters(ref Vec2 pos_uv, ref double rot) {
    // pos_uv and rot are written back through ref, so callers must pass initialized variables; the
    // bool reports the native result.
    bool ret = agxSWIGPINVOKE.SlackCylindricalJoint_getSlackParameters(swigCPtr, ref pos_uv, ref rot);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Indices 0 and 1 are rotational and 2 and 3 are translational; NUM_DOF equals the count of
  /// these four indices, and ALL_DOF (-1) lies outside that range.
  /// </summary>
  public enum DOF {
    ALL_DOF = -1,
    ROTATIONAL_1 = 0,
    ROTATIONAL_2 = 1,
    TRANSLATIONAL_1 = 2,
    TRANSLATIONAL_2 = 3,
    NUM_DOF = 4
  }

}

}
