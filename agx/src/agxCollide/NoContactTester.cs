/*
 * Wraps a native contact tester whose testContacts call forwards the contact result and the order
 * flag to native code. The class keeps its own native handle alongside the upcast one given to
 * ContactTester. Dispose releases this level, zeroes its handle and then calls the base Dispose.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class NoContactTester : ContactTester {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by NoContactTester_SWIGUpcast, while this class keeps
  /// the original for its own native calls.
  /// </summary>
  public NoContactTester(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.NoContactTester_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NoContactTester obj) {
    return ((obj as agx.Referenced) == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Hides the base version and updates both handles, converting again for the base so the two stay
  /// in step.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.NoContactTester_SWIGUpcast(cPtr)); 
}

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) { if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
        unreference();} catch(System.AccessViolationException) { }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_NoContactTester(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public NoContactTester() : this(agxCollideSWIGPINVOKE.new_NoContactTester(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void testContacts(LocalGeometryContact result, bool inversedOrder) {
    agxCollideSWIGPINVOKE.NoContactTester_testContacts(swigCPtr, LocalGeometryContact.getCPtr(result), inversedOrder);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
