/*
 * Wraps a native translational dimension tied to a Unit and, in the longer constructors, to a
 * rigid body, a direction and a DirectionReference. Managed code sets and reads its velocity and
 * reads loads, forces, power and world direction from the native object; it can also render debug
 * output, identify the type and store or restore state. The wrapper keeps its own handle while
 * PhysicalDimension holds an upcast copy of the same pointer. After every native call any pending
 * native exception is rethrown before a value is returned.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class TranslationalDimension : PhysicalDimension {
  /// <summary>
  /// HandleRef to the unconverted pointer; it keeps this wrapper alive until each native call
  /// returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Passing the upcast pointer keeps PhysicalDimension's calls on the same native object as the
  /// calls here.
  /// </summary>
  public TranslationalDimension(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.TranslationalDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TranslationalDimension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.TranslationalDimension_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Same release order as the other wrappers: ownership cleared, unreference called once, handle
    // reset, then base.Dispose.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Leaves Dispose early, so the handle stays set and the base is not disposed.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Shortest overload, giving only the unit; the native constructor takes no body or direction.
  /// </summary>
  public TranslationalDimension(Unit unit) : this(cylaRiaSWIGPINVOKE.new_TranslationalDimension__SWIG_0(Unit.getCPtr(unit)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// directionReference crosses as its int value; externalBody is passed straight to the native
  /// overload.
  /// </summary>
  public TranslationalDimension(Unit unit, agx.RigidBody body, agx.Vec3 direction, DirectionReference directionReference, bool externalBody) : this(cylaRiaSWIGPINVOKE.new_TranslationalDimension__SWIG_1(Unit.getCPtr(unit), agx.RigidBody.getCPtr(body), direction, (int)directionReference, externalBody), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the previous overload but without externalBody, so the native overload without that
  /// argument is used.
  /// </summary>
  public TranslationalDimension(Unit unit, agx.RigidBody body, agx.Vec3 direction, DirectionReference directionReference) : this(cylaRiaSWIGPINVOKE.new_TranslationalDimension__SWIG_2(Unit.getCPtr(unit), agx.RigidBody.getCPtr(body), direction, (int)directionReference), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// `new` hides PhysicalDimension's static method, so calling it through this class returns the
  /// name this native type reports.
  /// </summary>
  public static new string getStaticTypeName() {
    string ret = cylaRiaSWIGPINVOKE.TranslationalDimension_getStaticTypeName();
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Instance query routed to the native TranslationalDimension entry point for the object this
  /// wrapper points at.
  /// </summary>
  public override string getTypeName() {
    string ret = cylaRiaSWIGPINVOKE.TranslationalDimension_getTypeName(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void renderDebug() {
    cylaRiaSWIGPINVOKE.TranslationalDimension_renderDebug(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVelocity(double velocity) {
    // The velocity is stored on the native object; getVelocity reads it back from there.
    cylaRiaSWIGPINVOKE.TranslationalDimension_setVelocity(swigCPtr, velocity);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getVelocity() {
    double ret = cylaRiaSWIGPINVOKE.TranslationalDimension_getVelocity(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getOutputLoad() {
    // Override of PhysicalDimension's load query; the value comes from the native translational
    // implementation.
    double ret = cylaRiaSWIGPINVOKE.TranslationalDimension_getOutputLoad(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getInputLoad() {
    double ret = cylaRiaSWIGPINVOKE.TranslationalDimension_getInputLoad(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getOutputForce() {
    // getOutputForce and getInputForce exist only on this class and are separate native calls from
    // the load queries above.
    double ret = cylaRiaSWIGPINVOKE.TranslationalDimension_getOutputForce(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getInputForce() {
    double ret = cylaRiaSWIGPINVOKE.TranslationalDimension_getInputForce(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getPowerIn() {
    // getPowerIn and getPowerOut override the base power queries with the native translational
    // versions.
    double ret = cylaRiaSWIGPINVOKE.TranslationalDimension_getPowerIn(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getPowerOut() {
    double ret = cylaRiaSWIGPINVOKE.TranslationalDimension_getPowerOut(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass wrapper can override it; the vector is returned by value.
  /// </summary>
  public virtual agx.Vec3 getWorldDirection() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.TranslationalDimension_getWorldDirection(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int getStaticType() {
    // Needs no instance; the int comes straight from the native side.
    int ret = cylaRiaSWIGPINVOKE.TranslationalDimension_getStaticType();
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool store(agxStream.StorageStream out_) {
    // Returns the native success flag unless an exception is pending, in which case that exception
    // is thrown.
    bool ret = cylaRiaSWIGPINVOKE.TranslationalDimension_store(swigCPtr, agxStream.StorageStream.getCPtr(out_));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream in_) {
    bool ret = cylaRiaSWIGPINVOKE.TranslationalDimension_restore(swigCPtr, agxStream.StorageStream.getCPtr(in_));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
