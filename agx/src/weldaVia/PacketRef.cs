/*
 * Holds a native reference to a Packet for managed code. Queue.pop returns one; get, __deref__ and
 * release turn it back into non-owning Packet wrappers; Assign, swap and forceClear change its
 * target in native code. Each of these calls checks SWIGPendingException afterwards and rethrows
 * the native error. The wrapper's own handle is released in Dispose, either through unreference on
 * itself or through delete_PacketRef, and the finalizer runs the same Dispose path if Dispose was
 * never called.
 */
namespace weldaVia {
using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Managed wrapper over a native handle that refers to a Packet. Equality and hashing use the
/// address of the packet that handle points to.
/// </summary>
public class PacketRef : agx.CSBase, IDisposable {
  /// <summary>
  /// Handle to the native reference object itself, not to the packet; zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native reference; set false before releasing so the
  /// release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes an existing native handle; pass cMemoryOwn true only when this wrapper should release
  /// it.
  /// </summary>
  public PacketRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PacketRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the packet address rather than the wrapper, matching Equals; an empty reference hashes
  /// as IntPtr.Zero, and the hash changes if Assign or swap retargets it, so a reference used as a
  /// dictionary key must not be retargeted.
  /// </summary>
  public override int GetHashCode() {
    return Packet.getCPtr(get()).Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    if (rhs is PacketRef) {
      // Two wrappers are equal only when their native handles point to the same packet. Two
      // handles to one packet therefore compare equal.
      return Packet.getCPtr(get()).Handle == Packet.getCPtr(((PacketRef)rhs).get()).Handle;
    }
    // Anything that is not a PacketRef, including null, is left to the base comparison.
    return base.Equals(rhs);
  }

  public static bool operator ==(PacketRef o1, PacketRef o2) {
    // Casting to object avoids calling this operator recursively; two nulls are equal, and a null
    // left side equals nothing else.
    if ((object)o1 == null) return (object)o2 == null; return o1.Equals(o2);
  }
  public static bool operator !=(PacketRef o1, PacketRef o2) {
    return !(o1 == o2);
  }

  ~PacketRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Here unreference is this class's own native unreference on swigCPtr; an
  /// AccessViolationException from it is swallowed so the handle is still zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (global::System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          weldaViaSWIGPINVOKE.delete_PacketRef(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public PacketRef() : this(weldaViaSWIGPINVOKE.new_PacketRef__SWIG_0(), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Points a new owning reference at ptr; a null Packet is passed as a zero handle.
  /// </summary>
  public PacketRef(Packet ptr) : this(weldaViaSWIGPINVOKE.new_PacketRef__SWIG_1(Packet.getCPtr(ptr)), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PacketRef(PacketRef rp) : this(weldaViaSWIGPINVOKE.new_PacketRef__SWIG_2(PacketRef.getCPtr(rp)), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PacketRef Assign(PacketRef rp) {
    // The result wraps the pointer returned by the native assignment without owning it, so
    // disposing it releases nothing; this wrapper keeps its own handle.
    PacketRef ret = new PacketRef(weldaViaSWIGPINVOKE.PacketRef_Assign__SWIG_0(swigCPtr, PacketRef.getCPtr(rp)), false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PacketRef Assign(Packet ptr) {
    PacketRef ret = new PacketRef(weldaViaSWIGPINVOKE.PacketRef_Assign__SWIG_1(swigCPtr, Packet.getCPtr(ptr)), false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(PacketRef rp) {
    bool ret = weldaViaSWIGPINVOKE.PacketRef_LessThan(swigCPtr, PacketRef.getCPtr(rp));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Packet __ref__() {
    // Unlike get, a zero pointer is not mapped to null here, so the returned wrapper is never
    // null.
    Packet ret = new Packet(weldaViaSWIGPINVOKE.PacketRef___ref__(swigCPtr), false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Packet __deref__() {
    IntPtr cPtr = weldaViaSWIGPINVOKE.PacketRef___deref__(swigCPtr);
    Packet ret = (cPtr == IntPtr.Zero) ? null : new Packet(cPtr, false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null for a zero pointer; Equals and GetHashCode rely on this.
  /// </summary>
  public Packet get() {
    IntPtr cPtr = weldaViaSWIGPINVOKE.PacketRef_get(swigCPtr);
    Packet ret = (cPtr == IntPtr.Zero) ? null : new Packet(cPtr, false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = weldaViaSWIGPINVOKE.PacketRef_Not(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = weldaViaSWIGPINVOKE.PacketRef_isValid(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Packet release() {
    // The returned Packet is not owned by its wrapper, so disposing it leaves the native packet
    // alone.
    IntPtr cPtr = weldaViaSWIGPINVOKE.PacketRef_release(swigCPtr);
    Packet ret = (cPtr == IntPtr.Zero) ? null : new Packet(cPtr, false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    weldaViaSWIGPINVOKE.PacketRef_forceClear(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(PacketRef rp) {
    weldaViaSWIGPINVOKE.PacketRef_swap(swigCPtr, PacketRef.getCPtr(rp));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These reference-count calls return without checking SWIGPendingException.
  /// </summary>
  public void reference(IntPtr ptr) {
    weldaViaSWIGPINVOKE.PacketRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    weldaViaSWIGPINVOKE.PacketRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    weldaViaSWIGPINVOKE.PacketRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    weldaViaSWIGPINVOKE.PacketRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    return weldaViaSWIGPINVOKE.PacketRef_getReferenceCount(swigCPtr);
  }

}

}
