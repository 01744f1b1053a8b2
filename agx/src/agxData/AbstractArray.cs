/*
 * Wraps a native array object behind an opaque handle. The wrapper holds a HandleRef to the native
 * pointer and an ownership flag. Each call, such as size, buffer, setRange or sync, goes through
 * agxDataSWIGPINVOKE, and any exception the native side left pending is rethrown. Equality and
 * hashing follow the native address rather than the managed instance. Dispose, or the finalizer,
 * releases the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace agxData {

public class AbstractArray : agx.CSBase, IDisposable {
  /// <summary>
  /// Native pointer passed to every agxDataSWIGPINVOKE call; it is reset to a zero handle once
  /// disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object; it is cleared before the release so the
  /// release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; pass cMemoryOwn true only if this wrapper should release it
  /// on Dispose.
  /// </summary>
  public AbstractArray(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(AbstractArray obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer instead of
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
  swigCPtr = new HandleRef(this, cPtr);
}

  public override int GetHashCode() {
    // Hashes the native address so two wrappers around the same native array hash alike,
    // consistent with Equals.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(Object rhs) {
    AbstractArray rhsCasted = rhs as AbstractArray;
    if (rhsCasted == null)
      return base.Equals(rhs);
    return swigCPtr.Handle == rhsCasted.swigCPtr.Handle;
  }

  public static bool operator==(AbstractArray o1, AbstractArray o2) {
    // Tests the left side for null first, because calling Equals on a null o1 would throw; two
    // nulls compare equal.
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(AbstractArray o1, AbstractArray o2) {
    return !(o1 == o2);
  }

  ~AbstractArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // When isReferencedClass() is true, the object is let go through unreference() and an
      // AccessViolationException from that call is swallowed; otherwise it is deleted with
      // delete_AbstractArray.
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
          unreference();
        } catch ( AccessViolationException ) {
        }
        }
      }
      else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxDataSWIGPINVOKE.delete_AbstractArray(swigCPtr);
        }
      }
      // Zeroed in both branches, so later calls pass a null pointer and a repeated Dispose finds
      // nothing to release.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Every public member follows one pattern: call the native function, then throw any exception
  /// the native side recorded as pending before returning.
  /// </summary>
  public AbstractArray() : this(agxDataSWIGPINVOKE.new_AbstractArray__SWIG_0(), true) {
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public AbstractArray(Buffer buffer) : this(agxDataSWIGPINVOKE.new_AbstractArray__SWIG_1(Buffer.getCPtr(buffer)), true) {
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint size() {
    uint ret = agxDataSWIGPINVOKE.AbstractArray_size(swigCPtr);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool empty() {
    bool ret = agxDataSWIGPINVOKE.AbstractArray_empty(swigCPtr);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Buffer buffer() {
    IntPtr cPtr = agxDataSWIGPINVOKE.AbstractArray_buffer__SWIG_0(swigCPtr);
    // The Buffer wrapper is created with cMemoryOwn false, so disposing it never releases the
    // array's buffer; a zero pointer gives null.
    Buffer ret = (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void init(Buffer buffer) {
    agxDataSWIGPINVOKE.AbstractArray_init__SWIG_0(swigCPtr, Buffer.getCPtr(buffer));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void init() {
    agxDataSWIGPINVOKE.AbstractArray_init__SWIG_1(swigCPtr);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRange(uint startIndex, uint endIndex) {
    agxDataSWIGPINVOKE.AbstractArray_setRange(swigCPtr, startIndex, endIndex);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sync() {
    agxDataSWIGPINVOKE.AbstractArray_sync(swigCPtr);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = agxDataSWIGPINVOKE.AbstractArray_isValid(swigCPtr);
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void _setBuffer(Buffer buffer) {
    agxDataSWIGPINVOKE.AbstractArray__setBuffer(swigCPtr, Buffer.getCPtr(buffer));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
