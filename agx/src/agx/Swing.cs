/*
 * Wraps a native Swing object in a managed handle, with a flag that records whether this wrapper
 * owns the native memory. Building it from SwingData asks the native side for a new object and
 * takes ownership of it. Equality and hashing follow the native pointer, not the managed
 * reference. Dispose, whether called directly or from the finalizer, gives up ownership once and
 * then zeroes the pointer.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Swing : CSBase, System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native object. It is cleared before any release
  /// attempt, so a repeated Dispose skips the release.
  /// </summary>
  protected bool swigCMemOwn;

  public Swing(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Swing obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two distinct wrappers around the same native address compare equal, which matches GetHashCode
  /// above.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs is Swing) {
      return this.swigCPtr.Handle == (rhs as Swing).swigCPtr.Handle;
    }
    return base.Equals(rhs);
  }

  public static bool operator ==(Swing o1, Swing o2) {
    if (System.Object.ReferenceEquals(o1, o2)) {
      return true;
    }

    // Reached only when the references differ, so a null left side is equal only to a null right
    // side.
    if (System.Object.ReferenceEquals(o1, null)) {
      return System.Object.ReferenceEquals(o2, null);
    }

    return o1.Equals(o2);
  }

  public static bool operator !=(Swing o1, Swing o2) {
    return !(o1 == o2);
  }

  ~Swing() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// getCPtr turns a null data into a zero handle before the native call, and the new native object
  /// is owned by this wrapper.
  /// </summary>
  public Swing(SwingData data) : this(agxSWIGPINVOKE.new_Swing(SwingData.getCPtr(data)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
