/*
 * Wraps a native packet as a reference-counted managed object. It can be created empty, and its
 * handle, obtained through getCPtr, is what Queue.push and PacketRef pass to native code.
 */
namespace weldaVia {
using global::System;
using global::System.Runtime.InteropServices;

public class Packet : agx.Referenced {
  private new HandleRef swigCPtr;

  /// <summary>
  /// Keeps the raw pointer for this class and gives the base the pointer returned by
  /// Packet_SWIGUpcast; cMemoryOwn decides whether Dispose releases the native object.
  /// </summary>
  public Packet(IntPtr cPtr, bool cMemoryOwn) : base(weldaViaSWIGPINVOKE.Packet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Packet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  new protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(weldaViaSWIGPINVOKE.Packet_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Clearing swigCMemOwn before releasing makes a second Dispose do nothing; a referenced object
  /// is only unreferenced, any other owned one is deleted.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (global::System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          weldaViaSWIGPINVOKE.delete_Packet(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native packet owned by this wrapper; a recorded native error is thrown only after
  /// the chained constructor has run.
  /// </summary>
  public Packet() : this(weldaViaSWIGPINVOKE.new_Packet(), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
