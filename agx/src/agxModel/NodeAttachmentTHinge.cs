/*
 * Wraps a native node attachment created from a rigid body, a frame on that body and an
 * initialization mode. The native pointer is upcast for the NodeAttachment base, so both levels
 * keep an address for one object, and disposal releases at this level before calling the base
 * disposal.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class NodeAttachmentTHinge : NodeAttachment {
  private HandleRef swigCPtr;

  /// <summary>
  /// Passes the upcast address to the base and keeps the unconverted one; ReconfigureSwigPointer
  /// updates both together.
  /// </summary>
  public NodeAttachmentTHinge(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.NodeAttachmentTHinge_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NodeAttachmentTHinge obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.NodeAttachmentTHinge_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// An owned referenced object is unreferenced, then the address is zeroed and the base disposes;
  /// an owned non-referenced one throws after clearing ownership, so zeroing and base disposal are
  /// skipped.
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
  /// This wrapper owns the newly created native attachment; initMode is passed as its underlying
  /// int.
  /// </summary>
  public NodeAttachmentTHinge(agx.RigidBody rb, agx.Frame rbAttachmentFrame, NodeAttachment.InitializationMode initMode) : this(agxModelSWIGPINVOKE.new_NodeAttachmentTHinge(agx.RigidBody.getCPtr(rb), agx.Frame.getCPtr(rbAttachmentFrame), (int)initMode), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
