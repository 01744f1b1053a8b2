/*
 * Wraps a native message object that holds a layout and a vector of unsigned 32-bit values. The
 * wrapper keeps a native pointer and a flag saying whether it owns that object. The parameterless
 * constructor creates the native object and owns it, while the pointer constructor can adopt an
 * existing one with or without ownership. Each property accessor calls the native side and then
 * rethrows any exception that call left pending. Disposal releases an owned native object at most
 * once.
 */
namespace valtaLix
{

using System;
using System.Runtime.InteropServices;

public class StdMsgsUInt32MultiArray : agx.CSBase, IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper from being collected while a native call that received the
  /// pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public StdMsgsUInt32MultiArray(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null straight through to native
  /// calls.
  /// </summary>
  public static HandleRef getCPtr(StdMsgsUInt32MultiArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two distinct managed wrappers are equal when they point at the same native object, and
  /// GetHashCode uses that same address so hashing agrees with equality.
  /// </summary>
  public override bool Equals(object rhs) {
    StdMsgsUInt32MultiArray o = rhs as StdMsgsUInt32MultiArray;
    if (o != null)
      return (swigCPtr.Handle == o.swigCPtr.Handle);
    return base.Equals(rhs);
  }

  public static bool operator ==(StdMsgsUInt32MultiArray o1, StdMsgsUInt32MultiArray o2) {
    // Casting to object avoids recursing into this operator, and two nulls compare equal.
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(StdMsgsUInt32MultiArray o1, StdMsgsUInt32MultiArray o2) {
    return !(o1 == o2);
  }

  ~StdMsgsUInt32MultiArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted native objects are released by dropping a reference rather than by
      // deleting them.
      if (isReferencedClass()) {
        if(swigCMemOwn) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            // The flag is cleared before releasing, so a second Dispose, including one from the
            // finalizer, finds nothing left to release.
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) {}
          }
        }
      } else {
        if (swigCMemOwn) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            valtaLixSWIGPINVOKE.delete_StdMsgsUInt32MultiArray(swigCPtr);
          }
        }
      }
      // The handle is zeroed for non-owning wrappers too, so any later native call receives a zero
      // pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public MultiArrayLayout layout {
    set {
      valtaLixSWIGPINVOKE.StdMsgsUInt32MultiArray_layout_set(swigCPtr, MultiArrayLayout.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.StdMsgsUInt32MultiArray_layout_get(swigCPtr);
      // The returned layout wrapper is created without ownership, so disposing it frees no native
      // memory.
      MultiArrayLayout ret = (cPtr == IntPtr.Zero) ? null : new MultiArrayLayout(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public UInt32StdVector data {
    set {
      valtaLixSWIGPINVOKE.StdMsgsUInt32MultiArray_data_set(swigCPtr, UInt32StdVector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.StdMsgsUInt32MultiArray_data_get(swigCPtr);
      UInt32StdVector ret = (cPtr == IntPtr.Zero) ? null : new UInt32StdVector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The new native object belongs to this wrapper and is released by Dispose or the finalizer.
  /// </summary>
  public StdMsgsUInt32MultiArray() : this(valtaLixSWIGPINVOKE.new_StdMsgsUInt32MultiArray(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
