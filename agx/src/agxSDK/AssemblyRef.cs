/*
 * Exposes a reference-holding handle to a native assembly object to managed code, forwarding every
 * call through agxSDKSWIGPINVOKE with the native pointer held in swigCPtr. Each forwarding method
 * passes that handle plus the arguments' native handles, then rethrows any exception the native
 * side queued in SWIGPendingException before returning. Pointers that come back are wrapped
 * without ownership, except the Uuid from getUuid. Disposal depends on swigCMemOwn: referenced
 * classes drop a reference through unreference(), others free the native object with
 * delete_AssemblyRef. Once Dispose runs, the handle is zeroed and later calls pass a null pointer
 * to native code.
 */
namespace agxSDK {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Exposes both the ref's own operations (get, release, swap, Assign, reference counting) and
/// forwarded Assembly operations (add, remove, lookups, transforms), all acting on the single
/// native pointer in swigCPtr.
/// </summary>
public class AssemblyRef : agx.CSBase, IDisposable {
  /// <summary>
  /// Native pointer wrapped in a HandleRef so that this wrapper stays reachable for the garbage
  /// collector until each native call that receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for releasing the native object; Dispose checks it and
  /// clears it before releasing, so the release happens at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Used by the public constructors with cMemoryOwn true, and by methods that wrap returned
  /// pointers with false, so those returned wrappers never release anything on Dispose.
  /// </summary>
  public AssemblyRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null as an argument to any forwarding method
  /// hands the native side a null pointer instead of throwing in managed code.
  /// </summary>
  public static HandleRef getCPtr(AssemblyRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only the handle is replaced: swigCMemOwn keeps its current value and the previously held
  /// pointer is not released here.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the handle of the Assembly returned by get(), not this wrapper's own pointer, so two
  /// distinct refs to the same native Assembly hash alike, matching Equals.
  /// </summary>
  public override int GetHashCode() {
    return Assembly.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Two AssemblyRef wrappers are equal when get() yields the same native Assembly handle on both
  /// sides; any other argument, including null, is left to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    AssemblyRef tmp = rhs as AssemblyRef;
    if (tmp != null) {
      return Assembly.getCPtr(get()).Handle == Assembly.getCPtr(tmp.get()).Handle;
    }
    else {
      return base.Equals(rhs);
    }
  }

  /// <summary>
  /// Null cases are settled by reference before Equals is called: (null, null) gives true, (null,
  /// r) gives false; otherwise o1.Equals(o2) decides, comparing the referenced Assembly handles.
  /// </summary>
  public static bool operator==(AssemblyRef o1, AssemblyRef o2) {
    if (object.ReferenceEquals(o1, null)) return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  /// <summary>
  /// Defined through operator== so both operators always give opposite answers for the same pair.
  /// </summary>
  public static bool operator!=(AssemblyRef o1, AssemblyRef o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Finalizer path: passes false so the shared Dispose logic runs without the managed Dispose()
  /// caller.
  /// </summary>
  ~AssemblyRef() {
    Dispose(false);
  }

  /// <summary>
  /// After explicit disposal the finalizer is suppressed, since Dispose(true) has already released
  /// the native side and zeroed the handle.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Handles two release styles: a referenced class gives up its reference with unreference(), any
  /// other class frees the native object with delete_AssemblyRef. Either way a wrapper that does
  /// not own its pointer, or whose handle is already zero, releases nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper serializes an explicit Dispose against a concurrent one, so the
    // ownership check and the flag reset cannot interleave.
    lock(this) {
      // Whatever isReferencedClass() returns decides between dropping a reference and deleting the
      // native object outright.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before unreference() runs, so even if that call throws, a second
          // Dispose or the finalizer will not try to release again.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
            // Ignore this exception which is generated inside the .dll due to incorrect dispose
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        // Same order as the referenced branch: drop the flag first, then free, so a repeated
        // Dispose sees swigCMemOwn false and skips the delete.
        swigCMemOwn = false;
        agxSDKSWIGPINVOKE.delete_AssemblyRef(swigCPtr);
      }
      // Zeroing the handle afterwards means every later call on this wrapper, and getCPtr for it,
      // passes a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates an empty native ref owned by this wrapper (cMemoryOwn true).
  /// </summary>
  public AssemblyRef() : this(agxSDKSWIGPINVOKE.new_AssemblyRef__SWIG_0(), true) {
    // Native errors are not thrown across the native boundary; they are queued in
    // SWIGPendingException and rethrown here, a check repeated after every native call in this
    // class.
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native ref pointing at the given Assembly; a null argument reaches native
  /// code as a zero handle.
  /// </summary>
  public AssemblyRef(Assembly ptr) : this(agxSDKSWIGPINVOKE.new_AssemblyRef__SWIG_1(Assembly.getCPtr(ptr)), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: the new owned native ref is built from rp's pointer, via getCPtr, so a null
  /// rp is passed as a zero handle.
  /// </summary>
  public AssemblyRef(AssemblyRef rp) : this(agxSDKSWIGPINVOKE.new_AssemblyRef__SWIG_2(AssemblyRef.getCPtr(rp)), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is built with ownership false, so disposing it never releases the native
  /// object it points at; this wrapper keeps ownership of its own pointer.
  /// </summary>
  public AssemblyRef Assign(AssemblyRef rp) {
    AssemblyRef ret = new AssemblyRef(agxSDKSWIGPINVOKE.AssemblyRef_Assign__SWIG_0(swigCPtr, AssemblyRef.getCPtr(rp)), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the AssemblyRef overload but takes a raw Assembly; the result again does not own its
  /// native pointer.
  /// </summary>
  public AssemblyRef Assign(Assembly ptr) {
    AssemblyRef ret = new AssemblyRef(agxSDKSWIGPINVOKE.AssemblyRef_Assign__SWIG_1(swigCPtr, Assembly.getCPtr(ptr)), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the comparison to native code with rp's handle; the ordering rule itself lives on the
  /// native side.
  /// </summary>
  public bool LessThan(AssemblyRef rp) {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_LessThan(swigCPtr, AssemblyRef.getCPtr(rp));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__ and get, the returned pointer is wrapped even when it is zero, so the result
  /// is never null.
  /// </summary>
  public Assembly __ref__() {
    Assembly ret = new Assembly(agxSDKSWIGPINVOKE.AssemblyRef___ref__(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer from native code becomes null here; any other pointer is wrapped without
  /// ownership.
  /// </summary>
  public Assembly __deref__() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.AssemblyRef___deref__(swigCPtr);
    Assembly ret = (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Used by GetHashCode and Equals; returns null for a zero pointer, otherwise a fresh non-owning
  /// Assembly wrapper on each call.
  /// </summary>
  public Assembly get() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.AssemblyRef_get(swigCPtr);
    Assembly ret = (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result unchanged; what true means is defined by AssemblyRef_Not on the
  /// native side.
  /// </summary>
  public bool Not() {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_Not(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native validity flag unchanged.
  /// </summary>
  public bool isValid() {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_isValid(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native side hands back a zero pointer; the Assembly wrapper built
  /// otherwise does not own it.
  /// </summary>
  public Assembly release() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.AssemblyRef_release(swigCPtr);
    Assembly ret = (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to AssemblyRef_forceClear with no managed-side bookkeeping; swigCMemOwn and swigCPtr
  /// are left untouched.
  /// </summary>
  public void forceClear() {
    agxSDKSWIGPINVOKE.AssemblyRef_forceClear(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native contents are exchanged; each wrapper keeps its own swigCPtr and ownership
  /// flag.
  /// </summary>
  public void swap(AssemblyRef rp) {
    agxSDKSWIGPINVOKE.AssemblyRef_swap(swigCPtr, AssemblyRef.getCPtr(rp));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each add overload forwards to its own native entry point, AssemblyRef_add__SWIG_0 through _10,
  /// picked by the argument's static type, and returns the native success flag.
  /// </summary>
  public bool add(agx.Constraint constraint) {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_add__SWIG_0(swigCPtr, agx.Constraint.getCPtr(constraint));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(agx.Interaction interaction) {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_add__SWIG_1(swigCPtr, agx.Interaction.getCPtr(interaction));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(EventListener listener) {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_add__SWIG_2(swigCPtr, EventListener.getCPtr(listener));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(agx.RigidBody body) {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_add__SWIG_3(swigCPtr, agx.RigidBody.getCPtr(body));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(agxCollide.Geometry geometry) {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_add__SWIG_4(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(Assembly assembly) {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_add__SWIG_5(swigCPtr, Assembly.getCPtr(assembly));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(agx.ContactMaterial contactMaterial) {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_add__SWIG_6(swigCPtr, agx.ContactMaterial.getCPtr(contactMaterial));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(agx.Emitter emitter) {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_add__SWIG_7(swigCPtr, agx.Emitter.getCPtr(emitter));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(agx.ObserverFrame observerFrame) {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_add__SWIG_8(swigCPtr, agx.ObserverFrame.getCPtr(observerFrame));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(agx.MergedBody mergedBody) {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_add__SWIG_9(swigCPtr, agx.MergedBody.getCPtr(mergedBody));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Serializable overload is chosen only when no more specific overload matches the argument's
  /// static type.
  /// </summary>
  public bool add(agx.Serializable object_) {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_add__SWIG_10(swigCPtr, agx.Serializable.getCPtr(object_));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The remove overloads mirror add, each forwarding to its own native entry point,
  /// AssemblyRef_remove__SWIG_0 through _10, and returning the native result.
  /// </summary>
  public bool remove(agx.Constraint constraint) {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_remove__SWIG_0(swigCPtr, agx.Constraint.getCPtr(constraint));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agx.Interaction interaction) {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_remove__SWIG_1(swigCPtr, agx.Interaction.getCPtr(interaction));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(EventListener listener) {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_remove__SWIG_2(swigCPtr, EventListener.getCPtr(listener));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is passed straight through to native code; the overload below without it calls a
  /// separate native entry point.
  /// </summary>
  public bool remove(agx.RigidBody body, bool removeAssociatedGeometries) {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_remove__SWIG_3(swigCPtr, agx.RigidBody.getCPtr(body), removeAssociatedGeometries);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls AssemblyRef_remove__SWIG_4, not the flagged overload with a fixed value, so any default
  /// is chosen on the native side.
  /// </summary>
  public bool remove(agx.RigidBody body) {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_remove__SWIG_4(swigCPtr, agx.RigidBody.getCPtr(body));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agxCollide.Geometry geometry) {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_remove__SWIG_5(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(Assembly assembly) {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_remove__SWIG_6(swigCPtr, Assembly.getCPtr(assembly));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agx.ContactMaterial contactMaterial) {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_remove__SWIG_7(swigCPtr, agx.ContactMaterial.getCPtr(contactMaterial));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agx.Emitter emitter) {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_remove__SWIG_8(swigCPtr, agx.Emitter.getCPtr(emitter));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agx.ObserverFrame observerFrame) {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_remove__SWIG_9(swigCPtr, agx.ObserverFrame.getCPtr(observerFrame));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agx.MergedBody mergedBody) {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_remove__SWIG_10(swigCPtr, agx.MergedBody.getCPtr(mergedBody));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lookup by Uuid with a recursive flag passed to native code; a zero pointer gives null,
  /// otherwise the result comes from the RigidBody object pool.
  /// </summary>
  public agx.RigidBody getRigidBody(agx.Uuid uuid, bool recursive) {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.AssemblyRef_getRigidBody__SWIG_4(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
    // Pending exceptions are checked before a pooled object is taken, so a failed lookup does not
    // pull an item from the pool.
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      // The pooled wrapper is reconfigured with ownership false, so releasing it does not free the
      // native body.
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Uses a separate native entry point without the recursive flag, so any default search depth is
  /// chosen by native code.
  /// </summary>
  public agx.RigidBody getRigidBody(agx.Uuid uuid) {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.AssemblyRef_getRigidBody__SWIG_5(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same pooled, non-owning pattern as getRigidBody, drawing from the Constraint pool.
  /// </summary>
  public agx.Constraint getConstraint(agx.Uuid uuid) {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.AssemblyRef_getConstraint__SWIG_1(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = agx.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes before the native call; a zero result gives null.
  /// </summary>
  public agx.Constraint getConstraint(string name) {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.AssemblyRef_getConstraint__SWIG_5(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = agx.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Here the wrapper is built before the exception check; it does not own its pointer, so it holds
  /// no native resource if the check then throws.
  /// </summary>
  public Assembly getAssembly(agx.Uuid uuid, bool recursive) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.AssemblyRef_getAssembly__SWIG_4(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
    Assembly ret = (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without the recursive flag, forwarding to a separate native entry point.
  /// </summary>
  public Assembly getAssembly(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.AssemblyRef_getAssembly__SWIG_5(swigCPtr, agx.Uuid.getCPtr(uuid));
    Assembly ret = (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pooled lookup from the Geometry pool, non-owning, null on a zero pointer; the exception check
  /// runs before the pool is touched.
  /// </summary>
  public agxCollide.Geometry getGeometry(agx.Uuid uuid, bool recursive) {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.AssemblyRef_getGeometry__SWIG_4(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = agxCollide.Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Overload without the recursive flag, same pooled pattern as above.
  /// </summary>
  public agxCollide.Geometry getGeometry(agx.Uuid uuid) {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.AssemblyRef_getGeometry__SWIG_5(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = agxCollide.Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Plain, non-pooled ObserverFrame wrapper without ownership; null on a zero pointer.
  /// </summary>
  public agx.ObserverFrame getObserverFrame(agx.Uuid uuid, bool recursive) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.AssemblyRef_getObserverFrame__SWIG_4(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
    agx.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new agx.ObserverFrame(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.ObserverFrame getObserverFrame(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.AssemblyRef_getObserverFrame__SWIG_5(swigCPtr, agx.Uuid.getCPtr(uuid));
    agx.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new agx.ObserverFrame(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only a Uuid lookup exists for merged bodies; it follows the same non-owning wrapper pattern.
  /// </summary>
  public agx.MergedBody getMergedBody(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.AssemblyRef_getMergedBody__SWIG_1(swigCPtr, agx.Uuid.getCPtr(uuid));
    agx.MergedBody ret = (cPtr == IntPtr.Zero) ? null : new agx.MergedBody(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The visitor's native handle is passed on and the walk runs entirely in native code; a null
  /// visitor reaches it as a zero handle.
  /// </summary>
  public void traverse(AssemblyVisitor visitor) {
    agxSDKSWIGPINVOKE.AssemblyRef_traverse__SWIG_0(swigCPtr, AssemblyVisitor.getCPtr(visitor));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This and the following collection getters wrap the returned native container with ownership
  /// false, so disposing the returned vector does not free the container.
  /// </summary>
  public agx.RigidBodyRefSetVector getRigidBodies() {
    agx.RigidBodyRefSetVector ret = new agx.RigidBodyRefSetVector(agxSDKSWIGPINVOKE.AssemblyRef_getRigidBodies(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxCollide.GeometryRefSetVector getGeometries() {
    agxCollide.GeometryRefSetVector ret = new agxCollide.GeometryRefSetVector(agxSDKSWIGPINVOKE.AssemblyRef_getGeometries(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EventListenerRefSetVector getEventListeners() {
    EventListenerRefSetVector ret = new EventListenerRefSetVector(agxSDKSWIGPINVOKE.AssemblyRef_getEventListeners(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AssemblyRefSetVector getAssemblies() {
    AssemblyRefSetVector ret = new AssemblyRefSetVector(agxSDKSWIGPINVOKE.AssemblyRef_getAssemblies(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.ParticleSystemRefSetVector getParticleSystems() {
    agx.ParticleSystemRefSetVector ret = new agx.ParticleSystemRefSetVector(agxSDKSWIGPINVOKE.AssemblyRef_getParticleSystems(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.EmitterRefSetVector getEmitters() {
    agx.EmitterRefSetVector ret = new agx.EmitterRefSetVector(agxSDKSWIGPINVOKE.AssemblyRef_getEmitters(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.ConstraintRefSetVector getConstraints() {
    agx.ConstraintRefSetVector ret = new agx.ConstraintRefSetVector(agxSDKSWIGPINVOKE.AssemblyRef_getConstraints(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.InteractionRefSetVector getInteractions() {
    agx.InteractionRefSetVector ret = new agx.InteractionRefSetVector(agxSDKSWIGPINVOKE.AssemblyRef_getInteractions(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.ObserverFrameRefSetVector getObserverFrames() {
    agx.ObserverFrameRefSetVector ret = new agx.ObserverFrameRefSetVector(agxSDKSWIGPINVOKE.AssemblyRef_getObserverFrames(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.MergedBodyRefSetVector getMergedBodies() {
    agx.MergedBodyRefSetVector ret = new agx.MergedBodyRefSetVector(agxSDKSWIGPINVOKE.AssemblyRef_getMergedBodies(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning Frame wrapper, or null when native code returns a zero pointer.
  /// </summary>
  public agx.Frame getFrame() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.AssemblyRef_getFrame__SWIG_0(swigCPtr);
    agx.Frame ret = (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Null when the native side returns no parent pointer.
  /// </summary>
  public Assembly getParent() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.AssemblyRef_getParent__SWIG_0(swigCPtr);
    Assembly ret = (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The matrix is passed by value to native code; later changes to the managed matrix do not reach
  /// the assembly.
  /// </summary>
  public void setTransform(agx.AffineMatrix4x4 matrix) {
    agxSDKSWIGPINVOKE.AssemblyRef_setTransform(swigCPtr, matrix);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the matrix by value, so editing it does not change the assembly; use setLocalTransform
  /// to apply changes.
  /// </summary>
  public agx.AffineMatrix4x4 getLocalTransform() {
    agx.AffineMatrix4x4 ret = agxSDKSWIGPINVOKE.AssemblyRef_getLocalTransform(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLocalTransform(agx.AffineMatrix4x4 matrix) {
    agxSDKSWIGPINVOKE.AssemblyRef_setLocalTransform(swigCPtr, matrix);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getLocalPosition() {
    agx.Vec3 ret = agxSDKSWIGPINVOKE.AssemblyRef_getLocalPosition(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Vec3 overload and the three-double overload call separate native entry points.
  /// </summary>
  public void setLocalPosition(agx.Vec3 p) {
    agxSDKSWIGPINVOKE.AssemblyRef_setLocalPosition__SWIG_0(swigCPtr, p);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalPosition(double x, double y, double z) {
    agxSDKSWIGPINVOKE.AssemblyRef_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three rotation overloads: Quat and EulerAngles are passed by value, OrthoMatrix3x3 below is
  /// passed as a native handle via getCPtr.
  /// </summary>
  public void setRotation(agx.Quat q) {
    agxSDKSWIGPINVOKE.AssemblyRef_setRotation__SWIG_0(swigCPtr, q);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(agx.EulerAngles e) {
    agxSDKSWIGPINVOKE.AssemblyRef_setRotation__SWIG_1(swigCPtr, e);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Because the matrix goes by handle, a null m reaches native code as a zero pointer.
  /// </summary>
  public void setRotation(agx.OrthoMatrix3x3 m) {
    agxSDKSWIGPINVOKE.AssemblyRef_setRotation__SWIG_2(swigCPtr, agx.OrthoMatrix3x3.getCPtr(m));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned by value; modifying it has no effect until passed back to a setter.
  /// </summary>
  public agx.Quat getLocalRotation() {
    agx.Quat ret = agxSDKSWIGPINVOKE.AssemblyRef_getLocalRotation(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Quat and EulerAngles overloads map to distinct native entry points.
  /// </summary>
  public void setLocalRotation(agx.Quat q) {
    agxSDKSWIGPINVOKE.AssemblyRef_setLocalRotation__SWIG_0(swigCPtr, q);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalRotation(agx.EulerAngles e) {
    agxSDKSWIGPINVOKE.AssemblyRef_setLocalRotation__SWIG_1(swigCPtr, e);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning Frame wrapper, or null on a zero pointer.
  /// </summary>
  public agx.Frame getParentFrame() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.AssemblyRef_getParentFrame__SWIG_0(swigCPtr);
    agx.Frame ret = (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null frame is passed as a zero handle; the native success flag is returned unchanged.
  /// </summary>
  public bool setParentFrame(agx.Frame frame) {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_setParentFrame(swigCPtr, agx.Frame.getCPtr(frame));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Vec3 and three-double overloads forward to separate native entry points.
  /// </summary>
  public void setPosition(agx.Vec3 p) {
    agxSDKSWIGPINVOKE.AssemblyRef_setPosition__SWIG_0(swigCPtr, p);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPosition(double x, double y, double z) {
    agxSDKSWIGPINVOKE.AssemblyRef_setPosition__SWIG_1(swigCPtr, x, y, z);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// World-space counterpart to getLocalTransform; returned by value.
  /// </summary>
  public agx.AffineMatrix4x4 getTransform() {
    agx.AffineMatrix4x4 ret = agxSDKSWIGPINVOKE.AssemblyRef_getTransform(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getPosition() {
    agx.Vec3 ret = agxSDKSWIGPINVOKE.AssemblyRef_getPosition(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Quat getRotation() {
    agx.Quat ret = agxSDKSWIGPINVOKE.AssemblyRef_getRotation(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Simulation and Assembly overloads of addNotification and removeNotification each forward
  /// to their own native entry point with the argument's handle.
  /// </summary>
  public void addNotification(Simulation arg0) {
    agxSDKSWIGPINVOKE.AssemblyRef_addNotification__SWIG_0(swigCPtr, Simulation.getCPtr(arg0));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addNotification(Assembly arg0) {
    agxSDKSWIGPINVOKE.AssemblyRef_addNotification__SWIG_1(swigCPtr, Assembly.getCPtr(arg0));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeNotification(Simulation arg0) {
    agxSDKSWIGPINVOKE.AssemblyRef_removeNotification__SWIG_0(swigCPtr, Simulation.getCPtr(arg0));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeNotification(Assembly arg0) {
    agxSDKSWIGPINVOKE.AssemblyRef_removeNotification__SWIG_1(swigCPtr, Assembly.getCPtr(arg0));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped without ownership; null when native code reports no simulation.
  /// </summary>
  public Simulation getSimulation() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.AssemblyRef_getSimulation__SWIG_0(swigCPtr);
    Simulation ret = (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The velocity vector is passed by value to native code.
  /// </summary>
  public void setVelocity(agx.Vec3 velocity) {
    agxSDKSWIGPINVOKE.AssemblyRef_setVelocity(swigCPtr, velocity);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAngularVelocity(agx.Vec3 velocity) {
    agxSDKSWIGPINVOKE.AssemblyRef_setAngularVelocity(swigCPtr, velocity);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast to Assembly.Type without a range check, so a value outside the enum's
  /// members still yields an enum value rather than an exception.
  /// </summary>
  public Assembly.Type getType() {
    int ret = agxSDKSWIGPINVOKE.AssemblyRef_getType(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (Assembly.Type)ret;
  }

  /// <summary>
  /// Converted to UTF-8 bytes before the call, matching the decoding in getName.
  /// </summary>
  public void setName(string name) {
    agxSDKSWIGPINVOKE.AssemblyRef_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native result is decoded from UTF-8 by agxSWIG.Utf8BytesToString, whereas getClassName
  /// relies on default string marshalling.
  /// </summary>
  public string getName() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxSDKSWIGPINVOKE.AssemblyRef_getName(swigCPtr));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name lookup with recursive flag; the native pointer is wrapped as a non-owning Constraint1DOF,
  /// or null when no match is returned.
  /// </summary>
  public agx.Constraint1DOF getConstraint1DOF(string name, bool recursive) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.AssemblyRef_getConstraint1DOF__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    agx.Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint1DOF(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without the flag, forwarding to a separate native entry point.
  /// </summary>
  public agx.Constraint1DOF getConstraint1DOF(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.AssemblyRef_getConstraint1DOF__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint1DOF(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as getConstraint1DOF, wrapping the result as a non-owning Constraint2DOF.
  /// </summary>
  public agx.Constraint2DOF getConstraint2DOF(string name, bool recursive) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.AssemblyRef_getConstraint2DOF__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    agx.Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint2DOF(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Constraint2DOF getConstraint2DOF(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.AssemblyRef_getConstraint2DOF__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint2DOF(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes obj's handle; a zero result gives null, otherwise a non-owning Assembly wrapper.
  /// </summary>
  public Assembly asAssembly(agx.Serializable obj) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.AssemblyRef_asAssembly(swigCPtr, agx.Serializable.getCPtr(obj));
    Assembly ret = (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping rules as asAssembly, through a separate native entry point.
  /// </summary>
  public Assembly fromSerializable(agx.Serializable obj) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.AssemblyRef_fromSerializable(swigCPtr, agx.Serializable.getCPtr(obj));
    Assembly ret = (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning Serializable wrapper, or null on a zero pointer.
  /// </summary>
  public agx.Serializable asSerializable() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.AssemblyRef_asSerializable(swigCPtr);
    agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pooled like the other Uuid-based lookups, but see the ownership flag below.
  /// </summary>
  public agx.Uuid getUuid() {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.AssemblyRef_getUuid(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = agx.Uuid.GetObjectPool().GetItem();
      // Passed true, unlike the pooled lookups above, so the pooled Uuid wrapper is given
      // ownership of the returned native object.
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  /// <summary>
  /// Returned as an unsigned int straight from native code.
  /// </summary>
  public uint getIndex() {
    uint ret = agxSDKSWIGPINVOKE.AssemblyRef_getIndex(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is marshalled directly by the P/Invoke layer, not through Utf8BytesToString.
  /// </summary>
  public string getClassName() {
    string ret = agxSDKSWIGPINVOKE.AssemblyRef_getClassName(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Flag is passed straight to native code; getEnableSerialization reads it back.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    agxSDKSWIGPINVOKE.AssemblyRef_setEnableSerialization(swigCPtr, flag);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null uuid is passed to native code as a zero handle.
  /// </summary>
  public void setUuid(agx.Uuid uuid) {
    agxSDKSWIGPINVOKE.AssemblyRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_getEnableSerialization(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The raw pointer is passed through unchanged; this overload and the parameterless one map to
  /// separate native entry points.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxSDKSWIGPINVOKE.AssemblyRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pairs with unreference(); these calls change the native reference count, which
  /// getReferenceCount reports.
  /// </summary>
  public void reference() {
    agxSDKSWIGPINVOKE.AssemblyRef_reference__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer passed through as is; Dispose uses only the parameterless overload.
  /// </summary>
  public void unreference(IntPtr ptr) {
    agxSDKSWIGPINVOKE.AssemblyRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Dispose(bool) calls this overload when isReferencedClass() is true and this wrapper owns its
  /// pointer; calling it directly as well adds another decrement on the same native object.
  /// </summary>
  public void unreference() {
    agxSDKSWIGPINVOKE.AssemblyRef_unreference__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native count after any reference or unreference calls made through this or other
  /// wrappers.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxSDKSWIGPINVOKE.AssemblyRef_getReferenceCount(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to native code; isFinished reports the resulting state.
  /// </summary>
  public void setFinished() {
    agxSDKSWIGPINVOKE.AssemblyRef_setFinished(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native flag unchanged.
  /// </summary>
  public bool isFinished() {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_isFinished(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Flag is passed straight to native code; getEnableUuidGeneration reads it back.
  /// </summary>
  public void setEnableUuidGeneration(bool flag) {
    agxSDKSWIGPINVOKE.AssemblyRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native flag unchanged.
  /// </summary>
  public bool getEnableUuidGeneration() {
    bool ret = agxSDKSWIGPINVOKE.AssemblyRef_getEnableUuidGeneration(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
