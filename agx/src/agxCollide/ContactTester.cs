/*
 * Wraps a native contact tester as an agx.Referenced: this class keeps its own native pointer,
 * while the base receives an upcast one. testContacts forwards a LocalGeometryContact and an order
 * flag to native code. Dispose releases at this level first and then hands off to the base.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class ContactTester : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by ContactTester_SWIGUpcast, while this class keeps
  /// the original pointer for its own native calls.
  /// </summary>
  public ContactTester(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.ContactTester_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ContactTester obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.ContactTester_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            this.unreference();
          }
          catch(AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_ContactTester(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Called last, inside the same lock, after this level has zeroed its own handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Virtual, so a subclass override replaces this native forwarding.
  /// </summary>
  public virtual void testContacts(LocalGeometryContact result, bool inversedOrder) {
    agxCollideSWIGPINVOKE.ContactTester_testContacts(swigCPtr, LocalGeometryContact.getCPtr(result), inversedOrder);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
