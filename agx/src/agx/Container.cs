/*
 * Wraps a native container object, exposing its size, capacity and emptiness plus low-level
 * setters for its buffer pointer, capacity and size. Queries and setters pass swigCPtr to
 * agxSWIGPINVOKE and rethrow any pending native exception afterwards. Disposal differs from the
 * contact-point wrapper: an owned object whose class is not referenced cannot be deleted from C#,
 * so Dispose throws MethodAccessException instead.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Container : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose tries to release cPtr.
  /// </summary>
  public Container(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Container obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equality and hashing use the native address, so two wrappers around one container compare
  /// equal.
  /// </summary>
  public override bool Equals(Object rhs) {
    if (rhs is Container) {
      return (rhs as Container).swigCPtr.Handle == swigCPtr.Handle;
    }
    return base.Equals(rhs);
  }

  public static bool operator ==(Container o1, Container o2) {
    if (Object.ReferenceEquals(o1, null)) {
      return Object.ReferenceEquals(o2, null);
    }
    return o1.Equals(o2);
  }

  public static bool operator !=(Container o1, Container o2) {
    return !(o1 == o2);
  }

  ~Container() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock lets only one concurrent Dispose see swigCMemOwn still true.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // Ownership is cleared before the throw, so the exception leaves the method before the
        // handle reset below runs. A second Dispose then finds the wrapper unowned and just zeroes
        // the handle.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      // Unlike ContactPointSemantics, the handle is zeroed whether or not this wrapper owned the
      // object.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public uint size() {
    uint ret = agxSWIGPINVOKE.Container_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint capacity() {
    uint ret = agxSWIGPINVOKE.Container_capacity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool empty() {
    bool ret = agxSWIGPINVOKE.Container_empty(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the raw buffer pointer. Nothing here checks that it matches the capacity or size.
  /// </summary>
  public void _setBuffer(IntPtr buffer) {
    agxSWIGPINVOKE.Container__setBuffer(swigCPtr, buffer);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets capacity directly. No check that size stays within it, for example size 10 with capacity
  /// 4 is passed on unchanged.
  /// </summary>
  public void _setCapacity(uint capacity) {
    agxSWIGPINVOKE.Container__setCapacity(swigCPtr, capacity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void _setSize(uint size) {
    agxSWIGPINVOKE.Container__setSize(swigCPtr, size);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three values take the implicit numbers 0, 1 and 2 in declaration order, so reordering them
  /// changes the numbers passed to native code.
  /// </summary>
  public enum ClearPolicy {
    SHRINK_BUFFER,
    SHRINK_BUFFER_AVERAGED,
    MAINTAIN_BUFFER
  }

}

}
