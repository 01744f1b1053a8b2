/*
 * Wraps a native message header with a time stamp and a frame id string. stamp is exposed as a
 * non-owning BuiltinInterfacesTime over the header's native value, or null for a zero address,
 * while frame_id is marshalled as a string on every get and set. Each native call through
 * valtaLixSWIGPINVOKE is followed by a check that rethrows a pending native exception, and Dispose
 * releases the header only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class StdMsgsHeader : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native header.
  /// </summary>
  protected bool swigCMemOwn;

  public StdMsgsHeader(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    // Keeps this wrapper reachable during native calls through the HandleRef.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StdMsgsHeader obj) {
    // Null becomes a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    if (rhs as StdMsgsHeader != null) {
      // Two wrappers of one native header compare equal.
      return swigCPtr.Handle.Equals((rhs as StdMsgsHeader).swigCPtr.Handle);
    }
    else {
      return base.Equals(rhs);
    }
  }

  public static bool operator == (StdMsgsHeader o1, StdMsgsHeader o2) {
    if (object.ReferenceEquals(o1,null)) return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator != (StdMsgsHeader o1, StdMsgsHeader o2) {
    return !(o1 == o2);
  }

  ~StdMsgsHeader() { Dispose(false); }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Referenced classes give up ownership through unreference; others call
      // delete_StdMsgsHeader.
      if (this.isReferencedClass())
      {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            this.unreference();
          } catch(AccessViolationException) {}
        }
      }
      else
      {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_StdMsgsHeader(swigCPtr);
        }
      }
      // Prevents later accessors from reaching the released header.
      swigCPtr = new HandleRef(null, IntPtr.Zero);


    }
  }

  public BuiltinInterfacesTime stamp { set {
        // The given time's address is passed; null is sent as a zero pointer.
        valtaLixSWIGPINVOKE.StdMsgsHeader_stamp_set(swigCPtr, BuiltinInterfacesTime.getCPtr(value));
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      } get {
        IntPtr cPtr = valtaLixSWIGPINVOKE.StdMsgsHeader_stamp_get(swigCPtr);
        // ownership false: disposing the returned stamp leaves the header's native value alone.
        BuiltinInterfacesTime ret = (cPtr == IntPtr.Zero) ? null : new BuiltinInterfacesTime(cPtr, false);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
  }

  public string frame_id { set {
        // The managed string is passed to native code on every set.
        valtaLixSWIGPINVOKE.StdMsgsHeader_frame_id_set(swigCPtr, value);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      } get {
        // Each get asks native code for the current frame id.
        string ret = valtaLixSWIGPINVOKE.StdMsgsHeader_frame_id_get(swigCPtr);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
  }

  /// <summary>
  /// Creates a new native header and owns it.
  /// </summary>
  public StdMsgsHeader() : this(valtaLixSWIGPINVOKE.new_StdMsgsHeader(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
