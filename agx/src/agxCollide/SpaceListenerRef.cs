/*
 * Holds a native reference to a SpaceListener and exposes it to managed code. Construction, Assign
 * and swap act on the native reference, and get, __deref__ and release return non-owning
 * SpaceListener wrappers or null. Equality and hashing use the address of the listener currently
 * held. The notification methods forward directly to native entry points. Dispose either drops a
 * reference or deletes the native object, depending on isReferencedClass, but only when this
 * wrapper owns it.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SpaceListenerRef : agx.CSBase, global::System.IDisposable {
  /// <summary>
  /// True only when Dispose must release the native object; wrappers returned by Assign leave it
  /// false.
  /// </summary>
  protected bool swigCMemOwn;

  public SpaceListenerRef(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SpaceListenerRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hashes the address returned by get(); an empty reference hashes the zero handle. If the held
  /// listener changes, the hash changes too.
  /// </summary>
  public override int GetHashCode() {
	return SpaceListener.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when their native handles point to the same listener address, even if
  /// they are different managed objects. GetHashCode uses the same address, so hashing agrees with
  /// equality.
  /// </summary>
  public override bool Equals(object rhs) {
	SpaceListenerRef objRef = rhs as SpaceListenerRef;
	// Objects that are not a SpaceListenerRef fall back to reference equality from the base.
	if (objRef == null) {
		return base.Equals(rhs);
	}

	// Two empty references compare equal because both sides give the zero handle.
	return SpaceListener.getCPtr(get()).Handle == SpaceListener.getCPtr(objRef.get()).Handle;
  }

  /// <summary>
  /// Checking for null first avoids calling Equals on a null left side; null == null is true, and a
  /// non-null left side is passed to Equals.
  /// </summary>
  public static bool operator==(SpaceListenerRef o1, SpaceListenerRef o2) {
	if (object.ReferenceEquals(o1, null)) {
		return object.ReferenceEquals(o2, null);
	}
	return o1.Equals(o2);
  }

  public static bool operator!=(SpaceListenerRef o1, SpaceListenerRef o2) {
    return !(o1 == o2);
  }
  
  /// <summary>
  /// Finalization releases only through the same ownership check as Dispose.
  /// </summary>
  ~SpaceListenerRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Already released, so the finalizer would have nothing to do.
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock. Clearing swigCMemOwn before the release makes a repeated call skip it, and
  /// the handle is zeroed in every path.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
      lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn) {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(global::System.AccessViolationException) {}
          }
        }
      } else {
        if (swigCMemOwn) {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
            swigCMemOwn = false;
            agxCollideSWIGPINVOKE.delete_SpaceListenerRef(swigCPtr);
          }
        }
      }
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Each constructor creates a new native reference that this wrapper owns; a pending native
  /// exception is thrown before the object is used.
  /// </summary>
  public SpaceListenerRef() : this(agxCollideSWIGPINVOKE.new_SpaceListenerRef__SWIG_0(), true) {
  if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SpaceListenerRef(SpaceListener ptr) : this(agxCollideSWIGPINVOKE.new_SpaceListenerRef__SWIG_1(SpaceListener.getCPtr(ptr)), true) {
  if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SpaceListenerRef(SpaceListenerRef rp) : this(agxCollideSWIGPINVOKE.new_SpaceListenerRef__SWIG_2(SpaceListenerRef.getCPtr(rp)), true) {
  if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own its pointer, so disposing it does not delete the native
  /// reference.
  /// </summary>
  public SpaceListenerRef Assign(SpaceListenerRef rp) {
    SpaceListenerRef ret = new SpaceListenerRef(agxCollideSWIGPINVOKE.SpaceListenerRef_Assign__SWIG_0(swigCPtr, SpaceListenerRef.getCPtr(rp)), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SpaceListenerRef Assign(SpaceListener ptr) {
    SpaceListenerRef ret = new SpaceListenerRef(agxCollideSWIGPINVOKE.SpaceListenerRef_Assign__SWIG_1(swigCPtr, SpaceListener.getCPtr(ptr)), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(SpaceListenerRef rp) {
    bool ret = agxCollideSWIGPINVOKE.SpaceListenerRef_LessThan(swigCPtr, SpaceListenerRef.getCPtr(rp));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike get and __deref__, this wraps the result without checking for zero, so it can return a
  /// wrapper around a null pointer.
  /// </summary>
  public SpaceListener __ref__() {
    SpaceListener ret = new SpaceListener(agxCollideSWIGPINVOKE.SpaceListenerRef___ref__(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SpaceListener __deref__() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.SpaceListenerRef___deref__(swigCPtr);
    SpaceListener ret = (cPtr == IntPtr.Zero) ? null : new SpaceListener(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null when no listener is held; GetHashCode and Equals rely on
  /// this.
  /// </summary>
  public SpaceListener get() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.SpaceListenerRef_get(swigCPtr);
    SpaceListener ret = (cPtr == IntPtr.Zero) ? null : new SpaceListener(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxCollideSWIGPINVOKE.SpaceListenerRef_Not(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxCollideSWIGPINVOKE.SpaceListenerRef_isValid(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper does not own the listener.
  /// </summary>
  public SpaceListener release() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.SpaceListenerRef_release(swigCPtr);
    SpaceListener ret = (cPtr == IntPtr.Zero) ? null : new SpaceListener(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxCollideSWIGPINVOKE.SpaceListenerRef_forceClear(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(SpaceListenerRef rp) {
    agxCollideSWIGPINVOKE.SpaceListenerRef_swap(swigCPtr, SpaceListenerRef.getCPtr(rp));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addNotification(Space space) {
    agxCollideSWIGPINVOKE.SpaceListenerRef_addNotification(swigCPtr, Space.getCPtr(space));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeNotification(Space space) {
    agxCollideSWIGPINVOKE.SpaceListenerRef_removeNotification(swigCPtr, Space.getCPtr(space));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addGeometryNotification(Space space, Geometry geometry) {
    agxCollideSWIGPINVOKE.SpaceListenerRef_addGeometryNotification(swigCPtr, Space.getCPtr(space), Geometry.getCPtr(geometry));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeGeometryNotification(Space space, Geometry geometry) {
    agxCollideSWIGPINVOKE.SpaceListenerRef_removeGeometryNotification(swigCPtr, Space.getCPtr(space), Geometry.getCPtr(geometry));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addShapeNotification(Space space, Geometry geometry, Shape shape) {
    agxCollideSWIGPINVOKE.SpaceListenerRef_addShapeNotification(swigCPtr, Space.getCPtr(space), Geometry.getCPtr(geometry), Shape.getCPtr(shape));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeShapeNotification(Space space, Geometry geometry, Shape shape) {
    agxCollideSWIGPINVOKE.SpaceListenerRef_removeShapeNotification(swigCPtr, Space.getCPtr(space), Geometry.getCPtr(geometry), Shape.getCPtr(shape));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The reference-count methods skip the pending-exception check that the other methods perform.
  /// </summary>
  public void reference(global::System.IntPtr ptr) {
    agxCollideSWIGPINVOKE.SpaceListenerRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxCollideSWIGPINVOKE.SpaceListenerRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(global::System.IntPtr ptr) {
    agxCollideSWIGPINVOKE.SpaceListenerRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    agxCollideSWIGPINVOKE.SpaceListenerRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    int ret = agxCollideSWIGPINVOKE.SpaceListenerRef_getReferenceCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Declared last but used by every member; getCPtr reads it even across instances.
  /// </summary>
  private HandleRef swigCPtr;
}

}
