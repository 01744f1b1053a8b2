/*
 * Wraps a native contact tester built from a normal vector and a depth, with an optional
 * appearance count. testContacts hands a LocalGeometryContact and the order flag to the native
 * test. The class holds its own native handle and gives ContactTester an upcast one. Dispose
 * releases this level before calling the base Dispose.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class NormalAndDepthContainedTester : ContactTester {
  private HandleRef swigCPtr;

  public NormalAndDepthContainedTester(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.NormalAndDepthContainedTester_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NormalAndDepthContainedTester obj) {
    return ((obj as agx.Referenced) == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.NormalAndDepthContainedTester_SWIGUpcast(cPtr)); 
}

  protected override void Dispose(bool disposing) {
    lock(this) {
      // The ownership flag is cleared before the release, so a repeated Dispose skips it. An
      // access violation while unreferencing is swallowed, so the handle is still zeroed and
      // base.Dispose still runs.
      if(isReferencedClass()) { if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
        unreference();} catch(System.AccessViolationException) { }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_NormalAndDepthContainedTester(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public NormalAndDepthContainedTester(agx.Vec3 normal, double depth, uint numAppearances) : this(agxCollideSWIGPINVOKE.new_NormalAndDepthContainedTester__SWIG_0(normal, depth, numAppearances), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload calls a separate native constructor that takes no numAppearances, so the count
  /// is whatever that constructor sets.
  /// </summary>
  public NormalAndDepthContainedTester(agx.Vec3 normal, double depth) : this(agxCollideSWIGPINVOKE.new_NormalAndDepthContainedTester__SWIG_1(normal, depth), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void testContacts(LocalGeometryContact result, bool inversedOrder) {
    // result is passed by its native handle, and a null result passes a zero handle.
    agxCollideSWIGPINVOKE.NormalAndDepthContainedTester_testContacts(swigCPtr, LocalGeometryContact.getCPtr(result), inversedOrder);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
