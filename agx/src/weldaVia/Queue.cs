/*
 * Wraps a native queue of packets. push hands a Packet's handle to native code, pop returns a
 * PacketRef that owns its native reference, and empty reports the native answer on whether
 * anything is queued. Each call rethrows a native error recorded in SWIGPendingException.
 */
namespace weldaVia {
using global::System;
using global::System.Runtime.InteropServices;

public class Queue : agx.Referenced {
  private new HandleRef swigCPtr;

  public Queue(IntPtr cPtr, bool cMemoryOwn) : base(weldaViaSWIGPINVOKE.Queue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Queue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  new protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(weldaViaSWIGPINVOKE.Queue_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// A referenced object is only unreferenced, others are deleted through delete_Queue; swigCMemOwn
  /// is cleared first so a repeated Dispose does nothing, and the handle is zeroed before the base
  /// disposes its part.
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
          weldaViaSWIGPINVOKE.delete_Queue(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public Queue() : this(weldaViaSWIGPINVOKE.new_Queue(), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void push(Packet packet) {
    // A null Packet is passed as a zero handle.
    weldaViaSWIGPINVOKE.Queue_push(swigCPtr, Packet.getCPtr(packet));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PacketRef pop() {
    // The returned PacketRef owns its native reference, so disposing it releases that reference.
    PacketRef ret = new PacketRef(weldaViaSWIGPINVOKE.Queue_pop(swigCPtr), true);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool empty() {
    bool ret = weldaViaSWIGPINVOKE.Queue_empty(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
