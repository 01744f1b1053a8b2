/*
 * Wraps a native script error value with its own ownership flag, finalizer and IDisposable
 * support, and identity based on the native pointer. It can be created empty, copied from another
 * ScriptError, or built from error and file strings. what() returns the native message.
 */
namespace briviLor {

using System;
using System.Runtime.InteropServices;

public class ScriptError : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Hides the base flag; the base is constructed with false, and this class's Dispose reads only
  /// this field.
  /// </summary>
  protected new bool swigCMemOwn;

  public ScriptError(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScriptError obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashing and equality use the native handle, so two wrappers over the same pointer, say both at
  /// 0x10, are equal and hash alike. A non-ScriptError argument falls back to base.Equals.
  /// </summary>
  public override int GetHashCode() {return swigCPtr.Handle.GetHashCode();}
  public override bool Equals(object rhs) {var o = rhs as ScriptError; return o == null ? base.Equals(rhs) : swigCPtr.Handle == o.swigCPtr.Handle;}
  /// <summary>
  /// A null left operand is handled here, so Equals is never called on null; two nulls compare
  /// equal.
  /// </summary>
  public static bool operator ==(ScriptError o1, ScriptError o2) { return o1 is null ? o2 is null : o1.Equals(o2); }
  public static bool operator !=(ScriptError o1, ScriptError o2) { return !(o1 == o2); }
  /// <summary>
  /// Runs only if Dispose() was not called, and releases with disposing false.
  /// </summary>
  ~ScriptError() {
    Dispose(false);
  }

  /// <summary>
  /// Suppresses the finalizer after an explicit dispose, so release logic does not run a second
  /// time from the finalizer thread.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Has no base to chain to; it clears ownership before releasing, so repeated calls release at
  /// most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          briviLorSWIGPINVOKE.delete_ScriptError(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public ScriptError() : this(briviLorSWIGPINVOKE.new_ScriptError__SWIG_0(), true) {
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies from other's native object; a null other is passed as a zero handle.
  /// </summary>
  public ScriptError(ScriptError other) : this(briviLorSWIGPINVOKE.new_ScriptError__SWIG_1(ScriptError.getCPtr(other)), true) {
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both strings go out as managed strings, not through StringToUtf8Bytes.
  /// </summary>
  public ScriptError(string scriptError, string scriptFile) : this(briviLorSWIGPINVOKE.new_ScriptError__SWIG_2(scriptError, scriptFile), true) {
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string what() {
    string ret = briviLorSWIGPINVOKE.ScriptError_what(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
