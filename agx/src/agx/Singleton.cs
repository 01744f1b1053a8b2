/*
 * Wraps a native singleton so .NET code can shut it down and read its priority and class name
 * through agxSWIGPINVOKE. The wrapper takes no ownership at construction, so disposing it normally
 * only drops the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class Singleton : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Singleton(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    // The cMemoryOwn argument is ignored; with swigCMemOwn false, Dispose skips both release
    // branches unless a derived class sets the flag.
    swigCMemOwn = false;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Singleton obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~Singleton() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (global::System.AccessViolationException)
          {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
          
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public virtual void shutdown() {
    agxSWIGPINVOKE.Singleton_shutdown(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getPriority() {
    int ret = agxSWIGPINVOKE.Singleton_getPriority(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getClassName() {
    string ret = agxSWIGPINVOKE.Singleton_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Numerically, DEFAULT_PRIORITY lies between LOWEST_PRIORITY (10000) and HIGHEST_PRIORITY
  /// (int.MaxValue); getPriority returns a plain int, not this enum.
  /// </summary>
  public enum Priority {
    HIGHEST_PRIORITY = int.MaxValue,
    LOWEST_PRIORITY = 10000,
    DEFAULT_PRIORITY = 1073741824
  }
}

}
