/*
 * Wraps a native contact tester set up with a normal vector and a dot-product value, plus an
 * optional appearance count, and forwards testContacts to it with the result object and the order
 * flag. Dispose follows a layered order: release this level's native object, zero the handle, then
 * let ContactTester's Dispose run.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class NormalDotProductTester : ContactTester {
  private HandleRef swigCPtr;

  public NormalDotProductTester(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.NormalDotProductTester_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle, not a managed exception.
  /// </summary>
  public static HandleRef getCPtr(NormalDotProductTester obj) {
    return ((obj as agx.Referenced) == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.NormalDotProductTester_SWIGUpcast(cPtr)); 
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
          // Used only when the object is not a referenced class; referenced ones are released
          // through unreference above.
          agxCollideSWIGPINVOKE.delete_NormalDotProductTester(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// normal, dotProduct and numAppearances go straight to the native constructor, and this wrapper
  /// owns the result.
  /// </summary>
  public NormalDotProductTester(agx.Vec3 normal, double dotProduct, uint numAppearances) : this(agxCollideSWIGPINVOKE.new_NormalDotProductTester__SWIG_0(normal, dotProduct, numAppearances), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two-argument form uses a different native constructor that takes no appearance count.
  /// </summary>
  public NormalDotProductTester(agx.Vec3 normal, double dotProduct) : this(agxCollideSWIGPINVOKE.new_NormalDotProductTester__SWIG_1(normal, dotProduct), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void testContacts(LocalGeometryContact result, bool inversedOrder) {
    agxCollideSWIGPINVOKE.NormalDotProductTester_testContacts(swigCPtr, LocalGeometryContact.getCPtr(result), inversedOrder);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
