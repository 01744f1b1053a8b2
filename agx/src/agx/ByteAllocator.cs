/*
 * Wraps a native byte allocator that hands out and takes back raw memory blocks as IntPtr values,
 * either through an allocator instance or through static calls that need none. Wrapper identity
 * follows the native pointer: equality and hashing compare the address, so two wrappers of one
 * native allocator are equal. Dispose deletes an owned native allocator, and the finalizer covers
 * wrappers that are never disposed explicitly. Static properties hold settings that belong to no
 * instance.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ByteAllocator : CSBase, IDisposable {
  /// <summary>
  /// These hide the CSBase fields of the same names, so this class's pointer and ownership flag
  /// live here rather than in the base.
  /// </summary>
  private new HandleRef swigCPtr;
  protected new bool swigCMemOwn;

  public ByteAllocator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ByteAllocator obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Hashes the native address, consistent with Equals; after Dispose the handle is zero, so all
  /// disposed wrappers hash alike.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Another ByteAllocator is equal when it wraps the same native address; any other object is left
  /// to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs is ByteAllocator) {
      ByteAllocator arg = rhs as ByteAllocator;
      if (arg == (ByteAllocator)null)
        return false;
      return swigCPtr.Handle == arg.swigCPtr.Handle;
    } else
      return base.Equals(rhs);
  }

  /// <summary>
  /// Casting to object compares references directly and avoids re-entering this operator; two nulls
  /// are equal, otherwise Equals on the left operand decides.
  /// </summary>
  public static bool operator ==(ByteAllocator o1, ByteAllocator o2) {
    if ((object)o1 == null)
      return (object)o2 == null;
    else
      return o1.Equals(o2);
  }

  public static bool operator !=(ByteAllocator o1, ByteAllocator o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ByteAllocator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Owned, non-referenced allocators are deleted with delete_ByteAllocator; clearing swigCMemOwn
  /// first makes a second call, from Dispose or the finalizer, skip the delete. Wrappers built with
  /// cMemoryOwn false never delete anything.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
            // Object is being double deleted, mostly because of it is
            // released as positional parameter.
            // Supress error on happily negative.
            return;
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ByteAllocator(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  public ByteAllocator(string name) : this(agxSWIGPINVOKE.new_ByteAllocator__SWIG_0(name), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ByteAllocator() : this(agxSWIGPINVOKE.new_ByteAllocator__SWIG_1(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a separate, owned native allocator from other, so the new wrapper holds its own
  /// address and does not compare equal to other.
  /// </summary>
  public ByteAllocator(ByteAllocator other) : this(agxSWIGPINVOKE.new_ByteAllocator__SWIG_2(ByteAllocator.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ByteAllocator Assign(ByteAllocator other) {
    // The returned wrapper is built without ownership, so disposing it does not delete the native
    // object it points to.
    ByteAllocator ret = new ByteAllocator(agxSWIGPINVOKE.ByteAllocator_Assign(swigCPtr, ByteAllocator.getCPtr(other)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
    string ret = agxSWIGPINVOKE.ByteAllocator_getName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload passes an explicit alignment; the one-argument overload leaves alignment
  /// entirely to the native side.
  /// </summary>
  public IntPtr allocateBytes(uint numBytes, uint alignment) {
    IntPtr ret = agxSWIGPINVOKE.ByteAllocator_allocateBytes__SWIG_0(swigCPtr, numBytes, alignment);
    return ret;
  }

  public IntPtr allocateBytes(uint numBytes) {
    IntPtr ret = agxSWIGPINVOKE.ByteAllocator_allocateBytes__SWIG_1(swigCPtr, numBytes);
    return ret;
  }

  /// <summary>
  /// One overload also passes the block's size in bytes, the other passes only the pointer.
  /// </summary>
  public void deallocateBytes(IntPtr buffer, uint numBytes) {
    agxSWIGPINVOKE.ByteAllocator_deallocateBytes__SWIG_0(swigCPtr, buffer, numBytes);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void deallocateBytes(IntPtr buffer) {
    agxSWIGPINVOKE.ByteAllocator_deallocateBytes__SWIG_1(swigCPtr, buffer);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setContainer(Container arg0) {
    // A null container is passed as a zero handle through Container.getCPtr.
    agxSWIGPINVOKE.ByteAllocator_setContainer(swigCPtr, Container.getCPtr(arg0));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static allocation that needs no allocator instance, offered like allocateBytes with and
  /// without an alignment argument.
  /// </summary>
  public static IntPtr standaloneAllocateBytes(uint numBytes, uint alignment) {
    IntPtr ret = agxSWIGPINVOKE.ByteAllocator_standaloneAllocateBytes__SWIG_0(numBytes, alignment);
    return ret;
  }

  public static IntPtr standaloneAllocateBytes(uint numBytes) {
    IntPtr ret = agxSWIGPINVOKE.ByteAllocator_standaloneAllocateBytes__SWIG_1(numBytes);
    return ret;
  }

  public static void standaloneDeallocateTypes(IntPtr buffer) {
    agxSWIGPINVOKE.ByteAllocator_standaloneDeallocateTypes(buffer);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static settings read and written through native getters and setters, shared by all callers
  /// rather than stored in any wrapper.
  /// </summary>
  public static bool initMemoryFlag {
    set {
      agxSWIGPINVOKE.ByteAllocator_initMemoryFlag_set(value);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = agxSWIGPINVOKE.ByteAllocator_initMemoryFlag_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static uint allocatedMemoryPattern {
    set {
      agxSWIGPINVOKE.ByteAllocator_allocatedMemoryPattern_set(value);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = agxSWIGPINVOKE.ByteAllocator_allocatedMemoryPattern_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static uint deallocatedMemoryPattern {
    set {
      agxSWIGPINVOKE.ByteAllocator_deallocatedMemoryPattern_set(value);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = agxSWIGPINVOKE.ByteAllocator_deallocatedMemoryPattern_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Static helper that passes the pointer, byte count and pattern straight to native code, with no
  /// checks on the managed side.
  /// </summary>
  public static void initMemory(IntPtr data, uint numBytes, uint pattern) {
    agxSWIGPINVOKE.ByteAllocator_initMemory(data, numBytes, pattern);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
