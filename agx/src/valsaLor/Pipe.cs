/*
 * Wraps a native pipe, a FlowUnit built from length, area and density, and optionally bound to a
 * rigid body at an element index. It adds no members beyond construction, so all flow behaviour
 * comes from FlowUnit.
 */
namespace valsaLor {

using System;
using System.Runtime.InteropServices;

public class Pipe : FlowUnit {
  /// <summary>
  /// Exact native pointer; FlowUnit keeps the upcast one.
  /// </summary>
  private HandleRef swigCPtr;

  public Pipe(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.Pipe_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(Pipe obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(valsaLorSWIGPINVOKE.Pipe_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Releases like the other wrappers, then continues into FlowUnit's Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          string s = "C++ destructor does not have public access";
          throw new MethodAccessException(s);
        }
      }

      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Owns the new native pipe. A construction error is rethrown through the pending-exception
  /// check.
  /// </summary>
  public Pipe(double length, double area, double density) : this(valsaLorSWIGPINVOKE.new_Pipe__SWIG_0(length, area, density), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The index comes before the body here, which is the reverse of FlowUnit's constructor. The
  /// index is a byte, so 0 to 255. A null body reaches native code as a zero handle.
  /// </summary>
  public Pipe(double length, double area, double density, byte elementIndex, agx.RigidBody body) : this(valsaLorSWIGPINVOKE.new_Pipe__SWIG_1(length, area, density, elementIndex, agx.RigidBody.getCPtr(body)), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
