/*
 * Wraps a native wire attachment controller so it can be driven from managed code. Every method
 * forwards its own native handle, plus the handles of any node arguments, to a P/Invoke entry
 * point. It then rethrows any exception the native side left pending. Node and constraint results
 * come back as wrappers that do not own the native object. The only lifetime the wrapper controls
 * is the reference released in Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace evmeTor {

using System;
using System.Runtime.InteropServices;

public class WireAttachmentController : agx.Referenced {
  /// <summary>
  /// Handle to the native object as this class's type; the base class holds a separately upcast
  /// handle to the same object.
  /// </summary>
  private HandleRef swigCPtr;

  public WireAttachmentController(IntPtr cPtr, bool cMemoryOwn) : base(evmeTorSWIGPINVOKE.WireAttachmentController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of the
  /// managed code throwing.
  /// </summary>
  public static HandleRef getCPtr(WireAttachmentController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Rebinds this wrapper to another native object, updating this level's handle first and then the
  /// base's upcast handle, so both levels point at the same object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(evmeTorSWIGPINVOKE.WireAttachmentController_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Ownership is cleared before unreference runs, so a second Dispose, or a later finalizer call,
  /// finds swigCMemOwn false and does not release the native reference twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
              unreference();
          }
          catch(System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native controller that this wrapper owns, so Dispose is the call that releases
  /// it.
  /// </summary>
  public WireAttachmentController() : this(evmeTorSWIGPINVOKE.new_WireAttachmentController(), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null node argument is passed to native code as a zero pointer.
  /// </summary>
  public virtual void update(WireNode controlledNode, WireNode lumpedNode, bool begin) {
    evmeTorSWIGPINVOKE.WireAttachmentController_update(swigCPtr, WireNode.getCPtr(controlledNode), WireNode.getCPtr(lumpedNode), begin);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool owns(WireNode node) {
    bool ret = evmeTorSWIGPINVOKE.WireAttachmentController_owns(swigCPtr, WireNode.getCPtr(node));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a fresh non-owning wrapper on each call, so two calls can return distinct managed
  /// objects for one native node; a null native result gives null.
  /// </summary>
  public virtual WireNode getReferenceNode() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireAttachmentController_getReferenceNode(swigCPtr);
    WireNode ret = (cPtr == IntPtr.Zero) ? null : new WireNode(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getForceGeometryListEmpty(bool begin) {
    bool ret = evmeTorSWIGPINVOKE.WireAttachmentController_getForceGeometryListEmpty(swigCPtr, begin);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getReferenceCurrentLength(bool begin) {
    double ret = evmeTorSWIGPINVOKE.WireAttachmentController_getReferenceCurrentLength(swigCPtr, begin);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending-exception check runs before any pooled object is taken, so a failed call does not
  /// draw an item from the pool. A non-null pointer reconfigures a pooled Constraint as non-owning.
  /// </summary>
  public agx.Constraint getConstraint() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireAttachmentController_getConstraint(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = (cPtr == IntPtr.Zero) ? null : agx.Constraint.GetObjectPool().GetItem();
    if (ret != null)
       ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

}

}
