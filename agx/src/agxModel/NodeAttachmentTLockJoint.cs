/*
 * Wraps a native node attachment built from a rigid body, an attachment frame on that body and an
 * initialization mode. Its native pointer is upcast for the NodeAttachment base, so both levels
 * hold an address for the same object, and disposal releases this level first and then defers to
 * the base disposal.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class NodeAttachmentTLockJoint : NodeAttachment {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast address and this level keeps the original; ReconfigureSwigPointer
  /// keeps the pair consistent.
  /// </summary>
  public NodeAttachmentTLockJoint(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.NodeAttachmentTLockJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NodeAttachmentTLockJoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.NodeAttachmentTLockJoint_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// An owned referenced object is unreferenced, its address zeroed and the base disposed; an owned
  /// non-referenced one throws after clearing ownership, leaving the address set and skipping base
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
  /// The created native attachment is owned by this wrapper; initMode is converted to int for the
  /// call.
  /// </summary>
  public NodeAttachmentTLockJoint(agx.RigidBody rb, agx.Frame rbAttachmentFrame, NodeAttachment.InitializationMode initMode) : this(agxModelSWIGPINVOKE.new_NodeAttachmentTLockJoint(agx.RigidBody.getCPtr(rb), agx.Frame.getCPtr(rbAttachmentFrame), (int)initMode), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
