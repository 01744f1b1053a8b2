/*
 * Wraps a native object that keeps a reference count. An owning wrapper takes a reference in its
 * constructor and gives it back with unreference in Dispose or the finalizer. A non-owning
 * wrapper, such as the one Assign returns, does neither. Equality and hashing follow the native
 * address.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Referenced : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Unlike the non-counted wrappers, this passes true to the base. When owning, it calls reference
  /// at once, and that is the reference Dispose later gives back through unreference.
  /// </summary>
  public Referenced(global::System.IntPtr cPtr, bool cMemoryOwn) : base(true) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (cMemoryOwn)
	{
      reference();
    }
  }

  public static HandleRef getCPtr(Referenced obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
			swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    Referenced p = rhs as Referenced;
    if (p != null) {
      return swigCPtr.Handle == p.swigCPtr.Handle;
    }
    return base.Equals(rhs);
  }

  public static bool operator ==(Referenced o1, Referenced o2) {
    if (object.ReferenceEquals(o1, null)) {
      return object.ReferenceEquals(o2, null);
    }
    return o1.Equals(o2);
  }

  public static bool operator !=(Referenced o1, Referenced o2) {
    return !(o1 == o2);
  }

  ~Referenced() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Only the reference-counted branch releases anything. The other branch clears ownership and
  /// then throws MethodAccessException, so in that case the handle is not zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {}
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public Referenced() : this(agxSWIGPINVOKE.new_Referenced(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Referenced Assign(Referenced arg0) {
    // Wraps the pointer returned by the native call without ownership. No reference is taken, and
    // disposing the result releases nothing.
    Referenced ret = new Referenced(agxSWIGPINVOKE.Referenced_Assign(swigCPtr, Referenced.getCPtr(arg0)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The IntPtr overloads pass an extra pointer to the native reference and unreference calls
  /// alongside this object's handle.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxSWIGPINVOKE.Referenced_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxSWIGPINVOKE.Referenced_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.Referenced_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference() {
    agxSWIGPINVOKE.Referenced_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read from the native object on each call, so it reflects references taken elsewhere too.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.Referenced_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
