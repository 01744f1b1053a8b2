/*
 * Wraps a native spline so managed code can build it from control points, evaluate positions and
 * tangents along it, and read its stored points. Spline holds a handle to the native object and
 * reaches agx.Referenced through an upcast pointer. Its nested Point and Tangent classes wrap
 * native values the same way, each owning or borrowing its native memory. Every call goes to
 * agxUtilSWIGPINVOKE and then checks SWIGPendingException, so a native error surfaces as a managed
 * exception once the call returns. Disposal depends on ownership: it unreferences referenced
 * objects, deletes owned nested values, and afterwards the handle is zero.
 */
namespace agxUtil {

using System;
using System.Runtime.InteropServices;

public class Spline : agx.Referenced {
  /// <summary>
  /// Handle to the native Spline as this class sees it; the base class keeps its own upcast copy,
  /// and the two must point at the same object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the original one, so calls on
  /// either level reach the same native spline; cMemoryOwn decides whether Dispose releases it.
  /// </summary>
  public Spline(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxUtilSWIGPINVOKE.Spline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer rather than a
  /// NullReferenceException being raised here.
  /// </summary>
  public static HandleRef getCPtr(Spline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates this handle and the base's upcast handle together, so they keep pointing at the same
  /// native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxUtilSWIGPINVOKE.Spline_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// For a referenced class an owning wrapper drops its reference through unreference instead of
  /// deleting, and ownership is cleared first so a second Dispose does nothing. Otherwise an owning
  /// Spline cannot be freed from here and MethodAccessException is thrown. The lock keeps a
  /// finalizer and an explicit Dispose from releasing the object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException ) {}
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Managed wrapper for a native tangent value; instances created here own their native memory,
  /// and getTangent also returns owning ones.
  /// </summary>
  public class Tangent : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public Tangent(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Tangent obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }


    /// <summary>
    /// The hash comes from the native address, matching Equals, so two wrappers around one native
    /// tangent hash alike.
    /// </summary>
    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    /// <summary>
    /// Two Tangent wrappers are equal when they hold the same native pointer; a non-Tangent
    /// argument falls back to reference equality in the base.
    /// </summary>
    public override bool Equals(object rhs) {
      Tangent tmp = rhs as Tangent;
      if (tmp == (Tangent)null)
        return base.Equals(rhs);
      else
        return (swigCPtr.Handle == tmp.swigCPtr.Handle);
    }

    /// <summary>
    /// Checks for null before calling Equals, so null == null is true and comparing null with an
    /// instance gives false instead of throwing.
    /// </summary>
    public static bool operator ==(Tangent o1, Tangent o2) {
      if (ReferenceEquals(o1, null))
        return ReferenceEquals(o2, null);
      return o1.Equals(o2);
    }
    public static bool operator !=(Tangent o1, Tangent o2) {
      return !(o1 == o2);
    }
    ~Tangent() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Owned tangents that are not referenced classes are deleted natively; afterwards the handle
    /// is zeroed, so later native calls get a null pointer.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException ) {}
          }
        } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxUtilSWIGPINVOKE.delete_Spline_Tangent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Allocates a native tangent that this wrapper owns; the pending-exception check runs after
    /// this(...) has already built the wrapper.
    /// </summary>
    public Tangent() : this(agxUtilSWIGPINVOKE.new_Spline_Tangent__SWIG_0(), true) {
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public Tangent(agx.Vec3 v) : this(agxUtilSWIGPINVOKE.new_Spline_Tangent__SWIG_1(v), true) {
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Managed wrapper for one spline control point, holding a position with a parameter value,
  /// stretch and curvature.
  /// </summary>
  public class Point : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public Point(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Point obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }


    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    public override bool Equals(object rhs) {
      Point tmp = rhs as Point;
      if (tmp == (Point)null)
        return base.Equals(rhs);
      else
        return (swigCPtr.Handle == tmp.swigCPtr.Handle);
    }

    public static bool operator ==(Point o1, Point o2) {
      if (ReferenceEquals(o1, null))
        return ReferenceEquals(o2, null);
      return o1.Equals(o2);
    }
    public static bool operator !=(Point o1, Point o2) {
      return !(o1 == o2);
    }
    ~Point() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException ) {}
          }
        } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxUtilSWIGPINVOKE.delete_Spline_Point(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Each access reads the value again from the native side; nothing is cached in managed code.
    /// </summary>
    public static double DEFAULT_TENSION { get {
      double ret = agxUtilSWIGPINVOKE.Spline_Point_DEFAULT_TENSION_get();
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    }

    public static double DEFAULT_STRETCH { get {
      double ret = agxUtilSWIGPINVOKE.Spline_Point_DEFAULT_STRETCH_get();
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    }

    public static double DEFAULT_CURVATURE { get {
      double ret = agxUtilSWIGPINVOKE.Spline_Point_DEFAULT_CURVATURE_get();
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    }

    /// <summary>
    /// The shorter overloads below leave out trailing arguments and call separate native
    /// constructors, which supply the values that are left out.
    /// </summary>
    public Point(agx.Vec3 p, double t, double stretch, double curvature) : this(agxUtilSWIGPINVOKE.new_Spline_Point__SWIG_0(p, t, stretch, curvature), true) {
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public Point(agx.Vec3 p, double t, double stretch) : this(agxUtilSWIGPINVOKE.new_Spline_Point__SWIG_1(p, t, stretch), true) {
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public Point(agx.Vec3 p, double t) : this(agxUtilSWIGPINVOKE.new_Spline_Point__SWIG_2(p, t), true) {
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public Point(agx.Vec3 p) : this(agxUtilSWIGPINVOKE.new_Spline_Point__SWIG_3(p), true) {
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public Point() : this(agxUtilSWIGPINVOKE.new_Spline_Point__SWIG_4(), true) {
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads from this point's native data; on a borrowed point from SplinePointVector's indexer
    /// this is the element stored in the vector.
    /// </summary>
    public double getTension() {
      double ret = agxUtilSWIGPINVOKE.Spline_Point_getTension(swigCPtr);
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes to the native point itself, so a borrowed point changes the element in its
    /// collection.
    /// </summary>
    public void setTension(double tension) {
      agxUtilSWIGPINVOKE.Spline_Point_setTension(swigCPtr, tension);
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getStretch() {
      double ret = agxUtilSWIGPINVOKE.Spline_Point_getStretch(swigCPtr);
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getCurvature() {
      double ret = agxUtilSWIGPINVOKE.Spline_Point_getCurvature(swigCPtr);
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

  /// <summary>
  /// Appends a control point to the native spline; the shorter overloads leave the remaining
  /// parameters to the native side.
  /// </summary>
  public void add(agx.Vec3 point, double tension, double stretch, double curvature) {
    agxUtilSWIGPINVOKE.Spline_add__SWIG_0(swigCPtr, point, tension, stretch, curvature);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add(agx.Vec3 point, double tension, double stretch) {
    agxUtilSWIGPINVOKE.Spline_add__SWIG_1(swigCPtr, point, tension, stretch);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add(agx.Vec3 point, double tension) {
    agxUtilSWIGPINVOKE.Spline_add__SWIG_2(swigCPtr, point, tension);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add(agx.Vec3 point) {
    agxUtilSWIGPINVOKE.Spline_add__SWIG_3(swigCPtr, point);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning Point, so disposing it frees only the evaluated result and leaves the
  /// spline unchanged.
  /// </summary>
  public virtual Point evaluate(uint index, double t) {
    Point ret = new Point(agxUtilSWIGPINVOKE.Spline_evaluate(swigCPtr, index, t), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumPoints() {
    uint ret = agxUtilSWIGPINVOKE.Spline_getNumPoints(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned vector does not own its native storage, so disposing it leaves the spline's
  /// points in place.
  /// </summary>
  public SplinePointVector getPoints() {
    SplinePointVector ret = new SplinePointVector(agxUtilSWIGPINVOKE.Spline_getPoints(swigCPtr), false);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like evaluate, the returned Tangent owns its native value and can be disposed on its own.
  /// </summary>
  public virtual Tangent getTangent(uint arg0, double arg1) {
    Tangent ret = new Tangent(agxUtilSWIGPINVOKE.Spline_getTangent(swigCPtr, arg0, arg1), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getTension(uint index, double time) {
    double ret = agxUtilSWIGPINVOKE.Spline_getTension(swigCPtr, index, time);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Recomputes the native tangents; nothing in this wrapper calls it after add or clear.
  /// </summary>
  public virtual void updateTangents() {
    agxUtilSWIGPINVOKE.Spline_updateTangents(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Empties the native spline; a vector got earlier from getPoints still wraps that same native
  /// storage.
  /// </summary>
  public virtual void clear() {
    agxUtilSWIGPINVOKE.Spline_clear(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
