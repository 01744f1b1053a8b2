/*
 * Wraps a native winch object and forwards each call through evmeTorSWIGPINVOKE. The public
 * constructors create the native object and chain to the pointer constructor. That constructor
 * keeps the raw pointer here and hands an upcast pointer to WireWinchController. Each method
 * passes swigCPtr to its native entry point, then rethrows any pending native exception before
 * returning a result. Dispose gives up ownership and zeroes the handle under a lock.
 */
namespace evmeTor {

using System;
using System.Runtime.InteropServices;

public class Winch : WireWinchController {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the Winch_SWIGUpcast result while this class keeps cPtr. Each layer
  /// therefore holds the pointer that matches its own native type.
  /// </summary>
  public Winch(IntPtr cPtr, bool cMemoryOwn) : base(evmeTorSWIGPINVOKE.Winch_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Winch obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces this class's pointer and, through the same upcast, the base's pointer, so the two
  /// stay in step.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) { 
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(evmeTorSWIGPINVOKE.Winch_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on this object. Clearing swigCMemOwn before unreference makes a second
  /// Dispose skip the release, and an AccessViolationException from unreference is swallowed. An
  /// owned object that is not reference counted makes Dispose throw MethodAccessException.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // The handle is zeroed before base disposal, so getCPtr on a disposed winch returns a zero
      // handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true for cMemoryOwn makes this wrapper own the native object. A null rb reaches native
  /// code as a null pointer through getCPtr.
  /// </summary>
  public Winch(agx.RigidBody rb, agx.Vec3 relativeTranslate, agx.Vec3 relativeNormal, double pulledInLength) : this(evmeTorSWIGPINVOKE.new_Winch__SWIG_0(agx.RigidBody.getCPtr(rb), relativeTranslate, relativeNormal, pulledInLength), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Does the same as the constructor above, but calls the native constructor that takes no
  /// pulledInLength.
  /// </summary>
  public Winch(agx.RigidBody rb, agx.Vec3 relativeTranslate, agx.Vec3 relativeNormal) : this(evmeTorSWIGPINVOKE.new_Winch__SWIG_1(agx.RigidBody.getCPtr(rb), relativeTranslate, relativeNormal), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool add(Wire wire, double length) {
    // The native call runs first. If it left a pending exception, that exception is thrown and ret
    // is discarded.
    bool ret = evmeTorSWIGPINVOKE.Winch_add(swigCPtr, Wire.getCPtr(wire), length);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(Wire wire) {
    bool ret = evmeTorSWIGPINVOKE.Winch_remove(swigCPtr, Wire.getCPtr(wire));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumPulledInWires() {
    // The count comes back unsigned, so it is never negative.
    ulong ret = evmeTorSWIGPINVOKE.Winch_getNumPulledInWires(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTotalPulledInLength() {
    double ret = evmeTorSWIGPINVOKE.Winch_getTotalPulledInLength(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double findRestLength(Wire wire) {
    double ret = evmeTorSWIGPINVOKE.Winch_findRestLength(swigCPtr, Wire.getCPtr(wire));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
