/*
 * Wraps a native wheel built from a radius and a rigid body, optionally with a relative frame or
 * transform, and exposes its geometry, its constraints and its serialization identity. The class
 * keeps its own handle while giving agx.Referenced an upcast pointer, and ReconfigureSwigPointer
 * keeps both in step. Body, hinge, constraint and uuid results come from per-type object pools
 * reconfigured around the returned pointer, while vectors and transforms come back directly as
 * values. Each native call is followed by a pending-exception check that rethrows native errors.
 */
namespace agxVehicle {

using System;
using System.Runtime.InteropServices;

public class Wheel : agx.Referenced {
  /// <summary>
  /// Handle typed as the wheel; the base class holds a separate upcast handle to the same object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wheel_SWIGUpcast converts the pointer for the base class, so both layers share one native
  /// object and one ownership flag.
  /// </summary>
  public Wheel(IntPtr cPtr, bool cMemoryOwn) : base(agxVehicleSWIGPINVOKE.Wheel_SWIGUpcast(cPtr), cMemoryOwn)
    {
    swigCPtr = new HandleRef(this, cPtr);
}

  public static HandleRef getCPtr(Wheel obj)
    {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
}

  /* Re-configures the SWIG pointer after a change in the underlying C#
     wrapper. This is used when returning pooled objects from pools. */
  new protected void ReconfigureSwigPointer(IntPtr cPtr)
    {
    // Both handles are replaced together; updating only one would leave the two layers pointing at
    // different native objects.
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxVehicleSWIGPINVOKE.Wheel_SWIGUpcast(cPtr));
}

  /// <summary>
  /// For referenced classes, ownership is released by dropping a reference, and an access violation
  /// there is caught so disposal continues. On the other owning path it throws
  /// MethodAccessException, saying the C++ destructor is not public. When no exception is thrown,
  /// the handle is zeroed and base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing)
    {
    lock(this) {
      if( isReferencedClass() ) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared first so a repeated Dispose does not unreference twice.
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
          }
        }
      }
      else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each constructor's wrapper owns its new native wheel; a null rb or rbRelFrame is passed as a
  /// zero pointer.
  /// </summary>
  public Wheel(double radius, agx.RigidBody rb, agx.Frame rbRelFrame) : this(agxVehicleSWIGPINVOKE.new_Wheel__SWIG_0(radius, agx.RigidBody.getCPtr(rb), agx.Frame.getCPtr(rbRelFrame)), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Wheel(double radius, agx.RigidBody rb) : this(agxVehicleSWIGPINVOKE.new_Wheel__SWIG_1(radius, agx.RigidBody.getCPtr(rb)), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The transform is passed by value, unlike the frame overload, which passes a pointer.
  /// </summary>
  public Wheel(double radius, agx.RigidBody rb, agx.AffineMatrix4x4 rbRelTransform) : this(agxVehicleSWIGPINVOKE.new_Wheel__SWIG_2(radius, agx.RigidBody.getCPtr(rb), rbRelTransform), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getRadius() {
    double ret = agxVehicleSWIGPINVOKE.Wheel_getRadius(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reuses a pooled RigidBody wrapper pointed at the returned body without ownership; a zero
  /// pointer yields null.
  /// </summary>
  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.Wheel_getRigidBody(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if (cPtr != IntPtr.Zero)
    {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.Frame getLocalFrame() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.Wheel_getLocalFrame(swigCPtr);
    // Allocates a fresh non-owning Frame wrapper on each call instead of drawing from a pool.
    agx.Frame ret = (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.AffineMatrix4x4 getTransform() {
    // Value results such as this transform and the vectors below are returned directly, with no
    // wrapper or ownership to manage.
    agx.AffineMatrix4x4 ret = agxVehicleSWIGPINVOKE.Wheel_getTransform(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getCenterPosition() {
    agx.Vec3 ret = agxVehicleSWIGPINVOKE.Wheel_getCenterPosition(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getRotationAxis() {
    agx.Vec3 ret = agxVehicleSWIGPINVOKE.Wheel_getRotationAxis(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getUpAxis() {
    agx.Vec3 ret = agxVehicleSWIGPINVOKE.Wheel_getUpAxis(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Hinge attachHinge(string name, agx.RigidBody other, double wheelCenterOffset) {
    // The name is marshalled as UTF-8 bytes. The hinge comes back through the pool without
    // ownership, or null for a zero pointer.
    IntPtr cPtr = agxVehicleSWIGPINVOKE.Wheel_attachHinge(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), agx.RigidBody.getCPtr(other), wheelCenterOffset);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Hinge ret = null;
    if (cPtr != IntPtr.Zero)
    {
      ret = agx.Hinge.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.Constraint getConstraint() {
    // Both getConstraint overloads return a pooled, non-owning wrapper, or null when the native
    // side returns a zero pointer.
    IntPtr cPtr = agxVehicleSWIGPINVOKE.Wheel_getConstraint__SWIG_0(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = null;
    if (cPtr != IntPtr.Zero)
    {
      ret = agx.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.Constraint getConstraint(string name) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.Wheel_getConstraint__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = null;
    if (cPtr != IntPtr.Zero)
    {
      ret = agx.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Returns a non-owning Wheel wrapper, or null when the native side returns a zero pointer.
  /// </summary>
  public static Wheel fromSerializable(agx.Serializable obj) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.Wheel_fromSerializable(agx.Serializable.getCPtr(obj));
    Wheel ret = (cPtr == IntPtr.Zero) ? null : new Wheel(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new agx.Serializable asSerializable() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.Wheel_asSerializable(swigCPtr);
    agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new agx.Uuid getUuid() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.Wheel_getUuid(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if (cPtr != IntPtr.Zero)
    {
      ret = agx.Uuid.GetObjectPool().GetItem();
      // Unlike the other pooled results, the uuid wrapper is reconfigured with ownership.
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxVehicleSWIGPINVOKE.Wheel_getIndex(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new string getClassName() {
    string ret = agxVehicleSWIGPINVOKE.Wheel_getClassName(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void setEnableSerialization(bool flag) {
    agxVehicleSWIGPINVOKE.Wheel_setEnableSerialization(swigCPtr, flag);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void setUuid(agx.Uuid uuid) {
    agxVehicleSWIGPINVOKE.Wheel_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public new bool getEnableSerialization() {
    bool ret = agxVehicleSWIGPINVOKE.Wheel_getEnableSerialization(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
