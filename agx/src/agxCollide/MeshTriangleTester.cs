/*
 * Wraps a native contact tester. A caller records candidate contacts with addContact, then calls
 * testContacts to write results into a LocalGeometryContact. The ContactTester base holds an
 * upcast pointer kept in step by ReconfigureSwigPointer, and each call rethrows any pending native
 * exception.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class MeshTriangleTester : ContactTester {
  private HandleRef swigCPtr;

  public MeshTriangleTester(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.MeshTriangleTester_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MeshTriangleTester obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer( IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.MeshTriangleTester_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Ownership is cleared before the release, so a later Dispose or finalizer run does nothing
  /// more.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) {}
        }
      } else {
        // When not reference-counted, an owning wrapper deletes the native tester directly.
        if ( swigCMemOwn && swigCPtr.Handle != IntPtr.Zero ) 
        {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_MeshTriangleTester(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The enum is passed as an int: TEST_FOR_ONE is 0 and TEST_FOR_ALL is 1 by default enum
  /// numbering.
  /// </summary>
  public MeshTriangleTester(MeshTriangleTester.ContactsToTest toTest) : this(agxCollideSWIGPINVOKE.new_MeshTriangleTester((int)toTest), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public enum ContactsToTest {
    TEST_FOR_ONE,
    TEST_FOR_ALL
  }

  /// <summary>
  /// The triangle number is a uint, while voronoiRegion and shapeNr are bytes, each limited to 0 to
  /// 255.
  /// </summary>
  public void addContact(uint triangleNr, byte voronoiRegion, byte shapeNr) {
    agxCollideSWIGPINVOKE.MeshTriangleTester_addContact(swigCPtr, triangleNr, voronoiRegion, shapeNr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// inversedOrder is passed on unchanged, and results go to the native object behind result.
  /// </summary>
  public override void testContacts(LocalGeometryContact result, bool inversedOrder) {
    agxCollideSWIGPINVOKE.MeshTriangleTester_testContacts(swigCPtr, LocalGeometryContact.getCPtr(result), inversedOrder);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
