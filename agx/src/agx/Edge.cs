/*
 * Wraps a native edge defined by two points, p1 and p2, and owns the native object when it is
 * created through its own constructors. Equality and hashing follow the native pointer, and
 * disposal from Dispose or the finalizer either drops a reference or deletes the native edge.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class Edge : CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native edge. It is cleared before release, so release
  /// happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public Edge(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Edge obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they point at the same native edge, which matches GetHashCode.
  /// Non-Edge arguments fall back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    Edge edge = rhs as Edge;
    if (edge != null) {
      return swigCPtr.Handle == edge.swigCPtr.Handle;
    } else {
      return base.Equals(rhs);
    }
  }
  /// <summary>
  /// Casting to object avoids recursing into this operator. When o1 is null, the result is whether
  /// o2 is also null; otherwise Equals decides.
  /// </summary>
  public static bool operator==(Edge o1, Edge o2) {
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator!=(Edge o1, Edge o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// The finalizer passes false, while Dispose() passes true and suppresses finalization so release
  /// is attempted once.
  /// </summary>
  ~Edge() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // An owned edge that is not reference counted is deleted outright.
        agxSWIGPINVOKE.delete_Edge(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public Vec3 p1 {
    set {
      agxSWIGPINVOKE.Edge_p1_set(swigCPtr, value);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    // Unlike the setter, the getter does not check for a pending native exception.
    get {
      Vec3 ret = agxSWIGPINVOKE.Edge_p1_get(swigCPtr);
      return ret;
    } 
  }

  public Vec3 p2 {
    set {
      agxSWIGPINVOKE.Edge_p2_set(swigCPtr, value);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      Vec3 ret = agxSWIGPINVOKE.Edge_p2_get(swigCPtr);
      return ret;
    } 
  }

  public Edge() : this(agxSWIGPINVOKE.new_Edge__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both constructors create a native edge owned by this wrapper; the default one leaves the
  /// points to native defaults.
  /// </summary>
  public Edge(Vec3 _p1, Vec3 _p2) : this(agxSWIGPINVOKE.new_Edge__SWIG_1(_p1, _p2), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
