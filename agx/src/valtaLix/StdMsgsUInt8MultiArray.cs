/*
 * Wraps a native message object holding a layout and a vector of unsigned 8-bit values. One
 * wrapper owns its native object when created with the parameterless constructor and frees it once
 * on disposal, and borrows it otherwise. The layout and data properties hand back non-owning
 * wrappers over the native members, and every native call is checked for a pending exception that
 * is rethrown on the managed side. Equality and hashing use the native address, so separate
 * wrappers over one object compare equal.
 */
namespace valtaLix
{

using System;
using System.Runtime.InteropServices;

public class StdMsgsUInt8MultiArray : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public StdMsgsUInt8MultiArray(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the pointer to this wrapper so the wrapper stays alive for the length of each
    // native call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StdMsgsUInt8MultiArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces only the pointer; whether the new object is owned still depends on the existing flag.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    StdMsgsUInt8MultiArray o = rhs as StdMsgsUInt8MultiArray;
    if (o != null)
      return (swigCPtr.Handle == o.swigCPtr.Handle);
    return base.Equals(rhs);
  }

  public static bool operator ==(StdMsgsUInt8MultiArray o1, StdMsgsUInt8MultiArray o2) {
    // The object cast skips operator overloads, and a null left operand equals only a null right
    // operand.
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(StdMsgsUInt8MultiArray o1, StdMsgsUInt8MultiArray o2) {
    return !(o1 == o2);
  }

  ~StdMsgsUInt8MultiArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted objects drop one reference; other owned objects are deleted.
      if (isReferencedClass()) {
        if(swigCMemOwn) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            // Clearing ownership first means a repeated Dispose skips the release.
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
            valtaLixSWIGPINVOKE.delete_StdMsgsUInt8MultiArray(swigCPtr);
          }
        }
      }
      // After disposal every accessor passes a zero pointer to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public MultiArrayLayout layout {
    set {
      // The native setter receives the layout's handle, or a zero handle when value is null.
      valtaLixSWIGPINVOKE.StdMsgsUInt8MultiArray_layout_set(swigCPtr, MultiArrayLayout.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.StdMsgsUInt8MultiArray_layout_get(swigCPtr);
      // The wrapper is created without ownership, so disposing it does not free the layout inside
      // this message.
      MultiArrayLayout ret = (cPtr == IntPtr.Zero) ? null : new MultiArrayLayout(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public UInt8StdVector data {
    set {
      valtaLixSWIGPINVOKE.StdMsgsUInt8MultiArray_data_set(swigCPtr, UInt8StdVector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.StdMsgsUInt8MultiArray_data_get(swigCPtr);
      // A zero pointer yields null, otherwise a wrapper that borrows the native vector without
      // owning it.
      UInt8StdVector ret = (cPtr == IntPtr.Zero) ? null : new UInt8StdVector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Owns the newly created native object, which Dispose or the finalizer releases.
  /// </summary>
  public StdMsgsUInt8MultiArray() : this(valtaLixSWIGPINVOKE.new_StdMsgsUInt8MultiArray(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
