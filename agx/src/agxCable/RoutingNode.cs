/*
 * Wraps a native routing node as a CableSegment, keeping its own handle to the derived pointer
 * while the base receives the pointer converted by RoutingNode_SWIGUpcast. It adds only pointer
 * handling and disposal to what CableSegment provides.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCable {

public class RoutingNode : CableSegment {
  private HandleRef swigCPtr;
  
  public RoutingNode(IntPtr cPtr, bool cMemoryOwn) : base(agxCableSWIGPINVOKE.RoutingNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

/// <summary> Internal pointer marshalling to native code. Used from generated code.</summary>
/// <returns>Native object which corresponds to the supplied RoutingNode.</returns>
/// <param name="obj">Class instance to be marshalled.</param>
  public new static HandleRef getCPtr(RoutingNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    // Both handles change together so node-level and segment-level calls stay on the same native
    // object.
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCableSWIGPINVOKE.RoutingNode_SWIGUpcast(cPtr));
  }
  
  protected override void Dispose(bool disposing) {
    lock(this) {
        if (isReferencedClass()) {
            if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                try { unreference(); } catch(System.AccessViolationException) {}
            }
        } else {
            if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                // An owned node that is not reference counted is not freed here; disposal throws
                // after clearing swigCMemOwn, before the handle is reset and before base.Dispose
                // runs.
                throw new System.MethodAccessException("C++ destructor does not have public access");
            }
        }

      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }
}

}
