/*
 * Wraps a native node attachment built from a rigid body, a frame attached to that body and an
 * initialization mode. The constructor upcasts its native pointer for the NodeAttachment base, so
 * both levels address the same object, and disposal releases this level before the base disposal
 * runs.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class NodeAttachmentTPrismatic : NodeAttachment {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast address and this level the original one; ReconfigureSwigPointer
  /// resets both together.
  /// </summary>
  public NodeAttachmentTPrismatic(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.NodeAttachmentTPrismatic_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NodeAttachmentTPrismatic obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.NodeAttachmentTPrismatic_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// An owned referenced object is unreferenced, then the address is zeroed and the base disposed;
  /// an owned non-referenced one throws once ownership is cleared, so zeroing and base disposal do
  /// not run.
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
  /// This wrapper owns the new native attachment; initMode crosses as an int.
  /// </summary>
  public NodeAttachmentTPrismatic(agx.RigidBody rb, agx.Frame rbAttachmentFrame, NodeAttachment.InitializationMode initMode) : this(agxModelSWIGPINVOKE.new_NodeAttachmentTPrismatic(agx.RigidBody.getCPtr(rb), agx.Frame.getCPtr(rbAttachmentFrame), (int)initMode), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
