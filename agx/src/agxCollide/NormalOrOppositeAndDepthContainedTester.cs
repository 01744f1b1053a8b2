/*
 * Wraps a native contact tester built from a normal vector and a depth, with an optional
 * appearance count. testContacts passes a LocalGeometryContact handle and the order flag to the
 * native test. The class keeps a handle for its own type and an upcast one held by ContactTester.
 * Dispose releases this level, zeroes the handle and then runs the base Dispose inside the same
 * lock.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class NormalOrOppositeAndDepthContainedTester : ContactTester {
  private HandleRef swigCPtr;

  public NormalOrOppositeAndDepthContainedTester(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.NormalOrOppositeAndDepthContainedTester_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NormalOrOppositeAndDepthContainedTester obj) {
    return ((obj as agx.Referenced) == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.NormalOrOppositeAndDepthContainedTester_SWIGUpcast(cPtr)); 
}

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Ownership is cleared before the release, so repeating Dispose does nothing here. A
      // swallowed access violation still lets the handle be zeroed and the base run.
      if(isReferencedClass()) { if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
        unreference();} catch(System.AccessViolationException) { }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_NormalOrOppositeAndDepthContainedTester(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// normal, depth and numAppearances are handed unchanged to the native constructor, and this
  /// wrapper owns the object it returns.
  /// </summary>
  public NormalOrOppositeAndDepthContainedTester(agx.Vec3 normal, double depth, uint numAppearances) : this(agxCollideSWIGPINVOKE.new_NormalOrOppositeAndDepthContainedTester__SWIG_0(normal, depth, numAppearances), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload calls a separate native constructor that takes no appearance count.
  /// </summary>
  public NormalOrOppositeAndDepthContainedTester(agx.Vec3 normal, double depth) : this(agxCollideSWIGPINVOKE.new_NormalOrOppositeAndDepthContainedTester__SWIG_1(normal, depth), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void testContacts(LocalGeometryContact result, bool inversedOrder) {
    // inversedOrder is passed through as given.
    agxCollideSWIGPINVOKE.NormalOrOppositeAndDepthContainedTester_testContacts(swigCPtr, LocalGeometryContact.getCPtr(result), inversedOrder);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
