/*
 * Wraps a native record with an int field first and a string field second, and is the element type
 * of LoggerSubscriberMessageVector. The public constructors create the native object and mark the
 * wrapper as owning it; Dispose, called directly or from the finalizer, then deletes or
 * unreferences it once. Wrappers built from a borrowed pointer never free it. Equality and hashing
 * compare native addresses.
 */
namespace agx {
  using System;
  using System.Runtime.InteropServices;

public class LoggerMessage : CSBase, IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must free the native object; Dispose clears it before freeing, so
  /// a second Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  public LoggerMessage(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(LoggerMessage obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address so that wrappers equal under Equals hash alike.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    // Two wrappers over the same native address are equal even if they are different C# objects.
    if (rhs is LoggerMessage)
      return (this.swigCPtr.Handle == ((LoggerMessage)rhs).swigCPtr.Handle);
    return base.Equals(rhs);
  }

  public static bool operator==(LoggerMessage o1, LoggerMessage o2) {
    // A null left side equals only a null right side; otherwise Equals decides.
    if (o1 is null)      return o2 is null;
    return o1.Equals(o2);
  }

  public static bool operator!=(LoggerMessage o1, LoggerMessage o2) {
    return !(o1 == o2);
  }

  ~LoggerMessage() {
    // Runs with disposing false; the ownership check in Dispose decides whether the native object
    // is freed.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Not a referenced class, so an owned object is deleted directly instead of unreferenced.
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_LoggerMessage(swigCPtr);
        }
      }
      // A zeroed handle makes getCPtr-based native calls see a null pointer after disposal.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  public LoggerMessage() : this(agxSWIGPINVOKE.new_LoggerMessage__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public LoggerMessage(int first, string second) : this(agxSWIGPINVOKE.new_LoggerMessage__SWIG_1(first, agxSWIG.StringToUtf8Bytes(second)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other is passed as a zero handle to the native copy constructor.
  /// </summary>
  public LoggerMessage(LoggerMessage other) : this(agxSWIGPINVOKE.new_LoggerMessage__SWIG_2(LoggerMessage.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int first {
    set {
      agxSWIGPINVOKE.LoggerMessage_first_set(swigCPtr, value);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = agxSWIGPINVOKE.LoggerMessage_first_get(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string second {
    set {
      agxSWIGPINVOKE.LoggerMessage_second_set(swigCPtr, agxSWIG.StringToUtf8Bytes(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The native string pointer is decoded only after the pending-exception check.
      global::System.IntPtr cPtr = agxSWIGPINVOKE.LoggerMessage_second_get(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return agxSWIG.Utf8BytesToString(cPtr);
    } 
  }
}

}
