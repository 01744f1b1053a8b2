/*
 * Wraps a native attachment that ties a cable segment to a rigid body through a frame and a
 * constraint. It exposes the attachment's name, frame, constraint, body and world transform. Each
 * call passes the native pointer in swigCPtr and rethrows any pending native exception. The
 * constructor keeps the derived pointer here and hands an upcast pointer to agx.Referenced, and
 * ReconfigureSwigPointer updates both together. Subclasses pass an InitializationMode value as an
 * int when they create their native object.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCable {
public class SegmentAttachment : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to its own type, while this class keeps the
  /// original. Both refer to one native object.
  /// </summary>
  public SegmentAttachment(IntPtr cPtr, bool cMemoryOwn) : base(agxCableSWIGPINVOKE.SegmentAttachment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SegmentAttachment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(nint cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCableSWIGPINVOKE.SegmentAttachment_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// A referenced object drops a reference and ignores access violations. Otherwise an owned object
  /// cannot be deleted from here, so this throws MethodAccessException before base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public void setName(string name) {
    // Strings cross the native boundary as UTF-8 bytes in both directions.
    agxCableSWIGPINVOKE.SegmentAttachment_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxCableSWIGPINVOKE.SegmentAttachment_getName(swigCPtr));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Frame getFrame() {
    IntPtr cPtr = agxCableSWIGPINVOKE.SegmentAttachment_getFrame(swigCPtr);
    // false: this frame wrapper does not own the native frame.
    agx.Frame ret = (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Constraint getConstraint() {
    IntPtr cPtr = agxCableSWIGPINVOKE.SegmentAttachment_getConstraint(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    
    agx.Constraint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      // Reuses a wrapper from the shared Constraint pool and points it at cPtr instead of
      // allocating a new one. The pending-exception check runs before any wrapper is taken from
      // the pool.
      var retVal = agx.Constraint.GetObjectPool().GetItem();
      retVal.ReconfigurePooledObject(cPtr, false);
      ret = retVal;
    }
    return ret;
  }

  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxCableSWIGPINVOKE.SegmentAttachment_getRigidBody(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    
    agx.RigidBody ret = null;
    if (cPtr != System.IntPtr.Zero) {
      // Same pooled-wrapper scheme as getConstraint, applied to RigidBody.
      var retVal = agx.RigidBody.GetObjectPool().GetItem();
      retVal.ReconfigurePooledObject(cPtr, false);
      ret = retVal;
    }
    return ret;
  }

  public agx.AffineMatrix4x4 getWorldMatrix() {
    agx.AffineMatrix4x4 ret = agxCableSWIGPINVOKE.SegmentAttachment_getWorldMatrix(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool initialize(CableSegment segment) {
    bool ret = agxCableSWIGPINVOKE.SegmentAttachment_initialize(swigCPtr, CableSegment.getCPtr(segment));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PointSegmentAttachment asPointSegmentAttachment() {
    IntPtr cPtr = agxCableSWIGPINVOKE.SegmentAttachment_asPointSegmentAttachment(swigCPtr);
    // A zero pointer from native code yields null rather than a wrapper. The same rule holds for
    // asRigidSegmentAttachment.
    PointSegmentAttachment ret = (cPtr == IntPtr.Zero) ? null : new PointSegmentAttachment(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RigidSegmentAttachment asRigidSegmentAttachment() {
    IntPtr cPtr = agxCableSWIGPINVOKE.SegmentAttachment_asRigidSegmentAttachment(swigCPtr);
    RigidSegmentAttachment ret = (cPtr == IntPtr.Zero) ? null : new RigidSegmentAttachment(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The values cross to native constructors as ints, so the numbers must match the native enum.
  /// </summary>
  public enum InitializationMode {
    USE_RELATIVE_TRANSFORM = 0,
    ROTATE_TO_NODE_DIRECTION = 1
  };

}
}
