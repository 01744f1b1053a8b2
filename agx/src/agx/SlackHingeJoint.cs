/*
 * Wraps a native slack hinge joint so managed code can create and configure it, forwarding each
 * call through agxSWIGPINVOKE with the stored handle. Constructors build the native joint and hand
 * its pointer, upcast, to Constraint1DOF with ownership set. After each native call a pending
 * native exception is rethrown. Dispose gives up ownership by dropping a reference, or throws for
 * an owned object that is not reference counted.
 */
namespace agx
{

  using System;
  using System.Runtime.InteropServices;

  public class SlackHingeJoint : Constraint1DOF
  {
    /// <summary>
    /// Keeps the pointer as this derived type, while the base class holds the upcast pointer.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// cMemoryOwn decides whether Dispose later releases the native object.
    /// </summary>
    public SlackHingeJoint(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.SlackHingeJoint_SWIGUpcast(cPtr), cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

/// <summary>
/// Typical reference counted class code generation follows below
/// </summary>

    public static HandleRef getCPtr(SlackHingeJoint obj)
    {
      // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
      // failing in managed code.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Updates both the derived and the upcast pointer so they keep naming the same native object.
    /// </summary>
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSWIGPINVOKE.SlackHingeJoint_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing)
    {
      lock(this)
      {
        if (isReferencedClass())
        {
          if (swigCMemOwn)
          {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
              // Ownership is cleared before release, so a second Dispose skips this branch.
              swigCMemOwn = false;
              try
              {
                // An access violation raised here is ignored, and the handle is still zeroed
                // below.
                unreference();
              }
              catch (System.AccessViolationException)
              {
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
          }
        } else {
          if (swigCMemOwn)
          {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
              swigCMemOwn = false;
              // Ownership is cleared before the throw, so base.Dispose is not reached on this
              // path.
              throw new System.MethodAccessException("C++ destructor does not have public access");
            }
          }
        }
        base.Dispose(disposing);
      }
    }

  /// <summary>
  /// The values 0 to 4 index the five degrees of freedom, NUM_DOF equals their count, and ALL_DOF
  /// is -1.
  /// </summary>
  public
  enum DOF {
    ALL_DOF = -1,
    TRANSLATIONAL_1 = 0,
    TRANSLATIONAL_2 = 1,
    TRANSLATIONAL_3 = 2,
    ROTATIONAL_1 = 3,
    ROTATIONAL_2 = 4,
    NUM_DOF = 5
  };

    public SlackHingeJoint(HingeFrame hf, RigidBody rb1, RigidBody rb2) : this(agxSWIGPINVOKE.new_SlackHingeJoint__SWIG_0(HingeFrame.getCPtr(hf), RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
      // Every constructor passes true for ownership, then rethrows any exception raised during
      // native construction.
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SlackHingeJoint(HingeFrame hf, RigidBody rb1) : this(agxSWIGPINVOKE.new_SlackHingeJoint__SWIG_1(HingeFrame.getCPtr(hf), RigidBody.getCPtr(rb1)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SlackHingeJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(agxSWIGPINVOKE.new_SlackHingeJoint__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SlackHingeJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(agxSWIGPINVOKE.new_SlackHingeJoint__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SlackHingeJoint(RigidBody rb1, Frame rb1AttachmentFrame) : this(agxSWIGPINVOKE.new_SlackHingeJoint__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override int getNumDOF() {
      int ret = agxSWIGPINVOKE.SlackHingeJoint_getNumDOF(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native bool result is returned unchanged.
    /// </summary>
    public bool setSlackParameters(Vec3 pos_uvn, double rot) {
      bool ret = agxSWIGPINVOKE.SlackHingeJoint_setSlackParameters(swigCPtr, pos_uvn, rot);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getSlackParameters(ref Vec3 pos_uvn, ref double rot) {
      // The native call writes its values into pos_uvn and rot.
      bool ret = agxSWIGPINVOKE.SlackHingeJoint_getSlackParameters(swigCPtr, ref pos_uvn, ref rot);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
