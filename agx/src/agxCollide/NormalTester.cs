/*
 * Wraps a native contact tester configured by a normal vector alone, with an optional appearance
 * count. testContacts passes the LocalGeometryContact handle and the order flag to it. The class
 * keeps a handle for its own type and an upcast one for ContactTester. Dispose tears down this
 * level first and then calls the base.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class NormalTester : ContactTester {
  private HandleRef swigCPtr;

  public NormalTester(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.NormalTester_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NormalTester obj) {
    return ((obj as agx.Referenced) == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // The base is reconfigured with the upcast pointer, not with cPtr itself.
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.NormalTester_SWIGUpcast(cPtr)); 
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
          agxCollideSWIGPINVOKE.delete_NormalTester(swigCPtr);
        }
      }
      // The handle is zeroed before base.Dispose, so this level is already cleared when the base
      // runs.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public NormalTester(agx.Vec3 normal, uint numAppearances) : this(agxCollideSWIGPINVOKE.new_NormalTester__SWIG_0(normal, numAppearances), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The one-argument form calls a separate native constructor that takes no appearance count.
  /// </summary>
  public NormalTester(agx.Vec3 normal) : this(agxCollideSWIGPINVOKE.new_NormalTester__SWIG_1(normal), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void testContacts(LocalGeometryContact result, bool inversedOrder) {
    agxCollideSWIGPINVOKE.NormalTester_testContacts(swigCPtr, LocalGeometryContact.getCPtr(result), inversedOrder);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
