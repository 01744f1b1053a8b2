/*
 * Wraps a native Component object so managed code can add, find, count, list and remove child
 * agxObject instances, and can load a Component from a path. Every method forwards its arguments
 * through agxSWIGPINVOKE using the handle in swigCPtr. It then checks SWIGPendingException and
 * rethrows any exception the native call recorded, so native errors surface only after the call
 * returns. Wrappers returned by load, getObject, getObjects and the event getters do not own their
 * native object, while the public name constructors do. Dispose then uses isReferencedClass and
 * the ownership flag to decide how the native object is released.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class Component : agxObject {
  /// <summary>
  /// Handle to the native object as this class sees it; HandleRef also keeps this wrapper from
  /// being collected while a native call that uses it is running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer passed through Component_SWIGUpcast, while this class
  /// keeps the unconverted one; cMemoryOwn decides whether Dispose releases the native object.
  /// </summary>
  public Component(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Component_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Component obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer instead of
    // a NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints this level and, through the upcast pointer, every base level, so all handles in the
  /// chain keep referring to the same native object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Component_SWIGUpcast(cPtr));
  }
  

  protected override void Dispose(bool disposing) {
    // Locking the wrapper keeps two concurrent Dispose calls from releasing the native object
    // twice.
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // The flag is cleared before releasing, so a repeated Dispose skips this branch; an
          // access violation from unreference is swallowed so disposal still reaches the handle
          // reset.
          swigCMemOwn = false;
          try {
        unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Clearing the flag first means a second Dispose after this exception does not throw
          // again and goes on to reset the handle.
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      // The handle is zeroed on every path that does not throw, and the base class then disposes
      // its own level.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public static Component load(string path) {
    // Returns null when the native load yields a zero pointer; the returned wrapper does not own
    // its native object.
    IntPtr cPtr = agxSWIGPINVOKE.Component_load(agxSWIG.StringToUtf8Bytes(path));
    Component ret = (cPtr == IntPtr.Zero) ? null : new Component(cPtr, false);
    // The pending-exception check comes after the wrapper is built, so a recorded native error is
    // thrown instead of that wrapper being returned.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The getter wraps the native event without ownership and returns null for a zero pointer; the
  /// setter passes the given wrapper's handle, or a zero handle for null.
  /// </summary>
  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t addObjectEvent { 
    set {
      agxSWIGPINVOKE.Component_addObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.Component_addObjectEvent_get(swigCPtr);
      SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t removeObjectEvent { 
    set {
      agxSWIGPINVOKE.Component_removeObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.Component_removeObjectEvent_get(swigCPtr);
      SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Owns the new native object, because cMemoryOwn is true; the name is passed as UTF-8 bytes.
  /// </summary>
  public Component(string name) : this(agxSWIGPINVOKE.new_Component__SWIG_0(agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Component() : this(agxSWIGPINVOKE.new_Component__SWIG_1(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addObject(agxObject object_, bool assignContext) {
    agxSWIGPINVOKE.Component_addObject__SWIG_0(swigCPtr, agxObject.getCPtr(object_), assignContext);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload without assignContext calls its own native entry point,
  /// Component_addObject__SWIG_1, rather than supplying a value from managed code.
  /// </summary>
  public virtual void addObject(agxObject object_) {
    agxSWIGPINVOKE.Component_addObject__SWIG_1(swigCPtr, agxObject.getCPtr(object_));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeObject(agxObject object_) {
    agxSWIGPINVOKE.Component_removeObject__SWIG_0(swigCPtr, agxObject.getCPtr(object_));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Name-based removals send the name as UTF-8 bytes; index is passed as an unsigned 32-bit value.
  /// </summary>
  public void removeObject(string name, uint index) {
    agxSWIGPINVOKE.Component_removeObject__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name), index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObject(string name) {
    agxSWIGPINVOKE.Component_removeObject__SWIG_2(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllObjects() {
    agxSWIGPINVOKE.Component_removeAllObjects(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agxObject getObject(string name, uint index) {
    IntPtr cPtr = agxSWIGPINVOKE.Component_getObject__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(name), index);
    // The result is wrapped as a plain agxObject, not as a more derived type; it does not own its
    // native object and is null when the native lookup returns a zero pointer.
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxObject getObject(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.Component_getObject__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumObjects(string name) {
    uint ret = agxSWIGPINVOKE.Component_getNumObjects(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ObjectRefVector getObjects() {
    // The returned vector wrapper does not own its native vector.
    ObjectRefVector ret = new ObjectRefVector(agxSWIGPINVOKE.Component_getObjects(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// rebind and printSubtree override base virtuals and forward only this object's handle.
  /// </summary>
  public override void rebind() {
    agxSWIGPINVOKE.Component_rebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void printSubtree() {
    agxSWIGPINVOKE.Component_printSubtree(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
