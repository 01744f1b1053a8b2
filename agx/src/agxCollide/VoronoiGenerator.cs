/*
 * Wraps a native Voronoi generator derived from agx.Referenced that produces VoronoiDiagramData
 * collections and single VoronoiCell objects. The generator keeps its own handle for its native
 * calls and gives the base class an upcast pointer from VoronoiGenerator_SWIGUpcast, so the two
 * must be updated together. Every generate method wraps its result as owning, and most native
 * calls are followed by a pending exception check. The nested VoronoiCell class wraps one native
 * cell with the same ownership and disposal scheme as VoronoiDiagramData and exposes its center
 * and vertex list as properties.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class VoronoiGenerator : agx.Referenced {
  /// <summary>
  /// Handle used for this class's own native calls; the base class holds the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Passes cMemoryOwn to the base class; the swigCMemOwn flag read in Dispose is inherited and is
  /// not declared here.
  /// </summary>
  public VoronoiGenerator(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.VoronoiGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(VoronoiGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates both handles, this one with cPtr and the base one with its upcast, so they keep
  /// referring to the same object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.VoronoiGenerator_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// An owned, referenced object is released through unreference. An owned object that is not
  /// referenced has its flag cleared and MethodAccessException thrown before the handle is zeroed
  /// and before base.Dispose runs. In the other cases the handle is zeroed and disposal continues
  /// in the base class.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
  unreference();
  } catch (AccessViolationException) {}
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native generator and takes ownership of it.
  /// </summary>
  public VoronoiGenerator() : this(agxCollideSWIGPINVOKE.new_VoronoiGenerator(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes bound and the given points by native pointer; the returned diagram is owning, so the
  /// caller is responsible for disposing it.
  /// </summary>
  public VoronoiDiagramData generateVoronoiDiagramInBound(agx.Bound3 bound, agx.Vec3Vector voronoiPoints) {
    VoronoiDiagramData ret = new VoronoiDiagramData(agxCollideSWIGPINVOKE.VoronoiGenerator_generateVoronoiDiagramInBound__SWIG_0(swigCPtr, agx.Bound3.getCPtr(bound), agx.Vec3Vector.getCPtr(voronoiPoints)), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the point-list overload, but passes numPoints instead of explicit points.
  /// </summary>
  public VoronoiDiagramData generateVoronoiDiagramInBound(agx.Bound3 bound, ulong numPoints) {
    VoronoiDiagramData ret = new VoronoiDiagramData(agxCollideSWIGPINVOKE.VoronoiGenerator_generateVoronoiDiagramInBound__SWIG_1(swigCPtr, agx.Bound3.getCPtr(bound), numPoints), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shape variants mirror the bound variants and pass the shape's native pointer, a zero
  /// pointer when shape is null.
  /// </summary>
  public VoronoiDiagramData generateVoronoiDiagramInShape(Shape shape, agx.Vec3Vector voronoiPoints) {
    VoronoiDiagramData ret = new VoronoiDiagramData(agxCollideSWIGPINVOKE.VoronoiGenerator_generateVoronoiDiagramInShape__SWIG_0(swigCPtr, Shape.getCPtr(shape), agx.Vec3Vector.getCPtr(voronoiPoints)), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VoronoiDiagramData generateVoronoiDiagramInShape(Shape shape, ulong numPoints) {
    VoronoiDiagramData ret = new VoronoiDiagramData(agxCollideSWIGPINVOKE.VoronoiGenerator_generateVoronoiDiagramInShape__SWIG_1(swigCPtr, Shape.getCPtr(shape), numPoints), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each generateVoronoiPolyhedra overload calls its own native entry point with only the
  /// arguments it is given; no defaults are filled in here, and the returned cell is owning.
  /// </summary>
  public VoronoiGenerator.VoronoiCell generateVoronoiPolyhedra(uint seed, double pointDistance, double boundSize) {
    VoronoiGenerator.VoronoiCell ret = new VoronoiGenerator.VoronoiCell(agxCollideSWIGPINVOKE.VoronoiGenerator_generateVoronoiPolyhedra__SWIG_0(swigCPtr, seed, pointDistance, boundSize), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VoronoiGenerator.VoronoiCell generateVoronoiPolyhedra(uint seed, double pointDistance) {
    VoronoiGenerator.VoronoiCell ret = new VoronoiGenerator.VoronoiCell(agxCollideSWIGPINVOKE.VoronoiGenerator_generateVoronoiPolyhedra__SWIG_1(swigCPtr, seed, pointDistance), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VoronoiGenerator.VoronoiCell generateVoronoiPolyhedra(uint seed) {
    VoronoiGenerator.VoronoiCell ret = new VoronoiGenerator.VoronoiCell(agxCollideSWIGPINVOKE.VoronoiGenerator_generateVoronoiPolyhedra__SWIG_2(swigCPtr, seed), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VoronoiGenerator.VoronoiCell generateVoronoiPolyhedra() {
    VoronoiGenerator.VoronoiCell ret = new VoronoiGenerator.VoronoiCell(agxCollideSWIGPINVOKE.VoronoiGenerator_generateVoronoiPolyhedra__SWIG_3(swigCPtr), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the value to the native generator; getResolution reads it through a separate native
  /// call.
  /// </summary>
  public void setResolution(double resolution) {
    agxCollideSWIGPINVOKE.VoronoiGenerator_setResolution(swigCPtr, resolution);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getResolution() {
    double ret = agxCollideSWIGPINVOKE.VoronoiGenerator_getResolution(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Holds its own handle and ownership flag rather than deriving from agx.Referenced. When owned,
  /// disposal either unreferences the native cell or deletes it, and the handle is then zeroed.
  /// </summary>
  public class VoronoiCell : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Stores the pointer and ownership as given: getitem passes false, while getitemcopy and the
    /// generate methods pass true.
    /// </summary>
    public VoronoiCell(IntPtr cPtr, bool cMemoryOwn) : base(false)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(VoronoiGenerator.VoronoiCell obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Finalizer path runs the same release logic with disposing false; Dispose() suppresses it.
    /// </summary>
    ~VoronoiCell() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
  unreference();
  } catch (AccessViolationException) {}
          }
        } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            agxCollideSWIGPINVOKE.delete_VoronoiGenerator_VoronoiCell(swigCPtr);
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// The setter checks for a pending native exception after writing, while the getter returns the
    /// native value without that check.
    /// </summary>
    public agx.Vec3 center {
      set {
        agxCollideSWIGPINVOKE.VoronoiGenerator_VoronoiCell_center_set(swigCPtr, value);
        if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        agx.Vec3 ret = agxCollideSWIGPINVOKE.VoronoiGenerator_VoronoiCell_center_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// The getter returns a non-owning wrapper, or null when the native pointer is zero, so
    /// disposing it does not release the vertex list. The setter passes value's pointer, which is a
    /// zero pointer for null.
    /// </summary>
    public agx.Vec3Vector voronoiCellVertices {
      set {
        agxCollideSWIGPINVOKE.VoronoiGenerator_VoronoiCell_voronoiCellVertices_set(swigCPtr, agx.Vec3Vector.getCPtr(value));
        if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = agxCollideSWIGPINVOKE.VoronoiGenerator_VoronoiCell_voronoiCellVertices_get(swigCPtr);
        agx.Vec3Vector ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec3Vector(cPtr, false);
        if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Creates a new native cell and takes ownership of it.
    /// </summary>
    public VoronoiCell() : this(agxCollideSWIGPINVOKE.new_VoronoiGenerator_VoronoiCell(), true) {
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Equal when both wrap the same native pointer; any other argument falls back to base.Equals.
    /// </summary>
    public override bool Equals(object rhs) {
      VoronoiGenerator.VoronoiCell tmp = rhs as agxCollide.VoronoiGenerator.VoronoiCell;
      if (tmp == null)
        return base.Equals(rhs);
      return swigCPtr.Handle.Equals(tmp.swigCPtr.Handle);
    }

    /// <summary>
    /// Hashes the same pointer that Equals compares, keeping the two consistent.
    /// </summary>
    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    /// <summary>
    /// Null-safe: a null left side equals only a null right side.
    /// </summary>
    public static bool operator==(VoronoiGenerator.VoronoiCell o1, VoronoiGenerator.VoronoiCell o2) {
      if( ((object)o1)==null ) return (object)o2==null;
      return o1.Equals(o2);
    }
    public static bool operator!=(VoronoiGenerator.VoronoiCell o1, VoronoiGenerator.VoronoiCell o2) {
      return !(o1 == o2);
    }
  }
}

}
