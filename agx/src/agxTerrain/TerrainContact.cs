/*
 * Wraps a native terrain contact record for use from C#: each instance holds a handle to the
 * native object and forwards every getter and setter through agxTerrainSWIGPINVOKE. Right after
 * each call it rethrows any exception the native side left pending. Getters expose the contact's
 * geometry, its depth table keyed by terrain index, bound, area, mean grid depth, contact time,
 * surface stress and forces, and setters replace stress, force, area and per-point forces. The
 * nested SurfaceForce wraps one local point and vertical force with its own handle and disposal,
 * and per-point forces pass between the two as an opaque native vector wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace agxTerrain
{
  public class TerrainContact : agx.Referenced {
    /// <summary>
    /// Handle to the native object as this derived type; HandleRef keeps this wrapper reachable
    /// while a native call that uses it is running, while the base class is given the separately
    /// upcast pointer.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// Wraps an existing native pointer: the base receives the pointer converted by
    /// TerrainContact_SWIGUpcast, this class keeps the raw one, and cMemoryOwn tells Dispose
    /// whether this wrapper must release the native object.
    /// </summary>
    public TerrainContact(IntPtr cPtr, bool cMemoryOwn) : base(agxTerrainSWIGPINVOKE.TerrainContact_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(TerrainContact obj) {
      // A null wrapper maps to a zero handle, so passing null on to a native call sends a null
      // pointer instead of throwing here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Hides the base method so both views move together: the derived handle takes cPtr as is and
    /// the base takes its upcast form; updating only one would leave them pointing at different
    /// objects.
    /// </summary>
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxTerrainSWIGPINVOKE.TerrainContact_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      // The lock on this wrapper keeps an explicit Dispose and a finalizer-driven one from
      // releasing the same native object at once.
      lock(this) {
        if(this.isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            // Ownership is cleared before the release, so a second Dispose finds swigCMemOwn false
            // and skips it.
            swigCMemOwn = false;
            try {
              // An AccessViolationException raised while dropping the reference is swallowed, so
              // disposal still goes on to zero the handle.
              unreference();
            } catch (AccessViolationException) {
            }
          }
        } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            // For a type that is not reference counted, an owning wrapper throws here rather than
            // deleting, after ownership was already cleared, so the handle reset and base.Dispose
            // below are not reached on this path.
            throw new MethodAccessException("C++ destructor does not have public access");
          }
        }
        // With the handle zeroed, later calls through this wrapper pass a null pointer;
        // base.Dispose then runs with the same disposing flag.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    public agxCollide.Geometry getGeometry() {
      IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainContact_getGeometry(swigCPtr);
      // Every native call is followed by this check: an exception recorded by the native layer
      // during the call is retrieved and thrown here, so a failed call never returns its result.
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      agxCollide.Geometry ret = null;
      // A zero pointer means no geometry and yields null; otherwise a wrapper taken from the
      // Geometry object pool is pointed at cPtr with ownership false.
      if (cPtr != IntPtr.Zero) {
        ret = agxCollide.Geometry.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    public SWIGTYPE_p_agx__HashTableT_agx__Vec2TT_long_t_double_t getDepthTable() {
      // The depth table, keyed by terrain index, is wrapped with ownership false, so this wrapper
      // is marked as not responsible for freeing it.
      SWIGTYPE_p_agx__HashTableT_agx__Vec2TT_long_t_double_t ret = new SWIGTYPE_p_agx__HashTableT_agx__Vec2TT_long_t_double_t(agxTerrainSWIGPINVOKE.TerrainContact_getDepthTable(swigCPtr), false);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public agx.Bound3 getContactBound() {
      // Unlike the depth table, the bound is wrapped with ownership true, so the returned Bound3
      // is marked as owning the native memory it refers to.
      agx.Bound3 ret = new agx.Bound3(agxTerrainSWIGPINVOKE.TerrainContact_getContactBound(swigCPtr), true);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getArea() {
      double ret = agxTerrainSWIGPINVOKE.TerrainContact_getArea(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getMeanGridDepth() {
      double ret = agxTerrainSWIGPINVOKE.TerrainContact_getMeanGridDepth(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getCurrentContactTime() {
      double ret = agxTerrainSWIGPINVOKE.TerrainContact_getCurrentContactTime(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getSurfaceStress() {
      double ret = agxTerrainSWIGPINVOKE.TerrainContact_getSurfaceStress(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// terrainIndex selects one grid cell; the agx.Vec2i is passed straight to the native call for
    /// that cell's stress.
    /// </summary>
    public double getSurfaceStressInIndex(agx.Vec2i terrainIndex) {
      double ret = agxTerrainSWIGPINVOKE.TerrainContact_getSurfaceStressInIndex(swigCPtr, terrainIndex);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getSurfaceForce() {
      double ret = agxTerrainSWIGPINVOKE.TerrainContact_getSurfaceForce(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getMaxSurfaceForce() {
      double ret = agxTerrainSWIGPINVOKE.TerrainContact_getMaxSurfaceForce(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SWIGTYPE_p_agx__VectorT_agxTerrain__TerrainContact__SurfaceForce_t getSurfacePointForces() {
      // The per-point forces come back as an opaque vector wrapper with ownership false;
      // setSurfacePointForces is the matching way to replace them.
      SWIGTYPE_p_agx__VectorT_agxTerrain__TerrainContact__SurfaceForce_t ret = new SWIGTYPE_p_agx__VectorT_agxTerrain__TerrainContact__SurfaceForce_t(agxTerrainSWIGPINVOKE.TerrainContact_getSurfacePointForces(swigCPtr), false);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// One local point with its vertical force, wrapped around its own native object; equality and
    /// hashing both use the native address, so two wrappers of the same native object compare equal
    /// and hash alike.
    /// </summary>
    public class SurfaceForce : agx.CSBase, IDisposable {
      protected bool swigCMemOwn;
      private HandleRef swigCPtr;

      /// <summary>
      /// Ownership is tracked here rather than in the base; cMemoryOwn true makes Dispose delete
      /// the native object.
      /// </summary>
      public SurfaceForce(IntPtr cPtr, bool cMemoryOwn) : base(false) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      public static HandleRef getCPtr(SurfaceForce obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      protected void ReconfigureSwigPointer(IntPtr cPtr) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      public override int GetHashCode() {
        return swigCPtr.Handle.GetHashCode();
      }

      public override bool Equals(object rhs) {
        SurfaceForce lhs = rhs as SurfaceForce;
        if (lhs != null)
          return (swigCPtr.Handle == lhs.swigCPtr.Handle);
        // Objects that are not a SurfaceForce fall back to base.Equals.
        return base.Equals(rhs);
      }

      public static bool operator ==(SurfaceForce o1, SurfaceForce o2) {
        // A null left operand equals only another null; otherwise Equals decides by comparing
        // native handles.
        return ((object)o1 != null) ? o1.Equals(o2) : ((object)o2 == null);
      }

      public static bool operator !=(SurfaceForce o1, SurfaceForce o2) {
        return !(o1 == o2);
      }

      /// <summary>
      /// Runs only when Dispose was never called, because Dispose suppresses finalization.
      /// </summary>
      ~SurfaceForce() {
        Dispose(false);
      }

      public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
      }

      protected virtual void Dispose(bool disposing) {
        lock(this) {
          if(this.isReferencedClass()) {
            if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
              // Cleared before the release so repeated Dispose calls release at most once.
              swigCMemOwn = false;
              try {
                unreference();
              } catch (AccessViolationException) {
              }
            }
          } else {
            if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
              swigCMemOwn = false;
              // Not reference counted, so an owning wrapper deletes the native object directly.
              agxTerrainSWIGPINVOKE.delete_TerrainContact_SurfaceForce(swigCPtr);
            }
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }

      public agx.Vec3 localPoint {
        set {
          agxTerrainSWIGPINVOKE.TerrainContact_SurfaceForce_localPoint_set(swigCPtr, value);
          if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainContact_SurfaceForce_localPoint_get(swigCPtr);
          return ret;
        } 
      }

      public double verticalForce {
        set {
          agxTerrainSWIGPINVOKE.TerrainContact_SurfaceForce_verticalForce_set(swigCPtr, value);
          if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          double ret = agxTerrainSWIGPINVOKE.TerrainContact_SurfaceForce_verticalForce_get(swigCPtr);
          if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      /// <summary>
      /// Creates a new native SurfaceForce and takes ownership, so Dispose or the finalizer will
      /// delete it.
      /// </summary>
      public SurfaceForce() : this(agxTerrainSWIGPINVOKE.new_TerrainContact_SurfaceForce(), true) {
        if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

    }

    /// <summary>
    /// Creates a native contact with no arguments, owned by this wrapper.
    /// </summary>
    public TerrainContact() : this(agxTerrainSWIGPINVOKE.new_TerrainContact__SWIG_0(), true) {
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each wrapper argument is reduced to its native pointer with getCPtr, so a null geometry,
    /// table or bound reaches the native constructor as a null pointer; the new contact is owned by
    /// this wrapper.
    /// </summary>
    public TerrainContact(agxCollide.Geometry geometry, SWIGTYPE_p_agx__HashTableT_agx__Vec2TT_long_t_double_t terrainIndicesToDepth, double area, double meanGridDepth, double currentContactTime, agx.Bound3 contactBound) : this(agxTerrainSWIGPINVOKE.new_TerrainContact__SWIG_1(agxCollide.Geometry.getCPtr(geometry), SWIGTYPE_p_agx__HashTableT_agx__Vec2TT_long_t_double_t.getCPtr(terrainIndicesToDepth), area, meanGridDepth, currentContactTime, agx.Bound3.getCPtr(contactBound)), true) {
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setSurfaceStress(double surfaceStress) {
      agxTerrainSWIGPINVOKE.TerrainContact_setSurfaceStress(swigCPtr, surfaceStress);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setSurfaceForce(double surfaceForce) {
      agxTerrainSWIGPINVOKE.TerrainContact_setSurfaceForce(swigCPtr, surfaceForce);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setContactArea(double area) {
      agxTerrainSWIGPINVOKE.TerrainContact_setContactArea(swigCPtr, area);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setSurfacePointForces(SWIGTYPE_p_agx__VectorT_agxTerrain__TerrainContact__SurfaceForce_t pointForces) {
      // Only the vector's native pointer is passed; a null argument becomes a null pointer.
      agxTerrainSWIGPINVOKE.TerrainContact_setSurfacePointForces(swigCPtr, SWIGTYPE_p_agx__VectorT_agxTerrain__TerrainContact__SurfaceForce_t.getCPtr(pointForces));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double calculateTotalForce() {
      double ret = agxTerrainSWIGPINVOKE.TerrainContact_calculateTotalForce(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
