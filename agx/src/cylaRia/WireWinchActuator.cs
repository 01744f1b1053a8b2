/*
 * Wraps a native wire-winch actuator object in a managed class. Each method passes the object's
 * handle through cylaRiaSWIGPINVOKE, then rethrows any exception the native call left pending
 * before returning its result. The handle is kept in swigCPtr, and the base class holds the same
 * object's pointer converted to the base type, so the two must change together. On disposal, the
 * wrapper drops a reference or throws, depending on whether the native class is reference counted.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {

public class WireWinchActuator : TranslationalActuator {
  /// <summary>
  /// Pointer to the native object as this class's own type; the base class keeps the upcast pointer
  /// to the same object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether disposing this wrapper releases the native object; the base
  /// receives the pointer converted to its own type.
  /// </summary>
  public WireWinchActuator(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.WireWinchActuator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireWinchActuator obj) {
    // A null wrapper becomes a zero handle, so native calls get a null pointer instead of a
    // managed NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both pointers are replaced together; replacing only one would let base-class calls act on a
  /// different native object than this class's calls.
  /// </summary>
  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.WireWinchActuator_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance keeps two concurrent Dispose calls from both seeing ownership still
    // set.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before the release, so a repeated Dispose skips this branch.
          swigCMemOwn = false;
          try {
            // A reference-counted native object is released by dropping this wrapper's reference;
            // an access violation raised here is swallowed.
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // An owned object that isn't reference counted can't be destroyed from here, so disposal
          // throws instead.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // The handle is zeroed before base disposal, so any later call through this wrapper passes a
      // null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The wrapper owns the new native actuator (true), so Dispose releases it.
  /// </summary>
  public WireWinchActuator(evmeTor.WireWinchController winch) : this(cylaRiaSWIGPINVOKE.new_WireWinchActuator(evmeTor.WireWinchController.getCPtr(winch)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setWinch(evmeTor.WireWinchController winch) {
    cylaRiaSWIGPINVOKE.WireWinchActuator_setWinch(swigCPtr, evmeTor.WireWinchController.getCPtr(winch));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public evmeTor.WireWinchController getWinch() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.WireWinchActuator_getWinch(swigCPtr);
    // The returned wrapper doesn't own the winch (false), so disposing it leaves the native winch
    // alive; a null native pointer gives null.
    evmeTor.WireWinchController ret = (cPtr == IntPtr.Zero) ? null : new evmeTor.WireWinchController(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnable(bool enabled) {
    cylaRiaSWIGPINVOKE.WireWinchActuator_setEnable(swigCPtr, enabled);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnable() {
    bool ret = cylaRiaSWIGPINVOKE.WireWinchActuator_getEnable(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getBounceSpoolDirectionBeforeOutOfWire() {
    bool ret = cylaRiaSWIGPINVOKE.WireWinchActuator_getBounceSpoolDirectionBeforeOutOfWire(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBounceSpoolDirectionBeforeOutOfWire(bool bounce) {
    cylaRiaSWIGPINVOKE.WireWinchActuator_setBounceSpoolDirectionBeforeOutOfWire(swigCPtr, bounce);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TranslationalUnit getInputRod() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.WireWinchActuator_getInputRod(swigCPtr);
    // The same non-owning pattern as getWinch: a zero pointer gives null, and disposing the result
    // doesn't free the rod.
    TranslationalUnit ret = (cPtr == IntPtr.Zero) ? null : new TranslationalUnit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both update hooks pass the timestamp on unchanged; a pending native exception takes precedence
  /// over the returned flag.
  /// </summary>
  public override bool preUpdate(double timeStamp) {
    bool ret = cylaRiaSWIGPINVOKE.WireWinchActuator_preUpdate(swigCPtr, timeStamp);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool postUpdate(double timeStamp) {
    bool ret = cylaRiaSWIGPINVOKE.WireWinchActuator_postUpdate(swigCPtr, timeStamp);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prepareForStore() {
    cylaRiaSWIGPINVOKE.WireWinchActuator_prepareForStore(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prepareForRestore() {
    cylaRiaSWIGPINVOKE.WireWinchActuator_prepareForRestore(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.WireWinchActuator_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.WireWinchActuator_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override DimensionAndSide getConnectableDimension(int type, Side side) {
    // The returned DimensionAndSide owns its native result (true); side crosses as its integer
    // value.
    DimensionAndSide ret = new DimensionAndSide(cylaRiaSWIGPINVOKE.WireWinchActuator_getConnectableDimension(swigCPtr, type, (int)side), true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
