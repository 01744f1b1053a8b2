/*
 * Exposes a native flow-direction object and its Literal enum, whose names come from native code
 * through getName. Unlike the other classes here, it derives directly from agx.CSBase, keeps its
 * own ownership flag, and deletes an owned, non-reference-counted object on Dispose instead of
 * throwing. Equality compares native pointers rather than C# references.
 */
namespace valsaLor {

using System;
using System.Runtime.InteropServices;

public class FlowDirection : agx.CSBase, IDisposable {
  internal new HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public FlowDirection(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FlowDirection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The hash comes from the native pointer, so wrappers that compare equal get the same hash.
  /// </summary>
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native pointer, even as distinct C# objects;
  /// any other type falls back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    FlowDirection obj = rhs as FlowDirection;
    return (obj != null) ? (swigCPtr.Handle == obj.swigCPtr.Handle) : base.Equals(rhs);
  }

  /// <summary>
  /// Both null gives true; only the left null gives false. Otherwise Equals decides by native
  /// pointer.
  /// </summary>
  public static bool operator ==(FlowDirection o1, FlowDirection o2) {
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator !=(FlowDirection o1, FlowDirection o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// The finalizer passes false, marking the call as coming from the finalizer rather than from
  /// Dispose().
  /// </summary>
  ~FlowDirection() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after release stops the finalizer from running Dispose a second time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException) {
            /* Avoid C# destructor when native destructor is not accessible */
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // Owned, non-reference-counted objects are deleted natively here, where the other wrappers
        // throw instead.
        valsaLorSWIGPINVOKE.delete_FlowDirection(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Static, so no instance is needed; the literal crosses as its integer, 0 to 3.
  /// </summary>
  public static string getName(FlowDirection.Literal direction) {
    string ret = valsaLorSWIGPINVOKE.FlowDirection_getName((int)direction);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FlowDirection() : this(valsaLorSWIGPINVOKE.new_FlowDirection(), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public enum Literal {
    NONE = 0,
    FORWARD = 1,
    BACKWARD = 2,
    BOTH = 3
  }

}

}
