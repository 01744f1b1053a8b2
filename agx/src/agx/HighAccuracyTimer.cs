/*
 * Wraps a native high-resolution timer so managed code can start, stop, reset and read it. The
 * wrapper holds a HandleRef to the native object and an ownership flag, and disposal uses that
 * flag to decide whether to release the native timer. Instance methods pass the handle to a native
 * function on agxSWIGPINVOKE and then check SWIGPendingException, so a native error becomes a
 * managed exception after the call returns. Static members read the current tick, convert tick
 * counts and initialise the clock speed without needing an instance.
 */
namespace agx {
using global::System;
using global::System.Runtime.InteropServices;
using agxStream;

public class HighAccuracyTimer : CSBase, IDisposable {
  /// <summary>
  /// Address of the native timer, set to zero by Dispose; the wrapper is passed as the HandleRef
  /// owner so it stays reachable during a native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must release the native timer; cleared before release so a second
  /// Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  public HighAccuracyTimer(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HighAccuracyTimer obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the native address so that two wrappers equal under Equals give the same hash.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    HighAccuracyTimer o = rhs as HighAccuracyTimer;
    // When rhs is not a HighAccuracyTimer, including null, the check falls back to base.Equals.
    if (o is null)
      return base.Equals(rhs);
    // Two wrappers around the same native address are equal even if they are different managed
    // objects.
    return swigCPtr.Handle == o.swigCPtr.Handle;
  }

  public static bool operator ==(HighAccuracyTimer o1, HighAccuracyTimer o2) {
    // Two nulls are equal; a null and a non-null are not, and Equals is never called on null.
    if (o1 is null)
      return o2 is null;

    return o1.Equals(o2);
  }

  public static bool operator !=(HighAccuracyTimer o1, HighAccuracyTimer o2) {
    return !(o1 == o2);
  }

  ~HighAccuracyTimer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object was already handled by Dispose(true), so the finalizer is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes concurrent Dispose calls, including the finalizer, run one after another, so
    // only the first one sees the ownership flag set.
    lock(this) {
      if (isReferencedClass()) {
        // Reference-counted objects drop a reference instead of being deleted; an access violation
        // during that step is caught and ignored.
        if(swigCMemOwn&&swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false; try{unreference();}catch(AccessViolationException){}}
      } else {
        if(swigCMemOwn&&swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false; agxSWIGPINVOKE.delete_HighAccuracyTimer(swigCPtr); }
      }
      // The handle is zeroed whether or not this wrapper owned the object, so later calls pass a
      // null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a new native timer that this wrapper owns; the pending-exception check runs after the
  /// handle is stored.
  /// </summary>
  public HighAccuracyTimer(bool startImmediately) : this(agxSWIGPINVOKE.new_HighAccuracyTimer__SWIG_0(startImmediately), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public HighAccuracyTimer() : this(agxSWIGPINVOKE.new_HighAccuracyTimer__SWIG_1(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void start() {
    agxSWIGPINVOKE.HighAccuracyTimer_start(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void stop() {
    agxSWIGPINVOKE.HighAccuracyTimer_stop(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reset(bool startAfterReset) {
    agxSWIGPINVOKE.HighAccuracyTimer_reset__SWIG_0(swigCPtr, startAfterReset);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reset() {
    agxSWIGPINVOKE.HighAccuracyTimer_reset__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Instance reads such as this one use the wrapped handle, so they need a live, undisposed timer.
  /// </summary>
  public double getTime() {
    double ret = agxSWIGPINVOKE.HighAccuracyTimer_getTime(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumTicks() {
    ulong ret = agxSWIGPINVOKE.HighAccuracyTimer_getNumTicks(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getStartTick() {
    ulong ret = agxSWIGPINVOKE.HighAccuracyTimer_getStartTick(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isRunning() {
    bool ret = agxSWIGPINVOKE.HighAccuracyTimer_isRunning(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ulong getCurrentTick() {
    ulong ret = agxSWIGPINVOKE.HighAccuracyTimer_getCurrentTick();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static conversion of a tick count, for example the difference of two getCurrentTick values,
  /// done by the native side.
  /// </summary>
  public static double convertToMs(ulong ticks) {
    double ret = agxSWIGPINVOKE.HighAccuracyTimer_convertToMs(ticks);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void initClockSpeed() {
    agxSWIGPINVOKE.HighAccuracyTimer_initClockSpeed();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
