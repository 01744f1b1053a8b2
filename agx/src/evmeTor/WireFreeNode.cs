/*
 * Wraps a native free node, a WireNode placed by a position alone rather than on a body. Both
 * constructors create the native node with ownership and then rethrow any pending native
 * exception. Disposal follows the same owned or reference-counted rule as the other node wrappers.
 */
namespace evmeTor {

using System;
using System.Runtime.InteropServices;

public class WireFreeNode : WireNode {
  internal new HandleRef swigCPtr;

  public WireFreeNode(IntPtr cPtr, bool cMemoryOwn) : base(evmeTorSWIGPINVOKE.WireFreeNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(WireFreeNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(evmeTorSWIGPINVOKE.WireFreeNode_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
          }  /*@SWIG:C:\swigdotnet\4.0.1\Lib\csharp\csharpdisposed.swg,7,"C++ destructor is protected, disowning memory to prevent crash"@*/
        }
      }
      else
      {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Takes the position as a Vec3, and the overload at 485 takes it as three coordinates; each
  /// reaches a separate native constructor.
  /// </summary>
  public WireFreeNode(agx.Vec3 position) : this(evmeTorSWIGPINVOKE.new_WireFreeNode__SWIG_0(position), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public WireFreeNode(double x, double y, double z) : this(evmeTorSWIGPINVOKE.new_WireFreeNode__SWIG_1(x, y, z), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
