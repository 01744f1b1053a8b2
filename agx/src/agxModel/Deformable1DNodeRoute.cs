/*
 * Wraps a native route built from explicit nodes, each paired with a length, together with the
 * nested RouteData record that stores one such pair. Each wrapper holds a HandleRef to its native
 * object. Every call passes that handle to an agxModelSWIGPINVOKE entry point and then rethrows
 * any exception the native side left pending. Ownership is tracked by swigCMemOwn, and Dispose
 * releases at most once: through unreference for referenced classes, or a native delete in
 * RouteData's non-referenced case. It then zeroes the handle.
 */
using System;

namespace agxModel {
  public class Deformable1DNodeRoute : agxModel.Deformable1DRoute {
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// The base receives the pointer after Deformable1DNodeRoute_SWIGUpcast converts it, while this
    /// level keeps the unconverted pointer. cMemoryOwn decides whether Dispose later releases the
    /// native object.
    /// </summary>
    public Deformable1DNodeRoute(System.IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Deformable1DNodeRoute_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public new static System.Runtime.InteropServices.HandleRef getCPtr(Deformable1DNodeRoute obj) {
      // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
      // this method throwing.
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// This level and the base are repointed together; updating only one would leave the two
    /// handles referring to different native objects.
    /// </summary>
    protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
      this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.Deformable1DNodeRoute_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// swigCMemOwn is cleared before releasing, so a repeated Dispose skips the release. So does
    /// the base Dispose called afterwards, which reads the same inherited flag. An
    /// AccessViolationException from unreference is swallowed. A non-referenced owning instance
    /// throws instead, because the native destructor is not public.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(isReferencedClass()) {
          if (swigCMemOwn && (this.swigCPtr.Handle != System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              this.unreference();
            }
            catch (System.AccessViolationException) {
            }
          }
        } else {
          if (swigCMemOwn && (this.swigCPtr.Handle != System.IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }

        // Zeroing the handle before base.Dispose means later calls through this wrapper pass a
        // null native pointer.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// true marks the new native route as owned by this wrapper, so Dispose will release it.
    /// </summary>
    public Deformable1DNodeRoute() : this(agxModelSWIGPINVOKE.new_Deformable1DNodeRoute(), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sends the node's handle (zero for a null node) and the length. The returned node reference
    /// wrapper is created as owning.
    /// </summary>
    public Deformable1DNodeRef add(Deformable1DNodeRef node, double length) {
      Deformable1DNodeRef ret = new Deformable1DNodeRef(agxModelSWIGPINVOKE.Deformable1DNodeRoute_add(swigCPtr, Deformable1DNodeRef.getCPtr(node), length), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SWIGTYPE_p_agx__VectorT_agxModel__Deformable1DNodeRoute__RouteData_t getRouteDataContainer() {
      // false: the container wrapper does not take ownership, so disposing it never frees the
      // native vector.
      SWIGTYPE_p_agx__VectorT_agxModel__Deformable1DNodeRoute__RouteData_t ret = new SWIGTYPE_p_agx__VectorT_agxModel__Deformable1DNodeRoute__RouteData_t(agxModelSWIGPINVOKE.Deformable1DNodeRoute_getRouteDataContainer(swigCPtr), false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Record pairing a node reference with a length. Unlike the route classes, it derives from
  /// agx.CSBase and declares its own ownership flag.
  /// </summary>
  public class RouteData : agx.CSBase, IDisposable {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public RouteData(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static System.Runtime.InteropServices.HandleRef getCPtr(RouteData obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
      this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public override int GetHashCode() {
      // Hashes the native address, matching Equals, so wrappers around the same native RouteData
      // hash alike.
      return swigCPtr.Handle.GetHashCode();
    }

    public override bool Equals(object rhs) {
      RouteData rhst = rhs as RouteData;
      // Two RouteData wrappers are equal exactly when they point at the same native object. Any
      // other right-hand side falls back to base.Equals.
      return rhst != null ? this.swigCPtr.Handle == rhst.swigCPtr.Handle : base.Equals(rhs);
    }

    public static bool operator ==(RouteData o1, RouteData o2) {
      // Null on the left equals only null on the right. Otherwise Equals decides, so a non-null
      // left and null right go through base.Equals.
      if (((object)o1) == null)
          return ((object)o2) == null;
      return o1.Equals(o2);
    }

    public static bool operator !=(RouteData o1, RouteData o2) {
      return !(o1 == o2);
    }

    ~RouteData() {
      // The finalizer passes false. Dispose() passes true and suppresses finalization, so the
      // release path runs once.
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(isReferencedClass()) {
          if (swigCMemOwn && (this.swigCPtr.Handle != System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              this.unreference();
            }
            catch (System.AccessViolationException) {
            }
          }
        } else {
          if (swigCMemOwn && (this.swigCPtr.Handle != System.IntPtr.Zero)) {
            swigCMemOwn = false;
            // A non-referenced RouteData that owns its memory is freed by the native delete call.
            agxModelSWIGPINVOKE.delete_Deformable1DNodeRoute_RouteData(this.swigCPtr);
          }
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }

    /// <summary>
    /// Creates a native RouteData from the node handle and length and owns it.
    /// </summary>
    public RouteData(Deformable1DNodeRef node, double length) : this(agxModelSWIGPINVOKE.new_Deformable1DNodeRoute_RouteData(Deformable1DNodeRef.getCPtr(node), length), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public Deformable1DNodeRef node {
      set {
        agxModelSWIGPINVOKE.Deformable1DNodeRoute_RouteData_node_set(swigCPtr, Deformable1DNodeRef.getCPtr(value));
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      }
      get {
        System.IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRoute_RouteData_node_get(swigCPtr);
        // A zero pointer yields null. Otherwise the wrapper is non-owning, so disposing it does
        // not release the node reference held by this record.
        Deformable1DNodeRef ret = (cPtr == System.IntPtr.Zero) ? null : new Deformable1DNodeRef(cPtr, false);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    public double length {
      set {
        agxModelSWIGPINVOKE.Deformable1DNodeRoute_RouteData_length_set(swigCPtr, value);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = agxModelSWIGPINVOKE.Deformable1DNodeRoute_RouteData_length_get(swigCPtr);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
  }
  }
}
