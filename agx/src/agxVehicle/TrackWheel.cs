/*
 * Wraps a native track wheel object for use from C#, forwarding its calls through
 * agxVehicleSWIGPINVOKE with the stored handle and rethrowing any exception the native side left
 * pending right after each call. Wrappers come either from the public constructors, which own the
 * new native object, or from a pointer handed back by native code, where ownership follows the
 * cMemoryOwn flag. Native objects returned to the caller come back as new wrappers, as pooled
 * wrappers rebound to the pointer, or as null when the pointer is zero. Disposal gives up
 * ownership under a lock and clears the handle before the base Wheel disposal runs.
 */
namespace agxVehicle {
    public class TrackWheel : agxVehicle.Wheel {
      /// <summary>
      /// Handle to the native object as this class sees it; the base class keeps its own upcast
      /// pointer, so both have to be changed together.
      /// </summary>
      private System.Runtime.InteropServices.HandleRef swigCPtr;
      /// <summary>
      /// The base receives the pointer converted to the Wheel type while this class keeps the
      /// original one; cMemoryOwn true makes Dispose responsible for releasing the native object.
      /// </summary>
      public TrackWheel(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxVehicleSWIGPINVOKE.TrackWheel_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      /// <summary>
      /// A null wrapper yields a zero handle, so native functions receive a null pointer rather
      /// than a NullReferenceException being raised here.
      /// </summary>
      public static System.Runtime.InteropServices.HandleRef getCPtr(TrackWheel obj) {
        return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Rebinds the wrapper to another native object, updating this class's handle and the base's
      /// upcast handle so the two never point at different objects.
      /// </summary>
      protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        base.ReconfigureSwigPointer(agxVehicleSWIGPINVOKE.TrackWheel_SWIGUpcast(cPtr));
      }

      /// <summary>
      /// Runs under a lock on the instance so concurrent Dispose calls cannot release the same
      /// native object twice.
      /// </summary>
      protected override void Dispose(bool disposing) {
        lock(this) {
          // Reference-counted native objects are released by dropping this wrapper's reference
          // instead of being deleted.
          if (isReferencedClass()) {
            if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
              // Ownership is cleared before unreferencing, so a later Dispose finds swigCMemOwn
              // false and makes no further native call.
              swigCMemOwn = false;
              try {
                unreference();
              }
              catch (global::System.AccessViolationException) {
              }
            }
          } else {
            // For a native type that is not reference-counted, an owning wrapper raises
            // MethodAccessException here after ownership is cleared, so the handle reset and base
            // disposal below do not run on that path.
            if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
              swigCMemOwn = false;
              throw new global::System.MethodAccessException("C++ destructor does not have public access");
            }
          }
          // Zeroing the handle makes later getCPtr calls hand native code a null pointer.
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          base.Dispose(disposing);
        }
      }

      /// <summary>
      /// The value is passed to native code as an int and cast back on read, so the numbering has
      /// to match the native one.
      /// </summary>
      public enum Model {
        SPROCKET = 0,
        IDLER = 1,
        ROLLER = 2
      }

      /// <summary>
      /// Each value is a single bit; setEnableProperty and getEnableProperty pass one of them to
      /// native code as an int.
      /// </summary>
      public enum Property {
        MERGE_NODES = 0x1,
        SPLIT_SEGMENTS = 0x4,
        MOVE_NODES_TO_ROTATION_PLANE = 0x8,
        MOVE_NODES_TO_WHEEL = 0x10
      }

