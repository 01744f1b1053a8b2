namespace agx {
using System;
using System.Runtime.InteropServices;

public class BasicThread : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public BasicThread(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BasicThread obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address to match Equals. Dispose zeroes the handle, so the hash of a wrapper
  /// changes once it is disposed, which matters if it is kept as a dictionary key.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Compares native addresses, not managed references, so two already-disposed wrappers both hold
  /// a zero handle and compare equal. Arguments that are not BasicThread fall back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    BasicThread other = rhs as BasicThread;
    if (other == null)
      return base.Equals(rhs);
    return swigCPtr.Handle == other.swigCPtr.Handle;
  }

  public static bool operator==(BasicThread o1, BasicThread o2) {
    // Checks for null by reference first, so a null left operand never reaches Equals; null ==
    // null is true.
    if (ReferenceEquals(o1, null)) return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(BasicThread o1, BasicThread o2) {
    return !(o1 == o2);
  }

  ~BasicThread() {
    Dispose(false);
  }


  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }


  /// <summary>
  /// The lock keeps two concurrent Dispose calls from both releasing. Because swigCMemOwn is
  /// cleared first, any later call only zeroes the handle. An access violation from unreference is
  /// swallowed so disposal always reaches the handle reset.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_BasicThread(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    } //end lock
  }

  /// <summary>
  /// The wrapper owns the newly created native thread, so Dispose or the finalizer releases it.
  /// </summary>
  public BasicThread() : this(agxSWIGPINVOKE.new_BasicThread(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void run() {
    agxSWIGPINVOKE.BasicThread_run(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool start() {
    bool ret = agxSWIGPINVOKE.BasicThread_start(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void cancel() {
    agxSWIGPINVOKE.BasicThread_cancel(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool join() {
    bool ret = agxSWIGPINVOKE.BasicThread_join(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void detach() {
    agxSWIGPINVOKE.BasicThread_detach(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool joinable() {
    bool ret = agxSWIGPINVOKE.BasicThread_joinable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getThreadState() {
    uint ret = agxSWIGPINVOKE.BasicThread_getThreadState(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setThreadAffinity(ulong cpumask) {
    bool ret = agxSWIGPINVOKE.BasicThread_setThreadAffinity(swigCPtr, cpumask);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIGTYPE_p_std__thread__native_handle_type getCurrentThreadHandle() {
    // The returned handle wrapper is created as owner of the native value it receives.
    SWIGTYPE_p_std__thread__native_handle_type ret = new SWIGTYPE_p_std__thread__native_handle_type(agxSWIGPINVOKE.BasicThread_getCurrentThreadHandle(), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Members take the C# default values 0 to 5 in the order listed. getThreadState returns a plain
  /// uint rather than this type.
  /// </summary>
  public enum ThreadState {
    THREAD_NEW,
    THREAD_RUNNING,
    THREAD_DETACHED,
    THREAD_DONE,
    THREAD_JOINED,
    THREAD_CANCELLED
  }

}

}
