/*
 * Wraps a native bound held as min and max Vec3 values. Each public method passes the stored
 * native handle to a matching agxSWIGPINVOKE entry point, then rethrows any exception the native
 * side left pending. A wrapper either owns its native object, so that Dispose deletes or
 * unreferences it, or only views one, as the result of Assign does. Equals and GetHashCode use the
 * native address, so value comparison has to go through EqualWith.
 */
namespace agx {

using System;

/// <summary>
/// The Bound3 class is a template class which are used to
/// store bounds as min and max of some class type.
///
/// Type is expected to have a constructor which takes another
/// instance of type to do copy and a assignment operator.
/// </summary>
public class Bound3 : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address, wrapped together with this object so the wrapper stays alive during a native
  /// call; reset to a zero handle on dispose.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when disposal must release the native object; it is cleared before the release, so a
  /// second Dispose or the finalizer does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether disposal releases cPtr; with false the wrapper is a view that never
  /// deletes.
  /// </summary>
  public Bound3(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a null argument reaches native code as a null
  /// pointer.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(Bound3 obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the handle without releasing the old native object or changing swigCMemOwn.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address to agree with Equals, so two distinct wrappers of one native object
  /// share a hash.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    Bound3 s = rhs as Bound3;
    if (s != null)
      return this.swigCPtr.Handle == s.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// The casts to object keep this operator from recursing; two nulls compare equal, otherwise
  /// Equals decides.
  /// </summary>
  public static bool operator==(Bound3 o1, Bound3 o2) {
    return (object)o1 == null ? (object)o2 == null : o1.Equals(o2);
  }

  public static bool operator!=(Bound3 o1, Bound3 o2) {
    return !(o1==o2);
  }

  ~Bound3() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock, an owned object is unreferenced if isReferencedClass() reports true and deleted
  /// otherwise; an AccessViolationException from unreference is swallowed. The handle is zeroed in
  /// every case, non-owning wrappers included.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
		lock(this) {
		if (isReferencedClass()) {
			if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
				swigCMemOwn = false;
				try {unreference();} catch (AccessViolationException) {}
			}
		} else {
			if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
				swigCMemOwn = false;
				agxSWIGPINVOKE.delete_Bound3(swigCPtr);
			}
		}
		swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
		}
	}

  /// <summary>
  /// The wrapper is built as owner before the pending-exception check, so if that check throws, the
  /// finalizer is left to release the native object.
  /// </summary>
  public Bound3() : this(agxSWIGPINVOKE.new_Bound3__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Bound3(agx.Vec3 min, agx.Vec3 max) : this(agxSWIGPINVOKE.new_Bound3__SWIG_1(min, max), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Bound3(agx.Bound3 other) : this(agxSWIGPINVOKE.new_Bound3__SWIG_2(agx.Bound3.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 min() {
    Vec3 ret = agxSWIGPINVOKE.Bound3_min__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 max() {
    Vec3 ret = agxSWIGPINVOKE.Bound3_max__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 size() {
    Vec3 ret = agxSWIGPINVOKE.Bound3_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 mid() {
    Vec3 ret = agxSWIGPINVOKE.Bound3_mid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set(Vec3 min, Vec3 max) {
    agxSWIGPINVOKE.Bound3_set(swigCPtr, min, max);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool contains(agx.Vec3 value) {
    bool ret = agxSWIGPINVOKE.Bound3_contains(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owned wrapper; disposing it deletes only the overlap object.
  /// </summary>
  public Bound3 calculateOverlap(agx.Bound3 other) {
    Bound3 ret = new Bound3(agxSWIGPINVOKE.Bound3_calculateOverlap(swigCPtr, Bound3.getCPtr(other)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasOverlap(agx.Bound3 other) {
    bool ret = agxSWIGPINVOKE.Bound3_hasOverlap(swigCPtr, Bound3.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bound3 translate(Vec3 offset) {
    Bound3 ret = new Bound3(agxSWIGPINVOKE.Bound3_translate(swigCPtr, offset), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike Equals, which compares addresses, EqualWith lets native code compare the two bounds.
  /// </summary>
  public bool EqualWith(agx.Bound3 other) {
    bool ret = agxSWIGPINVOKE.Bound3_EqualWith(swigCPtr, Bound3.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(agx.Bound3 other) {
    bool ret = agxSWIGPINVOKE.Bound3_NotEqualWith(swigCPtr, Bound3.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped without ownership, so disposing it frees nothing; it is valid only while
  /// the native object it points to lives.
  /// </summary>
  public Bound3 Assign(agx.Bound3 other) {
    Bound3 ret = new Bound3(agxSWIGPINVOKE.Bound3_Assign(swigCPtr, Bound3.getCPtr(other)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.Bound3_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
