/*
 * Wraps a native Dot1 object built from a Dot1Data, with Dot11Dot1Data as its base. The wrapper
 * keeps its own pointer and hands an upcast form of it to the base, so each level of the chain
 * reaches the object through its own type. Disposal drops a reference, or throws if the object is
 * not reference counted.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Dot1 : Dot11Dot1Data {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while swigCPtr keeps the unconverted one, so each class
  /// level holds the address converted for its own type.
  /// </summary>
  public Dot1(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Dot1_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Dot1 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Dot1_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
    if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // The invokation of unreference results in the C++ destructor eventually being called
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Ownership is cleared before the throw, so a second Dispose skips this branch and goes
          // on to reset the pointer and dispose the base.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public Dot1(Dot1Data data) : this(agxSWIGPINVOKE.new_Dot1(Dot1Data.getCPtr(data)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
