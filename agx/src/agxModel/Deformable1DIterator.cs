/*
 * Wraps a native iterator over Deformable1D nodes that can move both ways, with C++ operators
 * exposed as named methods. Wrappers returned by Assign, inc, dec and __ref__ don't own their
 * pointer, while next, prev and both constructors produce owning wrappers that delete their native
 * iterator on Dispose. Equals and == compare which native iterator object is wrapped, whereas
 * EqualWith, NotEqualWith and equal ask native code through their own entry points. get,
 * getSegment and __deref__ return null for a zero pointer, and isEnd and isValid let a caller test
 * the position before dereferencing.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class Deformable1DIterator : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// False for wrappers returned by Assign, inc, dec and __ref__, so disposing those leaves the
  /// native object alone.
  /// </summary>
  protected bool swigCMemOwn;

  public Deformable1DIterator(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Deformable1DIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Compares native pointers, not iterator positions: two separately constructed iterators always
  /// hold different pointers and are unequal here; EqualWith performs the native comparison.
  /// </summary>
  public override bool Equals(object rhs) {
    Deformable1DIterator other = rhs as Deformable1DIterator;
    if ((object)other != null)
      return swigCPtr.Handle == other.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  public static bool operator !=(Deformable1DIterator o1, Deformable1DIterator o2) {
    return !(o1 == o2);
}

  public static bool operator ==(Deformable1DIterator o1, Deformable1DIterator o2) {
  if((object)o1 == null)
      return (object)o2 == null;

  return o1.Equals(o2);
}

  ~Deformable1DIterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The native iterator is deleted only when owned; a non-owning result of inc or dec just loses
  /// its handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass())
       {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              try {
                unreference();
              } catch (System.AccessViolationException) {}
          }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        agxModelSWIGPINVOKE.delete_Deformable1DIterator(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Starts at the given node reference; the new native iterator is owned by this wrapper.
  /// </summary>
  public Deformable1DIterator(Deformable1DNodeRef node) : this(agxModelSWIGPINVOKE.new_Deformable1DIterator__SWIG_0(Deformable1DNodeRef.getCPtr(node)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate, owned native iterator from other, so disposing either wrapper never frees
  /// the other's native object.
  /// </summary>
  public Deformable1DIterator(Deformable1DIterator other) : this(agxModelSWIGPINVOKE.new_Deformable1DIterator__SWIG_1(Deformable1DIterator.getCPtr(other)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the pointer the native assignment returns without ownership; this wrapper, not the
  /// result, stays responsible for the native iterator.
  /// </summary>
  public Deformable1DIterator Assign(Deformable1DIterator other) {
    Deformable1DIterator ret = new Deformable1DIterator(agxModelSWIGPINVOKE.Deformable1DIterator_Assign(swigCPtr, Deformable1DIterator.getCPtr(other)), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__, no zero check is made here, so the returned wrapper may hold a null handle.
  /// </summary>
  public Deformable1DNodeRef __ref__() {
    Deformable1DNodeRef ret = new Deformable1DNodeRef(agxModelSWIGPINVOKE.Deformable1DIterator___ref__(swigCPtr), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when native code yields a zero pointer; otherwise a non-owning node reference.
  /// </summary>
  public Deformable1DNodeRef __deref__() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DIterator___deref__(swigCPtr);
    Deformable1DNodeRef ret = (cPtr == IntPtr.Zero) ? null : new Deformable1DNodeRef(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native comparison through its own entry point, separate from Equals and ==, which compare only
  /// wrapper pointers.
  /// </summary>
  public bool EqualWith(Deformable1DIterator other) {
    bool ret = agxModelSWIGPINVOKE.Deformable1DIterator_EqualWith(swigCPtr, Deformable1DIterator.getCPtr(other));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Deformable1DIterator other) {
    bool ret = agxModelSWIGPINVOKE.Deformable1DIterator_NotEqualWith(swigCPtr, Deformable1DIterator.getCPtr(other));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// isBegin and isEnd are both answered by the native iterator.
  /// </summary>
  public bool isBegin() {
    bool ret = agxModelSWIGPINVOKE.Deformable1DIterator_isBegin(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEnd() {
    bool ret = agxModelSWIGPINVOKE.Deformable1DIterator_isEnd(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A third native comparison with its own entry point, alongside EqualWith.
  /// </summary>
  public bool equal(Deformable1DIterator other) {
    bool ret = agxModelSWIGPINVOKE.Deformable1DIterator_equal(swigCPtr, Deformable1DIterator.getCPtr(other));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer without ownership, so disposing the result never deletes a native
  /// iterator; next, by contrast, returns an owned one.
  /// </summary>
  public Deformable1DIterator inc() {
    Deformable1DIterator ret = new Deformable1DIterator(agxModelSWIGPINVOKE.Deformable1DIterator_inc(swigCPtr), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Deformable1DIterator dec() {
    Deformable1DIterator ret = new Deformable1DIterator(agxModelSWIGPINVOKE.Deformable1DIterator_dec(swigCPtr), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper over the native iterator native code returns, which this wrapper's
  /// Dispose or finalizer deletes.
  /// </summary>
  public Deformable1DIterator next() {
    Deformable1DIterator ret = new Deformable1DIterator(agxModelSWIGPINVOKE.Deformable1DIterator_next(swigCPtr), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Deformable1DIterator prev() {
    Deformable1DIterator ret = new Deformable1DIterator(agxModelSWIGPINVOKE.Deformable1DIterator_prev(swigCPtr), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Yields null when the native iterator returns no node; the node wrapper never owns its object.
  /// </summary>
  public Deformable1DNode get() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DIterator_get(swigCPtr);
    Deformable1DNode ret = (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native segment without ownership, or returns null when native code yields none.
  /// </summary>
  public Segment getSegment() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DIterator_getSegment(swigCPtr);
    Segment ret = (cPtr == IntPtr.Zero) ? null : new Segment(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a node reference, not another iterator, as the right-hand side.
  /// </summary>
  public bool LessThan(Deformable1DNodeRef rp) {
    bool ret = agxModelSWIGPINVOKE.Deformable1DIterator_LessThan(swigCPtr, Deformable1DNodeRef.getCPtr(rp));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to a native negation; what it returns relative to isValid is decided by native code.
  /// </summary>
  public bool Not() {
    bool ret = agxModelSWIGPINVOKE.Deformable1DIterator_Not(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxModelSWIGPINVOKE.Deformable1DIterator_isValid(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
