/*
 * Wraps a native route object so it can be used as an agxModel.Deformable1DPointRoute, while
 * keeping its own handle to the derived native pointer. Each method passes that handle to
 * agxCableSWIGPINVOKE and then rethrows any exception the native call left pending. Disposal takes
 * one of two paths. If isReferencedClass() is true, it drops one native reference. Otherwise, for
 * an owned object, it throws.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCable {

public class Route : agxModel.Deformable1DPointRoute {
  /// <summary>
  /// Points at the Route-typed native object; the base class holds the upcast pointer to the same
  /// object.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The base receives the pointer converted by Route_SWIGUpcast, while swigCPtr keeps the
  /// original, so Route calls and base-class calls each get the pointer type they expect.
  /// </summary>
  public Route(IntPtr cPtr, bool cMemoryOwn) : base(agxCableSWIGPINVOKE.Route_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

/// <summary> Internal pointer marshalling to native code. Used from generated code.</summary>
/// <returns>Native object which corresponds to the supplied Route.</returns>
/// <param name="obj">Class instance to be marshalled.</param>
  public new static HandleRef getCPtr(Route obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Both handles are replaced together; updating only one would leave Route calls and base calls
  /// aimed at different native objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCableSWIGPINVOKE.Route_SWIGUpcast(cPtr));
  }
  
  protected override void Dispose(bool disposing) {
    lock(this) {
        if (isReferencedClass()) {
            // swigCMemOwn is cleared before unreferencing, so a later Dispose call skips this
            // block instead of unreferencing twice.
            if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                try { unreference(); } catch(System.AccessViolationException) {}
            }
        } else {
            if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                // An owned object that is not reference counted is not freed here; disposal throws
                // instead, before the handle is cleared and before base.Dispose runs.
                throw new System.MethodAccessException("C++ destructor does not have public access");
            }
        }

      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native object is created with cMemoryOwn true, so this wrapper's Dispose is
  /// responsible for releasing it.
  /// </summary>
  public Route(double resolutionPerUnitLength) : this(agxCableSWIGPINVOKE.new_Route(resolutionPerUnitLength), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static Route fromSerializable(agx.Serializable obj) {
    IntPtr cPtr = agxCableSWIGPINVOKE.Route_fromSerializable(agx.Serializable.getCPtr(obj));
    // A zero pointer from the conversion yields null; otherwise the wrapper is built with
    // ownership false and never frees the object.
    Route ret = (cPtr == IntPtr.Zero) ? null : new Route(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new agx.Serializable asSerializable() {
    IntPtr cPtr = agxCableSWIGPINVOKE.Route_asSerializable(swigCPtr);
    agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new agx.Uuid getUuid() {
    IntPtr cPtr = agxCableSWIGPINVOKE.Route_getUuid(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if (cPtr != IntPtr.Zero)
    {
	// The Uuid wrapper is taken from its type's object pool and reconfigured with ownership true,
	// unlike the non-owning wrappers made elsewhere here.
	ret = agx.Uuid.GetObjectPool().GetItem();
	ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxCableSWIGPINVOKE.Route_getIndex(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new string getClassName() {
    string ret = agxCableSWIGPINVOKE.Route_getClassName(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void setEnableSerialization(bool flag) {
    agxCableSWIGPINVOKE.Route_setEnableSerialization(swigCPtr, flag);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void setUuid(agx.Uuid uuid) {
    agxCableSWIGPINVOKE.Route_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public new bool getEnableSerialization() {
    bool ret = agxCableSWIGPINVOKE.Route_getEnableSerialization(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
