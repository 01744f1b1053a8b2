/*
 * Wraps four native signal callbacks, for starting and stopping playback and recording, as managed
 * objects derived from agxSDK.CallbackWrapper_Real. Each class keeps its own HandleRef to the
 * native object. The base class is handed the pointer returned by the matching SWIGUpcast call, so
 * each level of the hierarchy reaches the native object through its own type. Every native call
 * goes through briviLorSWIGPINVOKE; failures recorded there in SWIGPendingException are rethrown
 * as managed exceptions. Disposal drops the native reference and zeroes both pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace briviLor {

/// <summary>
/// The three classes that follow repeat this structure; they differ only in the native entry points
/// they call.
/// </summary>
public class StartPlaybackSignalCallback : agxSDK.CallbackWrapper_Real {
  /// <summary>
  /// Pointer to the native object as this class's type. Wrapping it in a HandleRef keeps this
  /// wrapper reachable until any native call that receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// With cMemoryOwn true, Dispose releases the native object. With false, the native object is
  /// left alone when this wrapper is disposed.
  /// </summary>
  public StartPlaybackSignalCallback(IntPtr cPtr, bool cMemoryOwn) : base(briviLorSWIGPINVOKE.StartPlaybackSignalCallback_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StartPlaybackSignalCallback obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than the
    // managed side throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Rebinds the wrapper to a different native object. This pointer and the base's upcast pointer
  /// are replaced together so both keep addressing the same object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(briviLorSWIGPINVOKE.StartPlaybackSignalCallback_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance stops two concurrent Dispose calls from releasing the same native
    // object twice.
    lock(this) {
      // Reference-counted native objects are released by dropping this wrapper's reference, not by
      // deleting them. The ownership flag is cleared first, so a repeated Dispose skips the
      // release.
      if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              // An AccessViolationException raised while releasing is swallowed, so disposal still
              // reaches the pointer reset below.
              unreference();
            } catch (System.AccessViolationException) {
            }
          }
      }
      else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        // The native destructor cannot be called, so an owned object that is not reference-counted
        // raises an exception instead. The flag is cleared first, so a later Dispose passes this
        // branch and resets the handle.
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      // Zeroing the handle means any later native call through this wrapper receives a null
      // pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native callback and takes ownership of it.
  /// </summary>
  public StartPlaybackSignalCallback() : this(briviLorSWIGPINVOKE.new_StartPlaybackSignalCallback(), true) {
    // Construction failures on the native side are recorded, not thrown across the boundary; this
    // check turns them into managed exceptions.
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

public class StartRecordingSignalCallback : agxSDK.CallbackWrapper_Real {
  private HandleRef swigCPtr;

  public StartRecordingSignalCallback(IntPtr cPtr, bool cMemoryOwn) : base(briviLorSWIGPINVOKE.StartRecordingSignalCallback_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StartRecordingSignalCallback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(briviLorSWIGPINVOKE.StartRecordingSignalCallback_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {
            }
          }
      }
      else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public StartRecordingSignalCallback() : this(briviLorSWIGPINVOKE.new_StartRecordingSignalCallback(), true) {
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

public class StopPlaybackSignalCallback : agxSDK.CallbackWrapper_Real {
  private HandleRef swigCPtr;

  public StopPlaybackSignalCallback(IntPtr cPtr, bool cMemoryOwn) : base(briviLorSWIGPINVOKE.StopPlaybackSignalCallback_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StopPlaybackSignalCallback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(briviLorSWIGPINVOKE.StopPlaybackSignalCallback_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {
            }
          }
      }
      else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public StopPlaybackSignalCallback() : this(briviLorSWIGPINVOKE.new_StopPlaybackSignalCallback(), true) {
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

public class StopRecordingSignalCallback : agxSDK.CallbackWrapper_Real {
  private HandleRef swigCPtr;

  public StopRecordingSignalCallback(IntPtr cPtr, bool cMemoryOwn) : base(briviLorSWIGPINVOKE.StopRecordingSignalCallback_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StopRecordingSignalCallback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(briviLorSWIGPINVOKE.StopRecordingSignalCallback_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {
            }
          }
      }
      else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public StopRecordingSignalCallback() : this(briviLorSWIGPINVOKE.new_StopRecordingSignalCallback(), true) {
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
