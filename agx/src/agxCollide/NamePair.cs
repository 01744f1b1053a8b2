/*
 * Wraps a native pair of two strings so managed code can read and write both halves. Every access
 * crosses into native code through agxCollideSWIGPINVOKE, then rethrows any error the native side
 * left pending. The cMemoryOwn flag decides whether the wrapper owns its native object, freeing it
 * in Dispose or the finalizer, or only views one held elsewhere. Equality and hashing follow the
 * native address, so two wrappers around one native pair are equal.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class NamePair : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public NamePair(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NamePair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }


  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// A non-NamePair argument falls back to reference equality. Otherwise two wrappers are equal
  /// when they hold the same native address, which also makes two disposed wrappers equal because
  /// both handles are then zero.
  /// </summary>
  public override bool Equals(object rhs) {
    NamePair inst = rhs as NamePair;
    if (inst == null) return base.Equals(rhs);
    return swigCPtr.Handle == inst.swigCPtr.Handle;
  }

  public static bool operator ==(NamePair o1, NamePair o2) {
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(NamePair o1, NamePair o2) {
    return !(o1 == o2);
  }

  ~NamePair() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        // Ownership is cleared before the release, so a repeated Dispose finds swigCMemOwn false
        // and releases nothing again.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
          }
        }       
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxCollideSWIGPINVOKE.delete_NamePair(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public string first {
    set {
      // The string is handed over as UTF-8 bytes, and the pending-exception check after the call
      // turns an error recorded by native code into a managed throw.
      agxCollideSWIGPINVOKE.NamePair_first_set(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(value));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr ret = agxCollideSWIGPINVOKE.NamePair_first_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      // The native getter returns a pointer that is read back as UTF-8 into a new managed string.
      return agx.agxSWIG.Utf8BytesToString(ret);
    } 
  }

  public string second {
    set {
      agxCollideSWIGPINVOKE.NamePair_second_set(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(value));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr ret = agxCollideSWIGPINVOKE.NamePair_second_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return agx.agxSWIG.Utf8BytesToString(ret);
    } 
  }

  public NamePair() : this(agxCollideSWIGPINVOKE.new_NamePair(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
