/*
 * Wraps a native wire node attached to a rigid body, optionally at a relative translation. All of
 * its state lives in the native object: rest and current length, violation, the lumped,
 * lump-contact, split, high-resolution and permanent-lump flags, and a parent connecting node.
 * Each accessor passes the handle to a P/Invoke entry point and rethrows any pending native
 * exception, so the wrapper caches nothing. Construction through the public body constructors
 * gives ownership to the wrapper. Nodes returned from other calls are non-owning.
 */
using System;
using System.Runtime.InteropServices;

namespace evmeTor {

using System;
using System.Runtime.InteropServices;

public class WireBodyFixedNode : WireNode {
  /// <summary>
  /// This level's native handle; WireNode and its bases keep their own upcast handles to the same
  /// object.
  /// </summary>
  private HandleRef swigCPtr;

  public WireBodyFixedNode(IntPtr cPtr, bool cMemoryOwn) : base(evmeTorSWIGPINVOKE.WireBodyFixedNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null node maps to a zero handle, which is what native code receives for a missing node.
  /// </summary>
  public static HandleRef getCPtr(WireBodyFixedNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method with new and resets both this handle and the base's upcast handle;
  /// callers holding a base-typed reference reach only the base version.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(evmeTorSWIGPINVOKE.WireBodyFixedNode_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Clearing swigCMemOwn before unreference makes repeated disposal a no-op. An
  /// AccessViolationException raised during unreference is swallowed, and the handle is still
  /// zeroed.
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
  /// Attaches the node to rb at relativeTranslate; the wrapper owns the new native node.
  /// </summary>
  public WireBodyFixedNode(agx.RigidBody rb, agx.Vec3 relativeTranslate) : this(evmeTorSWIGPINVOKE.new_WireBodyFixedNode__SWIG_0(agx.RigidBody.getCPtr(rb), relativeTranslate), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Attaches the node to rb with no translation argument; the native side decides the position.
  /// </summary>
  public WireBodyFixedNode(agx.RigidBody rb) : this(evmeTorSWIGPINVOKE.new_WireBodyFixedNode__SWIG_1(agx.RigidBody.getCPtr(rb)), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the Vec3 overload but takes the translation as three separate components.
  /// </summary>
  public WireBodyFixedNode(agx.RigidBody rb, double relTranslate_x, double relTranslate_y, double relTranslate_z) : this(evmeTorSWIGPINVOKE.new_WireBodyFixedNode__SWIG_2(agx.RigidBody.getCPtr(rb), relTranslate_x, relTranslate_y, relTranslate_z), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the rest length absolutely, whereas changeRestLength adds the signed dl to the current
  /// rest length.
  /// </summary>
  public void setRestLength(double restLength) {
    evmeTorSWIGPINVOKE.WireBodyFixedNode_setRestLength(swigCPtr, restLength);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// dl is a delta: with a rest length of 2.0, changeRestLength(-0.5) leaves getRestLength at 1.5
  /// if native code adds it directly.
  /// </summary>
  public void changeRestLength(double dl) {
    evmeTorSWIGPINVOKE.WireBodyFixedNode_changeRestLength(swigCPtr, dl);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getRestLength() {
    double ret = evmeTorSWIGPINVOKE.WireBodyFixedNode_getRestLength(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Current length has the same absolute/delta pair as rest length: setCurrentLength replaces the
  /// value and changeCurrentLength adds dl to it.
  /// </summary>
  public void setCurrentLength(double currentLength) {
    evmeTorSWIGPINVOKE.WireBodyFixedNode_setCurrentLength(swigCPtr, currentLength);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void changeCurrentLength(double dl) {
    evmeTorSWIGPINVOKE.WireBodyFixedNode_changeCurrentLength(swigCPtr, dl);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCurrentLength() {
    double ret = evmeTorSWIGPINVOKE.WireBodyFixedNode_getCurrentLength(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is read from the native node on each call; nothing is stored on the managed side.
  /// </summary>
  public double getViolation() {
    double ret = evmeTorSWIGPINVOKE.WireBodyFixedNode_getViolation(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each flag below has a native-side setter and getter pair; a value set here is what the
  /// matching getter returns until changed natively.
  /// </summary>
  public void setIsLumpedNode(bool lumpedNode) {
    evmeTorSWIGPINVOKE.WireBodyFixedNode_setIsLumpedNode(swigCPtr, lumpedNode);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isLumpedNode() {
    bool ret = evmeTorSWIGPINVOKE.WireBodyFixedNode_isLumpedNode(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIsLumpContact(bool lumpContact) {
    evmeTorSWIGPINVOKE.WireBodyFixedNode_setIsLumpContact(swigCPtr, lumpContact);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isLumpContact() {
    bool ret = evmeTorSWIGPINVOKE.WireBodyFixedNode_isLumpContact(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSplitEnabled(bool splitEnabled) {
    evmeTorSWIGPINVOKE.WireBodyFixedNode_setSplitEnabled(swigCPtr, splitEnabled);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getSplitEnabled() {
    bool ret = evmeTorSWIGPINVOKE.WireBodyFixedNode_getSplitEnabled(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument name differs from the flag, but the value is passed straight through as the new
  /// high-resolution state.
  /// </summary>
  public void setIsHighRes(bool wasHighRes) {
    evmeTorSWIGPINVOKE.WireBodyFixedNode_setIsHighRes(swigCPtr, wasHighRes);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getIsHighRes() {
    bool ret = evmeTorSWIGPINVOKE.WireBodyFixedNode_getIsHighRes(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPermanentLump(bool permantentLump) {
    evmeTorSWIGPINVOKE.WireBodyFixedNode_setPermanentLump(swigCPtr, permantentLump);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getPermanentLump() {
    bool ret = evmeTorSWIGPINVOKE.WireBodyFixedNode_getPermanentLump(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passing null sends a zero pointer as the parent handle.
  /// </summary>
  public void setParent(WireConnectingNode connectingNode) {
    evmeTorSWIGPINVOKE.WireBodyFixedNode_setParent(swigCPtr, WireConnectingNode.getCPtr(connectingNode));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new non-owning wrapper around the native parent, or null if none is set; disposing
  /// it does not release the parent.
  /// </summary>
  public WireConnectingNode getParent() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireBodyFixedNode_getParent(swigCPtr);
    WireConnectingNode ret = (cPtr == IntPtr.Zero) ? null : new WireConnectingNode(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