      /// <summary>
      /// The three constructors differ only in how the wheel's placement relative to rb is given: a
      /// FrameRef here, nothing in the next, a matrix in the last; each wrapper owns the new native
      /// object.
      /// </summary>
      public TrackWheel(TrackWheel.Model model, double radius, agx.RigidBody rb, agx.FrameRef rbRelFrame) : this(agxVehicleSWIGPINVOKE.new_TrackWheel__SWIG_0((int)model, radius, agx.RigidBody.getCPtr(rb), agx.FrameRef.getCPtr(rbRelFrame)), true) {
        if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      public TrackWheel(TrackWheel.Model model, double radius, agx.RigidBody rb) : this(agxVehicleSWIGPINVOKE.new_TrackWheel__SWIG_1((int)model, radius, agx.RigidBody.getCPtr(rb)), true) {
        if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      public TrackWheel(TrackWheel.Model model, double radius, agx.RigidBody rb, agx.AffineMatrix4x4 rbRelTransform) : this(agxVehicleSWIGPINVOKE.new_TrackWheel__SWIG_2((int)model, radius, agx.RigidBody.getCPtr(rb), rbRelTransform), true) {
        if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Returns a new vector owned by the wrapper; the second overload fills a caller-supplied
      /// container instead and reports the native result as a bool.
      /// </summary>
      public agx.Vec3Vector getControlPoints(double circleSegmentLength) {
        agx.Vec3Vector ret = new agx.Vec3Vector(agxVehicleSWIGPINVOKE.TrackWheel_getControlPoints__SWIG_0(swigCPtr, circleSegmentLength), true);
        if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public bool getControlPoints(double circleSegmentLength, agx.Vec3Vector container) {
        bool ret = agxVehicleSWIGPINVOKE.TrackWheel_getControlPoints__SWIG_1(swigCPtr, circleSegmentLength, agx.Vec3Vector.getCPtr(container));
        if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The overload without epsilon leaves the tolerance to the native side.
      /// </summary>
      public bool hasControlPoint(agx.Vec3 point, double epsilon) {
        bool ret = agxVehicleSWIGPINVOKE.TrackWheel_hasControlPoint__SWIG_0(swigCPtr, point, epsilon);
        if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public bool hasControlPoint(agx.Vec3 point) {
        bool ret = agxVehicleSWIGPINVOKE.TrackWheel_hasControlPoint__SWIG_1(swigCPtr, point);
        if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public TrackWheel.Model getModel() {
        TrackWheel.Model ret = (TrackWheel.Model)agxVehicleSWIGPINVOKE.TrackWheel_getModel(swigCPtr);
        if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void setEnableProperty(TrackWheel.Property property, bool enable) {
        agxVehicleSWIGPINVOKE.TrackWheel_setEnableProperty(swigCPtr, (int)property, enable);
        if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      public bool getEnableProperty(TrackWheel.Property property) {
        bool ret = agxVehicleSWIGPINVOKE.TrackWheel_getEnableProperty(swigCPtr, (int)property);
        if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The wrapper does not own the merged body, so disposing it leaves the native object alive;
      /// a zero pointer gives null.
      /// </summary>
      public agx.MergedBody getMergedBody() {
        global::System.IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackWheel_getMergedBody(swigCPtr);
        agx.MergedBody ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.MergedBody(cPtr, false);
        if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Passes the simulation along with the wheel; as with getMergedBody, the result is not owned
      /// and a zero pointer gives null.
      /// </summary>
      public agx.MergedBody getOrCreateMergedBody(agxSDK.Simulation simulation) {
        global::System.IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackWheel_getOrCreateMergedBody(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
        agx.MergedBody ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.MergedBody(cPtr, false);
        if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public agx.UIntVector findMergedNodesIndices() {
        agx.UIntVector ret = new agx.UIntVector(agxVehicleSWIGPINVOKE.TrackWheel_findMergedNodesIndices(swigCPtr), true);
        if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The pending exception is checked before a pooled Track is taken, so a failing call uses no
      /// pool item; the pooled wrapper is bound without ownership.
      /// </summary>
      public Track getTrack() {
        global::System.IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackWheel_getTrack(swigCPtr);
        if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
        Track ret = null;
        if (cPtr != global::System.IntPtr.Zero) {
          {
            ret = Track.GetObjectPool().GetItem();
            ret.ReconfigurePooledObject(cPtr, false);
          }
        }
        return ret;
      }

      /// <summary>
      /// The track arrives as an opaque pointer wrapper whose raw handle is forwarded; onRemove
      /// works the same way.
      /// </summary>
      public virtual void onAdd(SWIGTYPE_p_Track track) {
        agxVehicleSWIGPINVOKE.TrackWheel_onAdd(swigCPtr, SWIGTYPE_p_Track.getCPtr(track));
        if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      public virtual void onRemove(SWIGTYPE_p_Track track) {
        agxVehicleSWIGPINVOKE.TrackWheel_onRemove(swigCPtr, SWIGTYPE_p_Track.getCPtr(track));
        if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Casts on the native side; a zero result gives null, and the returned wrapper does not own
      /// the object.
      /// </summary>
      public static TrackWheel fromSerializable(agx.Serializable obj) {
        global::System.IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackWheel_fromSerializable(agx.Serializable.getCPtr(obj));
        TrackWheel ret = (cPtr == global::System.IntPtr.Zero) ? null : new TrackWheel(cPtr, false);
        if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public agx.Serializable asSerializable() {
        global::System.IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackWheel_asSerializable(swigCPtr);
        agx.Serializable ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
        if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Unlike getTrack, the pooled Uuid wrapper is bound with ownership, so disposing it releases
      /// the native Uuid it was given.
      /// </summary>
      public agx.Uuid getUuid() {
        global::System.IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackWheel_getUuid(swigCPtr);
        if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
        agx.Uuid ret = null;
        if (cPtr != global::System.IntPtr.Zero) {
          {
            ret = agx.Uuid.GetObjectPool().GetItem();
            ret.ReconfigurePooledObject(cPtr, true);
          }
        }
        return ret;
      }

      public uint getIndex() {
        uint ret = agxVehicleSWIGPINVOKE.TrackWheel_getIndex(swigCPtr);
        if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public string getClassName() {
        string ret = agxVehicleSWIGPINVOKE.TrackWheel_getClassName(swigCPtr);
        if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void setEnableSerialization(bool flag) {
        agxVehicleSWIGPINVOKE.TrackWheel_setEnableSerialization(swigCPtr, flag);
        if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      public void setUuid(agx.Uuid uuid) {
        agxVehicleSWIGPINVOKE.TrackWheel_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
        if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      public bool getEnableSerialization() {
        bool ret = agxVehicleSWIGPINVOKE.TrackWheel_getEnableSerialization(swigCPtr);
        if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    }
}
