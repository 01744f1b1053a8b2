/*
 * Wraps a native node attachment built from a rigid body, an attachment frame on it and an
 * initialization mode. The constructor upcasts the native pointer and hands it to the
 * NodeAttachment base, so this class and its base each hold an address for the same object, and
 * disposal releases this level before the base runs its own disposal.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class NodeAttachmentTBallJoint : NodeAttachment {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast address goes to the base and the original address stays here;
  /// ReconfigureSwigPointer keeps the two in step.
  /// </summary>
  public NodeAttachmentTBallJoint(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.NodeAttachmentTBallJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NodeAttachmentTBallJoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.NodeAttachmentTBallJoint_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// An owned referenced object is unreferenced and the address zeroed before base disposal; an
  /// owned non-referenced one throws after clearing ownership, skipping the zeroing and base
  /// disposal.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException e) { }
        }
      } else {   if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
      swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
        
      }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native attachment is owned by this wrapper; initMode crosses as its int value.
  /// </summary>
  public NodeAttachmentTBallJoint(agx.RigidBody rb, agx.Frame rbAttachmentFrame, NodeAttachment.InitializationMode initMode) : this(agxModelSWIGPINVOKE.new_NodeAttachmentTBallJoint(agx.RigidBody.getCPtr(rb), agx.Frame.getCPtr(rbAttachmentFrame), (int)initMode), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
