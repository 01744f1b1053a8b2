/*
 * Wraps a native wire connecting node built from a rigid body, a relative translation and a
 * radius. The node is linked to a body-fixed node reachable through getCmNode and setCmNode. Calls
 * forward the native handle and rethrow pending native exceptions, and connection updates take a
 * Wire handle. The nested StabilityParameters class wraps a separate native struct of Young's
 * modulus, damping and an active flag. It has its own ownership flag and release path. It compares
 * wrappers by native address, so two wrappers of the same struct are equal.
 */
using System;
using System.Runtime.InteropServices;

namespace evmeTor {

using System;
using System.Runtime.InteropServices;

public class WireConnectingNode : WireEyeNode {
  /// <summary>
  /// Handle for this level; the WireEyeNode base keeps its own upcast handle.
  /// </summary>
  private HandleRef swigCPtr;

  public WireConnectingNode(IntPtr cPtr, bool cMemoryOwn) : base(evmeTorSWIGPINVOKE.WireConnectingNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireConnectingNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(evmeTorSWIGPINVOKE.WireConnectingNode_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Clearing ownership before unreference keeps a repeated Dispose from releasing the native
  /// reference twice. Zeroing the handle afterwards makes later native calls receive a null
  /// pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
              unreference();
          }
          catch(System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a new native node on rb at relativeTranslate with the given radius.
  /// </summary>
  public WireConnectingNode(agx.RigidBody rb, agx.Vec3 relativeTranslate, double radius) : this(evmeTorSWIGPINVOKE.new_WireConnectingNode(agx.RigidBody.getCPtr(rb), relativeTranslate, radius), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the linked body-fixed node without taking ownership, or returns null if the native side
  /// has none.
  /// </summary>
  public WireBodyFixedNode getCmNode() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireConnectingNode_getCmNode(swigCPtr);
    WireBodyFixedNode ret = (cPtr == IntPtr.Zero) ? null : new WireBodyFixedNode(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null argument is passed as a zero pointer; the link itself is held natively.
  /// </summary>
  public void setCmNode(WireBodyFixedNode cmNode) {
    evmeTorSWIGPINVOKE.WireConnectingNode_setCmNode(swigCPtr, WireBodyFixedNode.getCPtr(cmNode));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getOffsetLength() {
    double ret = evmeTorSWIGPINVOKE.WireConnectingNode_getOffsetLength(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fullTransform() {
    evmeTorSWIGPINVOKE.WireConnectingNode_fullTransform(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSuperBendReplacedWithBend(bool replaceSuperBend) {
    evmeTorSWIGPINVOKE.WireConnectingNode_setSuperBendReplacedWithBend(swigCPtr, replaceSuperBend);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getSuperBendReplacedWithBend() {
    bool ret = evmeTorSWIGPINVOKE.WireConnectingNode_getSuperBendReplacedWithBend(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null wire is passed to native code as a zero pointer.
  /// </summary>
  public virtual void updateConnection(Wire arg0) {
    evmeTorSWIGPINVOKE.WireConnectingNode_updateConnection(swigCPtr, Wire.getCPtr(arg0));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the node classes, this type keeps its own ownership flag and hands base(false) to
  /// CSBase. Whether it frees the native struct is therefore decided only by swigCMemOwn here.
  /// </summary>
  public class StabilityParameters : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// cMemoryOwn true means Dispose will release the native struct; false leaves that to whoever
    /// owns it.
    /// </summary>
    public StabilityParameters(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(WireConnectingNode.StabilityParameters obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// The hash uses the native address, matching Equals so equal wrappers hash alike.
    /// </summary>
    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    /// <summary>
    /// Two wrappers are equal when they hold the same native address, even if they are separate
    /// managed objects; other types fall back to the base comparison.
    /// </summary>
    public override bool Equals(object rhs) {
      WireConnectingNode.StabilityParameters arg = rhs as WireConnectingNode.StabilityParameters;
      return arg != null ? swigCPtr.Handle == arg.swigCPtr.Handle : base.Equals(rhs);
    }

    /// <summary>
    /// Casting to object avoids recursing into this operator; two nulls are equal, and a null left
    /// side equals only a null right side.
    /// </summary>
    public static bool operator ==(StabilityParameters o1, StabilityParameters o2) {
        if ((object)o1 == null)
          return (object)o2 == null;
        return o1.Equals(o2);
    }

    public static bool operator !=(StabilityParameters o1, StabilityParameters o2) {
      return !(o1 == o2);
    }

    /// <summary>
    /// The finalizer passes false, so native release can still happen if the wrapper owns the
    /// struct and Dispose was never called.
    /// </summary>
    ~StabilityParameters() {
      Dispose(false);
    }

    /// <summary>
    /// SuppressFinalize after disposing prevents the finalizer from running the release path again.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            }
            catch(System.AccessViolationException) {
            }
          }
        } else {
          // Types that are not reference counted are freed directly with the native delete entry
          // point, once, because ownership is cleared first.
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            evmeTorSWIGPINVOKE.delete_WireConnectingNode_StabilityParameters(swigCPtr);
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Allocates a new native struct from the three values and owns it.
    /// </summary>
    public StabilityParameters(double youngsModulus, double damping, bool active) : this(evmeTorSWIGPINVOKE.new_WireConnectingNode_StabilityParameters(youngsModulus, damping, active), true) {
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each property reads and writes the native field directly, so changes are seen by every
    /// wrapper sharing that native address.
    /// </summary>
    public double youngsModulus {
      set {
        evmeTorSWIGPINVOKE.WireConnectingNode_StabilityParameters_youngsModulus_set(swigCPtr, value);
	if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = evmeTorSWIGPINVOKE.WireConnectingNode_StabilityParameters_youngsModulus_get(swigCPtr);
        if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public double damping {
      set {
        evmeTorSWIGPINVOKE.WireConnectingNode_StabilityParameters_damping_set(swigCPtr, value);
	if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = evmeTorSWIGPINVOKE.WireConnectingNode_StabilityParameters_damping_get(swigCPtr);
        if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool active {
      set {
        evmeTorSWIGPINVOKE.WireConnectingNode_StabilityParameters_active_set(swigCPtr, value);
	if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = evmeTorSWIGPINVOKE.WireConnectingNode_StabilityParameters_active_get(swigCPtr);
        if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

  }

}

}
