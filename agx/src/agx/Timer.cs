/*
 * Wraps a native Timer object behind a managed handle. Each method passes that handle to a native
 * call, then rethrows any exception the native side left pending before returning. The public
 * constructors create and own a new native timer. The (IntPtr, bool) constructor wraps an existing
 * pointer, with or without ownership. Dispose, whether called directly or from the finalizer,
 * releases an owned native object once and then zeroes the handle. The static members need no
 * instance.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Timer : CSBase, IDisposable {
  /// <summary>
  /// Native address paired with this wrapper; HandleRef keeps the wrapper reachable while a native
  /// call is using it. It is zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for releasing the native object.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores cPtr as given, without copying the native object; cMemoryOwn decides whether Dispose
  /// releases it.
  /// </summary>
  public Timer(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Timer obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // this code throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the wrapped address but leaves ownership and the old native object untouched.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Hashing and equality follow the native address, so two wrappers around one pointer are equal
  /// and hash alike.
  /// </summary>
  public override int GetHashCode() { return swigCPtr.Handle.GetHashCode(); }
  public override bool Equals(object rhs) {
    Timer o = rhs as Timer;
    // Non-Timer arguments, including null, fall back to base equality.
    if (o == null)
        return base.Equals(rhs);
    return (swigCPtr.Handle == o.swigCPtr.Handle);
  }
  public static bool operator ==(Timer o1, Timer o2) {
    // Tests null by reference so this operator does not recurse; two nulls are equal, and null
    // against a wrapper is not.
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }
  public static bool operator !=(Timer o1, Timer o2) {
    return !(o1 == o2);
  }

  ~Timer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The finalizer is skipped after an explicit Dispose, because the owned native object is
    // already released.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass())
      {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before releasing, so a repeated Dispose finds the flag false and
          // does nothing.
          swigCMemOwn = false;
          try {
              unreference();
          } catch (System.AccessViolationException)
          {}
        }
      }
      else
      {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Timer(swigCPtr);
        }
      }
      // The handle is zeroed even when the object was not owned, so later calls pass a null
      // pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public Timer(bool startImmediately) : this(agxSWIGPINVOKE.new_Timer__SWIG_0(startImmediately), true) {
    // Native construction can leave an exception pending; it is raised here, before the wrapper is
    // used.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Timer() : this(agxSWIGPINVOKE.new_Timer__SWIG_1(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void start() {
    agxSWIGPINVOKE.Timer_start(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void stop() {
    agxSWIGPINVOKE.Timer_stop(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reset(bool startAfterReset) {
    agxSWIGPINVOKE.Timer_reset__SWIG_0(swigCPtr, startAfterReset);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reset() {
    agxSWIGPINVOKE.Timer_reset__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getTime() {
    double ret = agxSWIGPINVOKE.Timer_getTime(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumTicks() {
    ulong ret = agxSWIGPINVOKE.Timer_getNumTicks(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getStartTick() {
    ulong ret = agxSWIGPINVOKE.Timer_getStartTick(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isRunning() {
    bool ret = agxSWIGPINVOKE.Timer_isRunning(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ulong getCurrentTick() {
    ulong ret = agxSWIGPINVOKE.Timer_getCurrentTick();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a tick count, such as the difference of two getCurrentTick readings, to milliseconds.
  /// </summary>
  public static double convertToMs(ulong ticks) {
    double ret = agxSWIGPINVOKE.Timer_convertToMs(ticks);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void initClockSpeed() {
    agxSWIGPINVOKE.Timer_initClockSpeed();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
