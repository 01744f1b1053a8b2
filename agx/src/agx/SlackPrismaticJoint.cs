/*
 * Wraps a native prismatic joint with slack as a managed object that holds a handle to the native
 * instance. Each constructor calls a native factory, wraps the returned pointer with ownership set
 * to true, and then rethrows any exception the native side left pending. Every other method passes
 * the handle to a native call and checks for a pending exception in the same way. Dispose drops a
 * native reference or refuses to delete the object, depending on how the base class says the
 * object is managed.
 */
namespace agx
{

using System;
using System.Runtime.InteropServices;



public class SlackPrismaticJoint : Constraint1DOF {
  /// <summary>
  /// Pointer to this joint's native object; the base class keeps a separately upcast pointer, and
  /// ReconfigureSwigPointer updates both so they stay in step.
  /// </summary>
  private HandleRef swigCPtr;
  public SlackPrismaticJoint(nint cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.SlackPrismaticJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of the
  /// managed code throwing.
  /// </summary>
  public static HandleRef getCPtr(SlackPrismaticJoint obj) {
      if ((object) obj == null) {
          return new HandleRef(null, IntPtr.Zero);
      }
      return obj.swigCPtr;
  }
  
  protected new void ReconfigureSwigPointer (nint cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.SlackPrismaticJoint_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing)
  {
    // The lock serialises concurrent Dispose calls, and swigCMemOwn is cleared before any release
    // so a second call skips the release.
    lock(this) {
      if(isReferencedClass ()) {
        if(swigCMemOwn) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              // An access violation raised while releasing the native reference is swallowed, and
              // disposal continues.
              unreference();
            } catch (System.AccessViolationException) {
            }
          }
        }
      } else {
      if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // The handle is zeroed before the base class disposes, so any later call through this
      // wrapper passes a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The pending-exception check runs after the object is wrapped, so an error raised during native
  /// construction surfaces here as a managed exception.
  /// </summary>
  public SlackPrismaticJoint(PrismaticFrame pf, RigidBody rb1, RigidBody rb2) : this(agxSWIGPINVOKE.new_SlackPrismaticJoint__SWIG_0(PrismaticFrame.getCPtr(pf), RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SlackPrismaticJoint(PrismaticFrame pf, RigidBody rb1) : this(agxSWIGPINVOKE.new_SlackPrismaticJoint__SWIG_1(PrismaticFrame.getCPtr(pf), RigidBody.getCPtr(rb1)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SlackPrismaticJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(agxSWIGPINVOKE.new_SlackPrismaticJoint__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SlackPrismaticJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(agxSWIGPINVOKE.new_SlackPrismaticJoint__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SlackPrismaticJoint(RigidBody rb1, Frame rb1AttachmentFrame) : this(agxSWIGPINVOKE.new_SlackPrismaticJoint__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SlackPrismaticJoint(Vec3 axis, RigidBody rb1, RigidBody rb2) : this(agxSWIGPINVOKE.new_SlackPrismaticJoint__SWIG_5(axis, RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SlackPrismaticJoint(Vec3 axis, RigidBody rb1) : this(agxSWIGPINVOKE.new_SlackPrismaticJoint__SWIG_6(axis, RigidBody.getCPtr(rb1)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override int getNumDOF() {
    int ret = agxSWIGPINVOKE.SlackPrismaticJoint_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both values go straight to the native object, and the returned bool is the native call's
  /// result.
  /// </summary>
  public bool setSlackParameters(Vec2 pos_uv, double rot) {
    bool ret = agxSWIGPINVOKE.SlackPrismaticJoint_setSlackParameters(swigCPtr, pos_uv, rot);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call writes the current values into both ref arguments.
  /// </summary>
  public bool getSlackParameters(ref Vec2 pos_uv, ref double rot) {
    bool ret = agxSWIGPINVOKE.SlackPrismaticJoint_getSlackParameters(swigCPtr, ref pos_uv, ref rot);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The indexed entries run from 0 to 4, so NUM_DOF (5) equals their count, while ALL_DOF (-1)
  /// lies outside that index range.
  /// </summary>
  public enum DOF {
    ALL_DOF = -1,
    ROTATIONAL_1 = 0,
    ROTATIONAL_2 = 1,
    ROTATIONAL_3 = 2,
    TRANSLATIONAL_1 = 3,
    TRANSLATIONAL_2 = 4,
    NUM_DOF = 5,
  }
}
}
