namespace agxModel {
    /// <summary>
    /// A reference to an <see cref="Beam" />. Used when a reference and not a pointer should be stored, see <see cref="agx::ref_ptr"/> for more information
    /// </summary>
    public class BeamRef : agx.CSBase, agx.IPoolable {
        /// <summary>
        /// Points to the underlying C++ object
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// True if currently owning the pointer and memory of what swigCPtr is pointing to
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="cPtr">Pointer to wrap</param>
        /// <param name="cMemoryOwn">True to own the memory of what swigCPtr is pointing to</param>
        public BeamRef(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      // Ownership is stored before the handle, so the wrapper never holds a pointer with a stale
      // ownership flag. The base is passed false, so every native-lifetime decision is made by
      // this class.
      swigCMemOwn = cMemoryOwn;
      // The HandleRef keeps this wrapper reachable during P/Invoke calls, so the finalizer cannot
      // run while native code still uses the pointer.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

        /// <summary>
        /// Get the pointer to the underlying C++ object
        /// </summary>
        /// <param name="obj">Wrapped object</param>
        /// <returns>Pointer to the underlying object</returns>
        public static System.Runtime.InteropServices.HandleRef getCPtr(BeamRef obj) {
      // A null wrapper is passed to native code as a zero pointer instead of throwing. The native
      // side decides what a null argument means.
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

        /// <summary>
        /// Reconfigure this pooled object to wrap a new pointer
        /// </summary>
        /// <param name="cPtr">The new pointer to wrap</param>
        protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      // This replaces only the handle. The caller must set swigCMemOwn to match the new pointer,
      // as ReconfigurePooledObject does.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Get a hash code based on the underlying C++ pointer
    /// </summary>
    /// <returns>Hash code of the wrapped pointer</returns>
    public override int GetHashCode() {
      // The hash comes from the native address, so it stays consistent with Equals. Two wrappers
      // around the same native object hash alike. After ClearObjectForPool every cleared wrapper
      // hashes as the zero handle.
      return Beam.getCPtr(get()).Handle.GetHashCode();
    }

    /// <summary>
    /// Check if the given object wraps the same underlying C++ object
    /// </summary>
    /// <param name="rhs">The object to compare against</param>
    /// <returns>True if both wrap the same pointer</returns>
    public override bool Equals(object rhs) {
      // Identity is the native address, not the managed instance. Two separate BeamRef wrappers of
      // one pointer compare equal.
      BeamRef other = rhs as BeamRef;
      // Objects that are not a BeamRef fall back to the base comparison and are never treated as
      // equal by address.
      if (other == null)
        return base.Equals(rhs);
      return Beam.getCPtr(get()).Handle == Beam.getCPtr(other.get()).Handle;
    }

    /// <summary>
    /// Equality operator comparing the wrapped pointers
    /// </summary>
    public static bool operator ==(BeamRef o1, BeamRef o2) {
      // The cast to object avoids calling this operator again, which would recurse without end.
      // Two nulls are equal; null and non-null are not.
      if ((object)o1 == null)
        return (object)o2 == null;
      return o1.Equals(o2);
    }

    /// <summary>
    /// Inequality operator comparing the wrapped pointers
    /// </summary>
    public static bool operator !=(BeamRef o1, BeamRef o2) {
      // This is defined through == so the two operators can never disagree.
      return !(o1 == o2);
    }

    /// <summary>
    /// Destructor
    /// </summary>
    ~BeamRef() {
      // The finalizer passes false, but Dispose(bool) does not branch on that flag. The finalizer
      // thread therefore runs the same native release as an explicit Dispose.
      Dispose(false);
    }

    /// <summary>
    /// Forcefully deallocate C++ resource
    /// </summary>
    public void Dispose() {
      // Release runs first. Finalization is suppressed only after Dispose(true) returns, so a
      // throw from the release leaves the finalizer as a second chance.
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Only an owning wrapper with a non-zero handle releases anything. Borrowed wrappers, which
    /// are pooled results created with owner false, never touch native memory here.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      // The lock serialises explicit Dispose, the finalizer and ClearObjectForPool on the same
      // instance, so the ownership test and its reset happen as one step.
      lock(this) {
        // Reference-counted native objects are released by dropping one reference. Other objects
        // are deleted outright. Mixing the two paths would either leak the object or free memory
        // that other holders still reference.
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
            // The flag is cleared before the native call. A later Dispose or finalizer then sees a
            // non-owner and does nothing, even if the release below fails, so release never
            // happens twice.
            swigCMemOwn = false;
            try {
                // This drops exactly one native reference. The native object is destroyed only if
                // that was the last one.
                unreference();
            }
            catch (System.AccessViolationException) {
                // An access violation while unreferencing ends disposal quietly, so it does not
                // escape from Dispose or from the finalizer thread. Ownership is already cleared,
                // so no retry happens.
                return;
            }
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
            swigCMemOwn = false;
            // This deletes the native BeamRef itself. The flag was reset on the line above, so a
            // repeated Dispose cannot delete it twice.
            agxModelSWIGPINVOKE.delete_BeamRef(swigCPtr);
          }
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }

    /// <summary>
    /// Get the memory pool for this class type
    /// </summary>
    /// <returns>Object pool for this class type</returns>
    public static agx.ObjectPool<BeamRef> GetObjectPool() {
      // There is one shared pool per wrapper type. Every pooled method result in this class is
      // drawn from such a pool.
      return agx.ObjectPool<BeamRef>.Instance;
    }

    /// <summary>
    /// Get rid of the memory pointed to by this object while still keeping object itself alive to be used again (e.g. placed into a pool again for future use)
    /// </summary>
    /// <returns>True if memory was deallocated</returns>
    public bool ClearObjectForPool() {
      // The result stays false when the handle was already zero. ReturnToPool relies on this so an
      // already-cleared wrapper is not put back in the pool a second time.
      bool released = false;
      lock(this) {
        // Unlike Dispose, this does not check isReferencedClass. An owned pointer is always
        // deleted here, never unreferenced.
        if (swigCPtr.Handle != System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agxModelSWIGPINVOKE.delete_BeamRef(swigCPtr);
          }
          // This counts as released even when the wrapper did not own the pointer. A borrowed
          // wrapper is detached and recycled without touching native memory.
          released = true;
          // The zeroed handle makes later Dispose, finalizer and ClearObjectForPool calls no-ops.
          // It also makes this wrapper compare equal to every other cleared wrapper.
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
      }
      return released;
    }

    /// <summary>
    /// Deallocate any held memory and return this instance to the memory pool
    /// </summary>
    public void ReturnToPool() {
      // Only a wrapper that actually held a pointer goes back to the pool. Calling this twice does
      // not insert the same instance twice.
      if (ClearObjectForPool())
        GetObjectPool().ReturnToPool(this);
    }

    /// <summary>
    /// Reconfigure this pooled object to wrap a new pointer with the specified ownership
    /// </summary>
    /// <param name="ptr">The new pointer to wrap</param>
    /// <param name="owner">True to own the memory of what the new pointer is pointing to</param>
    public void ReconfigurePooledObject(global::System.IntPtr ptr, bool owner) {
      // The ownership flag decides whether Dispose or ClearObjectForPool will later free the new
      // pointer. In this class, pointers from the native create, restore and getUuid calls are
      // taken with true; lookups, casts and accessors use false.
      swigCMemOwn = owner;
      ReconfigureSwigPointer(ptr);
    }

    /// <summary>
    /// Default constructor
    /// </summary>
    public BeamRef() : this(agxModelSWIGPINVOKE.new_BeamRef__SWIG_0(), true) {
      // Native exceptions are recorded in SWIGPendingException rather than thrown across the
      // P/Invoke boundary. This check rethrows them after the wrapper has already taken ownership
      // of the returned pointer.
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="ptr">Pointer to <see cref="Beam"/> to reference</param>
    public BeamRef(Beam ptr) : this(agxModelSWIGPINVOKE.new_BeamRef__SWIG_1(Beam.getCPtr(ptr)), true) {
      // The new BeamRef owns its own native smart-pointer object. Disposing it releases that
      // wrapper, not the Beam passed in.
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Copy constructor
    /// </summary>
    /// <param name="rp">The object to make a copy of</param>
    public BeamRef(BeamRef rp) : this(agxModelSWIGPINVOKE.new_BeamRef__SWIG_2(BeamRef.getCPtr(rp)), true) {
      // This makes a second, independently owned native smart pointer. Disposing either copy
      // leaves the other usable.
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Replace reference to this smart pointer
    /// </summary>
    /// <param name="rp">The object to replace references to</param>
    /// <returns>This object</returns>
    public BeamRef Assign(BeamRef rp) {
      // The native assignment changes this instance's own pointer. The returned value is a
      // separate, non-owning view of the result.
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_Assign__SWIG_0(swigCPtr, BeamRef.getCPtr(rp));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      BeamRef ret = null;
      // A zero result yields null rather than a wrapper around a null handle.
      if (tmp != System.IntPtr.Zero) {
        ret = GetObjectPool().GetItem();
        // The result is borrowed with owner false. Disposing or pooling it must not free the
        // native object, which this instance still holds.
        ret.ReconfigurePooledObject(tmp, false);
      }
      return ret;
    }

    /// <summary>
    /// Replace reference to this smart pointer
    /// </summary>
    /// <param name="ptr">The object to replace references to</param>
    /// <returns>This object</returns>
    public BeamRef Assign(Beam ptr) {
      // This is the same as the BeamRef overload, but the source is a raw Beam. Ownership of the
      // returned view is likewise false.
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_Assign__SWIG_1(swigCPtr, Beam.getCPtr(ptr));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      BeamRef ret = null;
      if (tmp != System.IntPtr.Zero) {
        ret = GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(tmp, false);
      }
      return ret;
    }

    /// <summary>
    /// Operator '&lt;' implemented to allow simple use in STL container
    /// </summary>
    /// <param name="rp">The object to compare against</param>
    /// <returns>True if the smart pointer was "less" than the other smart pointer</returns>
    public bool LessThan(BeamRef rp) {
      // The ordering is decided natively, not by the managed hash or Equals.
      bool ret = agxModelSWIGPINVOKE.BeamRef_LessThan(swigCPtr, BeamRef.getCPtr(rp));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Get a reference to the referenced <see cref="Beam"/>
    /// </summary>
    /// <returns>Reference to object</returns>
    public Beam __ref__() {
      // Each call takes a fresh pooled Beam wrapper, so repeated calls give distinct managed
      // objects. They still compare equal when the native pointer is the same.
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef___ref__(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      Beam ret = null;
      if (tmp != System.IntPtr.Zero) {
        ret = Beam.GetObjectPool().GetItem();
        // Borrowed with owner false: the Beam stays owned by the native reference. The caller may
        // return the wrapper to the pool without affecting the Beam.
        ret.ReconfigurePooledObject(tmp, false);
      }
      return ret;
    }

    /// <summary>
    /// Operator -&gt; implemented as required for STL containers
    /// </summary>
    /// <returns>Dereferenced <see cref="Beam"/></returns>
    public Beam __deref__() {
      // The result is non-owning, like __ref__. A null smart pointer gives null here rather than a
      // wrapper.
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef___deref__(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      Beam ret = null;
      if (tmp != System.IntPtr.Zero) {
        ret = Beam.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(tmp, false);
      }
      return ret;
    }

    /// <summary>
    /// Get pointer to referenced <see cref="Beam"/>
    /// </summary>
    /// <returns>Pointer to referenced <see cref="Beam"/></returns>
    public Beam get() {
      // The result is non-owning. Using it after this reference and every other holder are gone
      // would touch freed memory.
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_get(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      Beam ret = null;
      if (tmp != System.IntPtr.Zero) {
        ret = Beam.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(tmp, false);
      }
      return ret;
    }

    /// <summary>
    /// Operator ! implemented for use in conditions
    /// </summary>
    /// <returns>True if smart pointer holds no <see cref="Beam"/> reference</returns>
    public bool Not() {
      // The result is computed natively and says nothing about whether this managed wrapper's own
      // handle is zero.
      bool ret = agxModelSWIGPINVOKE.BeamRef_Not(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Checks if this holds any <see cref="Beam"/>
    /// </summary>
    /// <returns>True if smart pointer holds a valid <see cref="Beam"/>, false if it points to null</returns>
    public bool isValid() {
      // Validity reflects the native smart pointer's target, not whether this wrapper has been
      // disposed or cleared.
      bool ret = agxModelSWIGPINVOKE.BeamRef_isValid(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Release reference to the referenced <see cref="Beam"/>, effectively setting this to null. This does not decrement the reference count for the object
    /// </summary>
    /// <returns>Pointer to referenced <see cref="Beam"/></returns>
    public Beam release() {
      // The Beam is handed back with owner false even though this reference has let go of it. No
      // managed wrapper will release it, so its lifetime now depends on other native holders.
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_release(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      Beam ret = null;
      if (tmp != System.IntPtr.Zero) {
        ret = Beam.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(tmp, false);
      }
      return ret;
    }

    /// <summary>
    /// Forcefully clear the reference to the <see cref="Beam"/>
    /// </summary>
    public void forceClear() {
      // This clears the native reference without any managed bookkeeping. Previously returned Beam
      // wrappers still hold the old address.
      agxModelSWIGPINVOKE.BeamRef_forceClear(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Swap pointers
    /// </summary>
    /// <param name="rp">Other pointer to swap out</param>
    /// <remarks>This will swap the referenced pointer, not the reference counts ptr </remarks>
    public void swap(BeamRef rp) {
      // Only the native contents change. Managed handles stay as they were, while Equals and
      // GetHashCode of both wrappers follow the swapped Beams.
      agxModelSWIGPINVOKE.BeamRef_swap(swigCPtr, BeamRef.getCPtr(rp));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Create a beam between the given start and end positions
    /// </summary>
    /// <param name="startPosition">Start world position</param>
    /// <param name="endPosition">End world position</param>
    /// <param name="model">Model with properties to use for the created <see cref="Beam"/></param>
    /// <param name="resolution">Number of initial segments to use in the beam</param>
    /// <param name="worldUpAxis">Vector in world space to use as up vector to control segment rotations</param>
    /// <returns>Created <see cref="Beam"/> object</returns>
    /// <remarks>First orientation of first segment will be decided using its forward direction and the specified worldUpAxis</remarks>
    public BeamRef create(agx.Vec3 startPosition, agx.Vec3 endPosition, BeamModel model, ulong resolution, agx.Vec3 worldUpAxis) {
      // The resolution is passed as ulong. On the native side it sets the initial number of
      // segments created between the two positions.
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_create__SWIG_0(swigCPtr, startPosition, endPosition, BeamModel.getCPtr(model), resolution, worldUpAxis);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      BeamRef ret = null;
      if (tmp != System.IntPtr.Zero) {
        ret = GetObjectPool().GetItem();
        // The created beam is taken with owner true, so disposing the returned wrapper releases
        // it. The caller must keep it alive for as long as the beam is needed.
        ret.ReconfigurePooledObject(tmp, true);
      }
      return ret;
    }

    /// <summary>
    /// Create a beam between the given start and end positions
    /// </summary>
    /// <param name="startPosition">Start world position</param>
    /// <param name="endPosition">End world position</param>
    /// <param name="model">Model with properties to use for the created <see cref="Beam"/></param>
    /// <param name="resolution">Number of initial segments to use in the beam</param>
    /// <returns>Created <see cref="Beam"/> object</returns>
    public BeamRef create(agx.Vec3 startPosition, agx.Vec3 endPosition, BeamModel model, ulong resolution) {
      // The only difference from the overload above is that worldUpAxis is left to the native
      // default.
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_create__SWIG_1(swigCPtr, startPosition, endPosition, BeamModel.getCPtr(model), resolution);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      BeamRef ret = null;
      if (tmp != System.IntPtr.Zero) {
        ret = GetObjectPool().GetItem();
        // The result is owned, exactly as in the overload above.
        ret.ReconfigurePooledObject(tmp, true);
      }
      return ret;
    }

    /// <summary>
    /// Calculate a transformation matrix which will place an object at startPosition and align its forward axis with segment direction
    /// </summary>
    /// <param name="startPosition">Start increment</param>
    /// <param name="forward">Forward vector for the matrix to be created</param>
    /// <param name="worldUpAxis">Global up axis for determining the local altitude axis</param>
    /// <returns>Calculated matrix</returns>
    public agx.AffineMatrix4x4 calculateTransform(agx.Vec3 startPosition, agx.Vec3 forward, agx.Vec3 worldUpAxis) {
      // This is a pure native computation that returns a value type, so there is no pointer
      // ownership to manage.
      agx.AffineMatrix4x4 ret = agxModelSWIGPINVOKE.BeamRef_calculateTransform__SWIG_0(swigCPtr, startPosition, forward, worldUpAxis);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Calculate a transformation matrix which will place an object at startPosition and align its forward axis with segment direction
    /// </summary>
    /// <param name="startPosition">Start increment</param>
    /// <param name="forward">Forward vector for the matrix to be created</param>
    /// <returns>Calculated matrix</returns>
    /// <remarks>Will use global up vector to determine transformation matrix</remarks>
    public agx.AffineMatrix4x4 calculateTransform(agx.Vec3 startPosition, agx.Vec3 forward) {
      // This uses the native global up vector instead of a caller-supplied one.
      agx.AffineMatrix4x4 ret = agxModelSWIGPINVOKE.BeamRef_calculateTransform__SWIG_1(swigCPtr, startPosition, forward);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Calculate a rotation which will result in an object with +x aligned with the given direction
    /// </summary>
    /// <param name="forward">Forward vector to generate a rotation from</param>
    /// <param name="worldUpAxis">Global up axis for determining the local altitude axis</param>
    /// <returns>Result of calculation</returns>
    public agx.Quat calculateRotation(agx.Vec3 forward, agx.Vec3 worldUpAxis) {
      // The result is a value-type quaternion, and the beam is not modified.
      agx.Quat ret = agxModelSWIGPINVOKE.BeamRef_calculateRotation__SWIG_0(swigCPtr, forward, worldUpAxis);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Calculate a rotation which will result in an object with +x aligned with the given direction
    /// </summary>
    /// <param name="forward">Forward vector to generate a rotation from</param>
    /// <returns>Result of calculation</returns>
    /// <remarks>Will use global up vector as reference</remarks>
    public agx.Quat calculateRotation(agx.Vec3 forward) {
      // This is the same calculation using the native default up axis.
      agx.Quat ret = agxModelSWIGPINVOKE.BeamRef_calculateRotation__SWIG_1(swigCPtr, forward);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Create a beam from a stream
    /// </summary>
    /// <param name="model">Model to use for creating this beam</param>
    /// <param name="str">Stream to create beam from</param>
    /// <returns>Beam if successful, null if failed</returns>
    public BeamRef restore(BeamModel model, agxStream.StorageStream str) {
      // A failed restore returns zero and so yields null, not an exception. The caller must test
      // the result before use.
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_restore(swigCPtr, BeamModel.getCPtr(model), agxStream.StorageStream.getCPtr(str));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      BeamRef ret = null;
      if (tmp != System.IntPtr.Zero) {
        ret = GetObjectPool().GetItem();
        // A restored beam is owned by the returned wrapper, like one from create.
        ret.ReconfigurePooledObject(tmp, true);
      }
      return ret;
    }

    /// <summary>
    /// Find an object with the specified name in a simulation
    /// </summary>
    /// <param name="simulation">The simulation to search</param>
    /// <param name="name">Exact name</param>
    /// <returns>The object</returns>
    public Beam find(agxSDK.Simulation simulation, string name) {
      // The name is converted to UTF-8 bytes before the call, so non-ASCII names reach native code
      // intact.
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_find__SWIG_0(swigCPtr, agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      Beam ret = null;
      if (tmp != System.IntPtr.Zero) {
        ret = Beam.GetObjectPool().GetItem();
        // A found Beam belongs to the simulation, so the wrapper is non-owning. No match gives
        // null.
        ret.ReconfigurePooledObject(tmp, false);
      }
      return ret;
    }

    /// <summary>
    /// Find an object with the specified uuid in a simulation
    /// </summary>
    /// <param name="simulation">The simulation to search</param>
    /// <param name="uuid">The Uuid to search for</param>
    /// <returns>The object</returns>
    public Beam find(agxSDK.Simulation simulation, agx.Uuid uuid) {
      // This is a lookup by Uuid. The result is a borrowed wrapper, or null when nothing matches.
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_find__SWIG_1(swigCPtr, agxSDK.Simulation.getCPtr(simulation), agx.Uuid.getCPtr(uuid));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      Beam ret = null;
      if (tmp != System.IntPtr.Zero) {
        ret = Beam.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(tmp, false);
      }
      return ret;
    }

    /// <summary>
    /// Finds all object in the simulation
    /// </summary>
    /// <param name="simulation">The simulation to search</param>
    /// <returns>Vector of all matched objects</returns>
    public BeamPtrVector findAll(agxSDK.Simulation simulation) {
      // The vector object itself is owned by the returned wrapper. The Beams listed in it are not
      // owned by that ownership.
      BeamPtrVector ret = new BeamPtrVector(agxModelSWIGPINVOKE.BeamRef_findAll__SWIG_0(swigCPtr, agxSDK.Simulation.getCPtr(simulation)), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Finds all object in the simulation
    /// </summary>
    /// <param name="simulation">The simulation to search</param>
    /// <param name="name">The given exact name</param>
    /// <returns>Vector of all matched objects</returns>
    public BeamPtrVector findAll(agxSDK.Simulation simulation, string name) {
      // This matches on the exact UTF-8 name. An empty result is an empty vector, not null.
      BeamPtrVector ret = new BeamPtrVector(agxModelSWIGPINVOKE.BeamRef_findAll__SWIG_1(swigCPtr, agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name)), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Get the model used by this beam
    /// </summary>
    /// <returns>Model used by this beam</returns>
    public BeamModel getModel() {
      // The model is borrowed and belongs to the beam. Null means no model is set.
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_getModel(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      BeamModel ret = null;
      if (tmp != System.IntPtr.Zero) {
        ret = BeamModel.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(tmp, false);
      }
      return ret;
    }

    /// <summary>
    /// Get the initial position, i.e., where the beam origin is located
    /// </summary>
    /// <returns>Initial world position</returns>
    public agx.Vec3 getBeginPosition() {
      agx.Vec3 ret = agxModelSWIGPINVOKE.BeamRef_getBeginPosition(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Get the end position, i.e., where the beam final vertex is located
    /// </summary>
    /// <returns>End world position</returns>
    public agx.Vec3 getEndPosition() {
      agx.Vec3 ret = agxModelSWIGPINVOKE.BeamRef_getEndPosition(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Get all segments in the beam
    /// </summary>
    /// <returns>All segments</returns>
    public BeamSegmentRange getSegments() {
      // The range wrapper owns its native range object and is independent of later changes to the
      // beam.
      BeamSegmentRange ret = new BeamSegmentRange(agxModelSWIGPINVOKE.BeamRef_getSegments(swigCPtr), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Get the number of segments in this assembly.
    /// </summary>
    /// <returns>Number of segments in this beam assembly</returns>
    public ulong getNumSegments() {
      // The count is a native size. It can be zero before initialize() has built any segments.
      ulong ret = agxModelSWIGPINVOKE.BeamRef_getNumSegments(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Get the beam segment corresponding to the given rest length from the beam origin
    /// </summary>
    /// <param name="restLengthFromStart">Rest length in [m] from beam origin</param>
    /// <returns>Segment corresponding to rest length, or null if out of range</returns>
    public BeamSegment getSegment(double restLengthFromStart) {
      // Per the documented contract, a rest length outside the beam's range gives a zero pointer
      // and therefore null.
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_getSegment(swigCPtr, restLengthFromStart);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      BeamSegment ret = null;
      if (tmp != System.IntPtr.Zero) {
        ret = BeamSegment.GetObjectPool().GetItem();
        // The segment is non-owning and is part of the beam's own storage.
        ret.ReconfigurePooledObject(tmp, false);
      }
      return ret;
    }

    /// <summary>
    /// Get all segments attached to other objects
    /// </summary>
    /// <returns>All constrained segments</returns>
    public BeamSegmentRange getConstrainedSegments() {
      // The returned range is owned, like getSegments, and can be empty when nothing is attached.
      BeamSegmentRange ret = new BeamSegmentRange(agxModelSWIGPINVOKE.BeamRef_getConstrainedSegments(swigCPtr), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Check if the beam is initialized
    /// </summary>
    /// <returns>True if initialized</returns>
    public bool isInitialized() {
      bool ret = agxModelSWIGPINVOKE.BeamRef_isInitialized(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Initialize the beam, should be performed prior to add it to simulation, or rather for internal use,
    /// but still may be called by the user to be able to perform immediate beam queries like getSegments() etc
    /// </summary>
    /// <returns>True if successful, false otherwise</returns>
    public bool initialize() {
      // Failure is reported only as false; no exception is raised for an unsuccessful
      // initialisation.
      bool ret = agxModelSWIGPINVOKE.BeamRef_initialize(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Update properties in current model that may have been changed externally, and are not automatically applicable to the beam in runtime
    /// Should not be needed in general even for mass changes
    /// </summary>
    public void updateProperties() {
      agxModelSWIGPINVOKE.BeamRef_updateProperties(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Attach the given segment to a rigid body using a <see cref="agx.LockJoint"/>
    /// </summary>
    /// <param name="segment">Segment to attach</param>
    /// <param name="localSegmentPosition">Local position of the lock joint on the segment</param>
    /// <param name="otherRb">Other rigid body to attach using the joint</param>
    /// <param name="adoptModelProperties">Apply beam model properties on the constructed joint</param>
    /// <returns>Created <see cref="agx.LockJoint"/> or 0 if unsuccessful</returns>
    public agx.LockJointRef attach(BeamSegment segment, agx.Vec3 localSegmentPosition, agx.RigidBody otherRb, bool adoptModelProperties) {
      // The lock joint wrapper always owns its native smart pointer, even when the joint failed
      // and the pointer holds nothing. Check isValid() on the result rather than comparing it with
      // null.
      agx.LockJointRef ret = new agx.LockJointRef(agxModelSWIGPINVOKE.BeamRef_attach__SWIG_0(swigCPtr, BeamSegment.getCPtr(segment), localSegmentPosition, agx.RigidBody.getCPtr(otherRb), adoptModelProperties), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Attach the given segment to a rigid body using a <see cref="agx.LockJoint"/>
    /// </summary>
    /// <param name="segment">Segment to attach</param>
    /// <param name="localSegmentPosition">Local position of the lock joint on the segment</param>
    /// <param name="otherRb">Other rigid body to attach using the joint</param>
    /// <returns>Created <see cref="agx.LockJoint"/> or 0 if unsuccessful</returns>
    /// <remarks>Will adopt model properties by default replacing any system defaults</remarks>
    public agx.LockJointRef attach(BeamSegment segment, agx.Vec3 localSegmentPosition, agx.RigidBody otherRb) {
      // The result is never null, as in the overload above. An unsuccessful attach gives an empty
      // reference.
      agx.LockJointRef ret = new agx.LockJointRef(agxModelSWIGPINVOKE.BeamRef_attach__SWIG_1(swigCPtr, BeamSegment.getCPtr(segment), localSegmentPosition, agx.RigidBody.getCPtr(otherRb)), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Attach the given segment to ground using an <see cref="agx.LockJoint"/>
    /// </summary>
    /// <param name="segment">Segment to attach</param>
    /// <param name="localSegmentPosition">Local position of the lock joint on the segment</param>
    /// <returns>Create lock joint or 0 if unsuccessful</returns>
    /// <remarks>Will adopt model properties by default replacing any system defaults</remarks>
    public agx.LockJointRef attach(BeamSegment segment, agx.Vec3 localSegmentPosition) {
      // Without a rigid body the segment is locked to the world. The result is an owned reference
      // as before.
      agx.LockJointRef ret = new agx.LockJointRef(agxModelSWIGPINVOKE.BeamRef_attach__SWIG_2(swigCPtr, BeamSegment.getCPtr(segment), localSegmentPosition), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Attach the given segment to a rigid body using a <see cref="agx.LockJoint"/>
    /// </summary>
    /// <param name="segment">Segment to attach</param>
    /// <param name="atSegmentBegin">True to attach at segment start, False to attach at segment center</param>
    /// <param name="otherRb">Other rigid body to attach using the joint</param>
    /// <param name="adoptModelProperties">Apply beam model properties on the constructed joint</param>
    /// <returns>Created constraint or 0 if unsuccessful</returns>
    public agx.LockJointRef attach(BeamSegment segment, bool atSegmentBegin, agx.RigidBody otherRb, bool adoptModelProperties) {
      // The bool selects the attach point: segment start when true, segment centre when false.
      // There is no position vector in this overload.
      agx.LockJointRef ret = new agx.LockJointRef(agxModelSWIGPINVOKE.BeamRef_attach__SWIG_3(swigCPtr, BeamSegment.getCPtr(segment), atSegmentBegin, agx.RigidBody.getCPtr(otherRb), adoptModelProperties), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Attach the given segment to a rigid body using a <see cref="agx.LockJoint"/>
    /// </summary>
    /// <param name="segment">Segment to attach</param>
    /// <param name="atSegmentBegin">True to attach at segment start, False to attach at segment center</param>
    /// <param name="otherRb">Other rigid body to attach using the joint</param>
    /// <returns>Created constraint or 0 if unsuccessful</returns>
    /// <remarks>Will adopt model properties by default replacing any system defaults</remarks>
    public agx.LockJointRef attach(BeamSegment segment, bool atSegmentBegin, agx.RigidBody otherRb) {
      // Model properties are adopted by native default. The result is an owned reference that may
      // be empty.
      agx.LockJointRef ret = new agx.LockJointRef(agxModelSWIGPINVOKE.BeamRef_attach__SWIG_4(swigCPtr, BeamSegment.getCPtr(segment), atSegmentBegin, agx.RigidBody.getCPtr(otherRb)), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Attach the given segment to ground using an <see cref="agx.LockJoint"/>
    /// </summary>
    /// <param name="segment">Segment to attach</param>
    /// <param name="atSegmentBegin">True to attach at segment start, False to attach at segment center</param>
    /// <returns>Created joint or 0 if unsuccessful</returns>
    /// <remarks>Will adopt model properties by default replacing any system defaults</remarks>
    public agx.LockJointRef attach(BeamSegment segment, bool atSegmentBegin) {
      // This attaches to the world at segment start or centre. Test validity on the returned
      // reference.
      agx.LockJointRef ret = new agx.LockJointRef(agxModelSWIGPINVOKE.BeamRef_attach__SWIG_5(swigCPtr, BeamSegment.getCPtr(segment), atSegmentBegin), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Attach the first segment of the beam to anything using a <see cref="agx.LockJoint"/> with the rigid body parameter.
    /// </summary>
    /// <param name="otherRb">Other rigid body to attach using the joint</param>
    /// <param name="adoptModelProperties">Apply beam model properties on the constructed joint</param>
    /// <returns>Created joint, or 0 if unsuccessful</returns>
    public agx.LockJointRef attachBegin(agx.RigidBody otherRb, bool adoptModelProperties) {
      // This always uses the first segment, so it depends on the beam having segments, via
      // initialize() or addition to a simulation.
      agx.LockJointRef ret = new agx.LockJointRef(agxModelSWIGPINVOKE.BeamRef_attachBegin__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(otherRb), adoptModelProperties), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Attach the first segment of the beam to anything using a <see cref="agx.LockJoint"/>.
    /// </summary>
    /// <param name="otherRb">Other rigid body to attach using the joint</param>
    /// <returns>Created joint, or 0 if unsuccessful</returns>
    /// <remarks>Will adopt model properties by default replacing any system defaults</remarks>
    public agx.LockJointRef attachBegin(agx.RigidBody otherRb) {
      // The returned LockJointRef is always non-null. Inspect it for a held joint.
      agx.LockJointRef ret = new agx.LockJointRef(agxModelSWIGPINVOKE.BeamRef_attachBegin__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(otherRb)), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Attach the first segment of the beam to another object using an <see cref="agx.LockJoint"/>
    /// </summary>
    /// <returns>Created <see cref="agx.LockJoint"/> constraint, or 0 if unsuccessful</returns>
    /// <remarks>Will adopt model properties by default replacing any system defaults</remarks>
    public agx.LockJointRef attachBegin() {
      // This takes no body, so the first segment is locked to the world.
      agx.LockJointRef ret = new agx.LockJointRef(agxModelSWIGPINVOKE.BeamRef_attachBegin__SWIG_2(swigCPtr), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Attach the last segment of the beam to anything using a <see cref="agx.LockJoint"/> with the rigid body parameter.
    /// </summary>
    /// <param name="otherRb">Other rigid body to attach using the joint</param>
    /// <param name="adoptModelProperties">Apply beam model properties on the constructed joint</param>
    /// <returns>Created <see cref="agx.LockJoint"/>, or 0 if unsuccessful</returns>
    public agx.LockJointRef attachEnd(agx.RigidBody otherRb, bool adoptModelProperties) {
      // This is the same as attachBegin but for the last segment.
      agx.LockJointRef ret = new agx.LockJointRef(agxModelSWIGPINVOKE.BeamRef_attachEnd__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(otherRb), adoptModelProperties), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Attach the last segment of the beam to anything using a <see cref="agx.LockJoint"/>
    /// </summary>
    /// <param name="otherRb">Other rigid body to attach using the joint</param>
    /// <returns>Created <see cref="agx.LockJoint"/>, or 0 if unsuccessful</returns>
    /// <remarks>Will adopt model properties by default replacing any system defaults</remarks>
    public agx.LockJointRef attachEnd(agx.RigidBody otherRb) {
      // The result is an owned reference that may be empty.
      agx.LockJointRef ret = new agx.LockJointRef(agxModelSWIGPINVOKE.BeamRef_attachEnd__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(otherRb)), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Attach the last segment of the beam to another object using an <see cref="agx.LockJoint"/>
    /// </summary>
    /// <returns>Created <see cref="agx.LockJoint"/> constraint, or 0 if unsuccessful</returns>
    /// <remarks>Will adopt model properties by default replacing any system defaults</remarks>
    public agx.LockJointRef attachEnd() {
      // With no body given, the last segment is locked to the world.
      agx.LockJointRef ret = new agx.LockJointRef(agxModelSWIGPINVOKE.BeamRef_attachEnd__SWIG_2(swigCPtr), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Compute the stiffness and damping [alpha, beta] values for the segments of the beam based on
    /// translational and rotational stiffness and damping properties.
    /// </summary>
    /// <returns>A <see cref="agxModel.BeamStiffnessDamping"/> with translational and rotational stiffness/damping values</returns>
    public BeamStiffnessDamping calculateSegmentStiffnessDamping() {
      // The result is an owned value wrapper computed from the current model properties. It does
      // not change the beam.
      BeamStiffnessDamping ret = new BeamStiffnessDamping(agxModelSWIGPINVOKE.BeamRef_calculateSegmentStiffnessDamping(swigCPtr), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Get the end point rest length, i.e., the rest length of the entire beam.
    /// </summary>
    /// <returns>Rest length [m] of the entire beam</returns>
    public double getRestLength() {
      double ret = agxModelSWIGPINVOKE.BeamRef_getRestLength(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Store a number of properties defining the state of a beam, such as segment transforms, velocity etc
    /// but does not deserialize mesh data, which ideally is restored through the <see cref="agxModel.BeamModel"/>
    /// </summary>
    /// <param name="str">Stream to store the light data into</param>
    public void storeLightData(agxStream.StorageStream str) {
      // Only state is written; mesh data is left to the BeamModel. Reading it back needs a beam
      // built from an equivalent model.
      agxModelSWIGPINVOKE.BeamRef_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Restore a number of properties defining the state of a beam, such as segment transforms, velocity etc
    /// </summary>
    /// <param name="str">Stream to restore the light data from</param>
    /// <remarks>The <see cref="agxModel.BeamModel"/> must already be configured for these to be applicable, and the restored data
    /// are used to assign the physical representations of the beam, such as resolution, properties in withdraw order,
    /// so it is assumed to be used with the same properties as when storeLightData() was called</remarks>
    public void restoreLightData(agxStream.StorageStream str) {
      // The data is read back in the order it was written. Resolution and properties must match
      // those at store time or the stream will not line up.
      agxModelSWIGPINVOKE.BeamRef_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Cast to class type if able
    /// </summary>
    /// <param name="assembly">The assembly to cast</param>
    /// <returns>The casted pointer if possible, 0 otherwise</returns>
    public Beam asBeam(agxSDK.Assembly assembly) {
      // A failed cast gives null rather than throwing. The result is borrowed.
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_asBeam(swigCPtr, agxSDK.Assembly.getCPtr(assembly));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      Beam ret = null;
      if (tmp != System.IntPtr.Zero) {
        ret = Beam.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(tmp, false);
      }
      return ret;
    }

    /// <summary>
    /// Cast to class type if able
    /// </summary>
    /// <param name="obj">The object to cast from</param>
    /// <returns>The casted pointer if possible, 0 otherwise</returns>
    public Beam fromSerializable(agx.Serializable obj) {
      // This is a non-owning cast from Serializable. A mismatch gives null.
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_fromSerializable(swigCPtr, agx.Serializable.getCPtr(obj));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      Beam ret = null;
      if (tmp != System.IntPtr.Zero) {
        ret = Beam.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(tmp, false);
      }
      return ret;
    }

    /// <summary>
    /// Return the contents of this as a serializable, or 0 if this is not a serializable
    /// </summary>
    /// <returns>A serializable representation of this object if possible, 0 otherwise</returns>
    public agx.Serializable asSerializable() {
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_asSerializable(swigCPtr);
      // The wrapper is built before the pending-exception check. If a native exception is pending
      // it is discarded unused, and being non-owning it frees nothing.
      agx.Serializable ret = (tmp == System.IntPtr.Zero) ? null : new agx.Serializable(tmp, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Get the uuid of this
    /// </summary>
    /// <returns>The current uuid</returns>
    public agx.Uuid getUuid() {
      // Unlike the other accessors, the Uuid wrapper owns its pointer. It is a separate native
      // Uuid that the caller's wrapper frees.
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_getUuid(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.Uuid ret = null;
      if (tmp != System.IntPtr.Zero) {
        ret = agx.Uuid.GetObjectPool().GetItem();
        // Owner true: returning this wrapper to the pool deletes its native Uuid, not the beam's
        // Uuid.
        ret.ReconfigurePooledObject(tmp, true);
      }
      return ret;
    }

    /// <summary>
    /// Get the current index number, i.e., where it is located in its parent assembly
    /// </summary>
    /// <returns>Index number</returns>
    public uint getIndex() {
      uint ret = agxModelSWIGPINVOKE.BeamRef_getIndex(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the name of the current class
    /// </summary>
    /// <returns>Current class name</returns>
    public string getClassName() {
      // The string is marshalled by the P/Invoke declaration here, not through the UTF-8 helper
      // used by getName.
      string ret = agxModelSWIGPINVOKE.BeamRef_getClassName(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Set the enable serialization of this
    /// </summary>
    /// <param name="flag">An indicator whether to serialize or not</param>
    public void setEnableSerialization(bool flag) {
      agxModelSWIGPINVOKE.BeamRef_setEnableSerialization(swigCPtr, flag);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Set the uuid for this. Is virtual to put the generated uuid into the object pool for serializable objects
    /// </summary>
    /// <param name="uuid">The new uuid</param>
    public void setUuid(agx.Uuid uuid) {
      agxModelSWIGPINVOKE.BeamRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Get the enable serialization of this
    /// </summary>
    /// <returns>An indicator whether to serialize or not</returns>
    public bool getEnableSerialization() {
      bool ret = agxModelSWIGPINVOKE.BeamRef_getEnableSerialization(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assign a material to the RigidBody. Sets the material of each Geometry in the Geometry container.
    /// </summary>
    /// <param name="material">The new agx.Material</param>
    public void setMaterial(agx.Material material) {
      // There is no pending-exception check on this or the following calls without a string
      // argument, so native errors are not rethrown from them.
      agxModelSWIGPINVOKE.BeamRef_setMaterial(swigCPtr, agx.Material.getCPtr(material));
    }

    /// <summary>
    /// Get the material associated with this body, or 0 if not set
    /// </summary>
    /// <returns>The material associated with this body</returns>
    public agx.Material getMaterial() {
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_getMaterial(swigCPtr);
      // The material wrapper is a plain non-pooled instance that does not own its pointer. Null
      // means no material.
      return (tmp == System.IntPtr.Zero) ? null : new agx.Material(tmp, false);
    }

    /// <summary>
    /// Get the unique id of this
    /// </summary>
    /// <returns>The unique id</returns>
    public uint getUniqueId() {
      return agxModelSWIGPINVOKE.BeamRef_getUniqueId(swigCPtr);
    }

    /// <summary>
    /// Get the disabled collision group id this
    /// </summary>
    /// <returns>The disabled collision group id</returns>
    public uint getDisabledCollisionGroupId() {
      return agxModelSWIGPINVOKE.BeamRef_getDisabledCollisionGroupId(swigCPtr);
    }

    /// <summary>
    /// Set enable collisions between this and a body
    /// </summary>
    /// <param name="rb">The body to enable or disable collisions to</param>
    /// <param name="enable">True if collisions are to be enabled</param>
    public void setEnableCollisions(agx.RigidBody rb, bool enable) {
      agxModelSWIGPINVOKE.BeamRef_setEnableCollisions__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(rb), enable);
    }

    /// <summary>
    /// Set enable collisions between this and a geometry
    /// </summary>
    /// <param name="geometry">The geometry to enable or disable collisions to</param>
    /// <param name="enable">True if collisions are to be enabled</param>
    public void setEnableCollisions(agxCollide.Geometry geometry, bool enable) {
      agxModelSWIGPINVOKE.BeamRef_setEnableCollisions__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry), enable);
    }

    /// <summary>
    /// Ge the information if collisions between this and a body is enabled
    /// </summary>
    /// <param name="rb">The body to check if the collisions is enabled against</param>
    /// <returns>True if collisions between this and the body is enabled</returns>
    public bool getEnableCollisions(agx.RigidBody rb) {
      return agxModelSWIGPINVOKE.BeamRef_getEnableCollisions__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(rb));
    }

    /// <summary>
    /// Ge the information if collisions between this and a geometry is enabled
    /// </summary>
    /// <param name="geometry">The geometry to check if the collisions is enabled against</param>
    /// <returns>True if collisions between this and the geometry is enabled</returns>
    public bool getEnableCollisions(agxCollide.Geometry geometry) {
      return agxModelSWIGPINVOKE.BeamRef_getEnableCollisions__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    }

    /// <summary>
    /// Add this to a collision group
    /// </summary>
    /// <param name="id">The id of the collision group to add this to</param>
    public void addGroup(uint id) {
      // This is the numeric form. The string overload below is a separate native call, and its
      // name is converted to UTF-8.
      agxModelSWIGPINVOKE.BeamRef_addGroup__SWIG_0(swigCPtr, id);
    }

    /// <summary>
    /// Add this to a collision group
    /// </summary>
    /// <param name="name">The name of the collision group to add to</param>
    public void addGroup(string name) {
      // Only the string overloads check for a pending native exception, because marshalling their
      // argument can fail.
      agxModelSWIGPINVOKE.BeamRef_addGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Remove this from a collision group
    /// </summary>
    /// <param name="id">The id of the collision group to remove from</param>
    public void removeGroup(uint id) {
      agxModelSWIGPINVOKE.BeamRef_removeGroup__SWIG_0(swigCPtr, id);
    }

    /// <summary>
    /// Remove this from a collision group
    /// </summary>
    /// <param name="name">The name of the collision group to remove from</param>
    public void removeGroup(string name) {
      agxModelSWIGPINVOKE.BeamRef_removeGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Check membership in a collision group
    /// </summary>
    /// <param name="id">The id of the collision group to check membership for</param>
    /// <returns>True if this is a member of the group</returns>
    public bool hasGroup(uint id) {
      return agxModelSWIGPINVOKE.BeamRef_hasGroup__SWIG_0(swigCPtr, id);
    }

    /// <summary>
    /// Check membership in a collision group
    /// </summary>
    /// <param name="name">The name of the collision group to check membership for</param>
    /// <returns>True if this is a member of the group</returns>
    public bool hasGroup(string name) {
      bool ret = agxModelSWIGPINVOKE.BeamRef_hasGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Find the group id collection this is a member of
    /// </summary>
    /// <returns>The group id collection of this</returns>
    public agxCollide.GroupIdCollection findGroupIdCollection() {
      // The returned collection is owned by the wrapper and is a snapshot, not a live view.
      return new agxCollide.GroupIdCollection(agxModelSWIGPINVOKE.BeamRef_findGroupIdCollection(swigCPtr), true);
    }

    /// <summary>
    /// A linear velocity damping (0-1) that scales the linear velocity during integration and collision
    /// handling to gradually reduce the linear velocity. 0 means no damping, and 1 is a complete
    /// reduction in a single timestep. The linear velocity damping is exponential.
    /// </summary>
    /// <param name="linearVelocityDamping">Velocity damping for linear velocity (0-1) in x, y and z</param>
    public void setLinearVelocityDamping(agx.Vec3 linearVelocityDamping) {
      // Each component is expected in 0 to 1. Per the remarks on the getter, negative values cause
      // scaling problems.
      agxModelSWIGPINVOKE.BeamRef_setLinearVelocityDamping(swigCPtr, linearVelocityDamping);
    }

    /// <summary>
    /// Get the current linear velocity damping, see <see cref="setLinearVelocityDamping"/> for more information
    /// </summary>
    /// <returns>The current linear velocity damping values (a, number between 0 and 1 for each direction, 0 means no damping)</returns>
    /// <remarks>Negative damping will result in scaling problems</remarks>
    public agx.Vec3 getLinearVelocityDamping() {
      return agxModelSWIGPINVOKE.BeamRef_getLinearVelocityDamping(swigCPtr);
    }

    /// <summary>
    /// An angular velocity damping (0-1, default: 0.01) that scales the angular velocity during integration and collision
    /// handling to gradually reduce the angular velocity. 0 means no damping, and 1 is a complete
    /// reduction in a single timestep. The angular velocity damping is exponential.
    ///
    /// With angular angular velocity at time t: a(t) = a(0) * k^t.
    /// </summary>
    /// <param name="angularVelocityDamping">Velocity damping for angular velocity (0-1) around the x, y and z axis</param>
    public void setAngularVelocityDamping(agx.Vec3 angularVelocityDamping) {
      // The damping is exponential per step. For example, a(t) = a(0) * k^t halves the velocity
      // after one step when k is 0.5.
      agxModelSWIGPINVOKE.BeamRef_setAngularVelocityDamping(swigCPtr, angularVelocityDamping);
    }

    /// <summary>
    /// Get the current angular velocity damping, see <see cref="setAngularVelocityDamping"/> for more information
    /// </summary>
    /// <returns>The current angular velocity damping values (a, number between 0 and 1 for each direction, 0 means no damping)</returns>
    /// <remarks>Negative damping will result in scaling problems</remarks>
    public agx.Vec3 getAngularVelocityDamping() {
      return agxModelSWIGPINVOKE.BeamRef_getAngularVelocityDamping(swigCPtr);
    }

    /// <summary>
    /// Get the current beam length from its current state
    /// </summary>
    /// <returns>Current beam length</returns>
    public double getCurrentLength() {
      return agxModelSWIGPINVOKE.BeamRef_getCurrentLength(swigCPtr);
    }

    /// <summary>
    /// Get the total mass of all rigid bodies defining the beam assembly shape
    /// </summary>
    /// <returns>Total mass in [kg]</returns>
    public double getMass() {
      return agxModelSWIGPINVOKE.BeamRef_getMass(swigCPtr);
    }

    /// <summary>
    /// Calculate volume of the undeformed beam assembly
    /// </summary>
    /// <returns>Undeformed (rest) volume of the entire beam</returns>
    public double getRestVolume() {
      return agxModelSWIGPINVOKE.BeamRef_getRestVolume(swigCPtr);
    }

    /// <summary>
    /// Get a point on the beam centerline identified by a specific rest length from the segment origin
    /// </summary>
    /// <param name="restLengthFromStart">Rest length [m] from the beam origin (segment 0, in local coordinates of segment 0) to the sought point expressed in world coordinates</param>
    /// <returns>The world position of the point defined by the rest length</returns>
    public agx.Vec3 findPoint(double restLengthFromStart) {
      // The input is measured along the undeformed beam. The output is the current world position
      // of that point.
      return agxModelSWIGPINVOKE.BeamRef_findPoint__SWIG_0(swigCPtr, restLengthFromStart);
    }

    /// <summary>
    /// Find which point on the beam centerline lies closest to the specified world position
    /// </summary>
    /// <param name="worldPoint">World position to examine, expressed in world coordinates</param>
    /// <returns>The world position on the beam where the beam centerline is located closest to the given world position</returns>
    public agx.Vec3 findPoint(agx.Vec3 worldPoint) {
      // The result is the closest centreline point, not the input point projected onto any single
      // segment.
      return agxModelSWIGPINVOKE.BeamRef_findPoint__SWIG_1(swigCPtr, worldPoint);
    }

    /// <summary>
    /// Find the beam deformed (current) length from the beginning of the beam to the given rest length
    /// </summary>
    /// <param name="restLengthFromStart">Rest length of a point along beam centerline [m]</param>
    /// <returns>Beam current (deformed) length from the beam origin to specified point</returns>
    public double findCurrentLength(double restLengthFromStart) {
      // This converts rest length to deformed length. For an unstretched beam the two are equal.
      return agxModelSWIGPINVOKE.BeamRef_findCurrentLength(swigCPtr, restLengthFromStart);
    }

    /// <summary>
    /// Calculate the beam rest length from beam origin to a given point on the beam centerline
    /// </summary>
    /// <param name="currentLengthFromStart">Current length from beam origin [m]</param>
    /// <returns>Rest length from beam origin to the specified point</returns>
    public double findRestLength(double currentLengthFromStart) {
      // This is the inverse of findCurrentLength and maps deformed length back to rest length.
      return agxModelSWIGPINVOKE.BeamRef_findRestLength(swigCPtr, currentLengthFromStart);
    }

    /// <summary>
    /// Find the rest length from the origin of the assembly to the given segment
    /// </summary>
    /// <param name="segment">Must be a <see cref="agxModel.BeamSegment"/></param>
    /// <returns>Rest length from origin of beam to segment</returns>
    public double findRestLengthTo(agxSDK.LinkedSegment segment) {
      // The parameter type is LinkedSegment, but per its documentation it must be a BeamSegment.
      return agxModelSWIGPINVOKE.BeamRef_findRestLengthTo(swigCPtr, agxSDK.LinkedSegment.getCPtr(segment));
    }

    /// <summary>
    /// Rebind all nodes. Needed to be called if something external has modified the list of bodies of this structure.
    /// </summary>
    /// <returns>True if successful, false otherwise</returns>
    public bool rebind() {
      // Call this after changing the structure's body list from outside; otherwise the nodes keep
      // stale bindings.
      return agxModelSWIGPINVOKE.BeamRef_rebind(swigCPtr);
    }

    /// <summary>
    /// Add a component to this structure. If component has name, and there's already an component with this name, this component will not be added.
    /// </summary>
    /// <param name="component">The structure component object</param>
    /// <returns>True if it could be added, false otherwise</returns>
    public bool addComponent(agxSDK.LinkedStructureComponent component) {
      // A component whose name is already present is rejected, and false is returned instead of a
      // replacement.
      return agxModelSWIGPINVOKE.BeamRef_addComponent(swigCPtr, agxSDK.LinkedStructureComponent.getCPtr(component));
    }

    /// <summary>
    /// Remove an component from this structure.
    /// </summary>
    /// <param name="component">The structure component to remove</param>
    /// <returns>True if it could be removed. False if no component existed</returns>
    public bool removeComponent(agxSDK.LinkedStructureComponent component) {
      return agxModelSWIGPINVOKE.BeamRef_removeComponent(swigCPtr, agxSDK.LinkedStructureComponent.getCPtr(component));
    }

    /// <summary>
    /// Get component with the given name.
    /// </summary>
    /// <param name="name">The name of the component</param>
    /// <returns>The component object with the given name or null</returns>
    public agxSDK.LinkedStructureComponent getComponent(string name) {
      global::System.IntPtr cPtr = agxModelSWIGPINVOKE.BeamRef_getComponent(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
      // The component is borrowed, and null means no such name. It is built before the exception
      // check, as in asSerializable.
      agxSDK.LinkedStructureComponent ret = (cPtr == System.IntPtr.Zero) ? null : new agxSDK.LinkedStructureComponent(cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Get all segments in the structure
    /// </summary>
    /// <returns>All segments</returns>
    public agxSDK.LinkedStructureSegmentRange segments() {
      // The range is owned by the wrapper, unlike getSegmentsContainer below.
      return new agxSDK.LinkedStructureSegmentRange(agxModelSWIGPINVOKE.BeamRef_segments(swigCPtr), true);
    }

    /// <summary>
    /// Get structure segment index containing the given rigid body.
    /// </summary>
    /// <param name="rb">The body to search for</param>
    /// <returns>The index of the segment containing the body</returns>
    public ulong getSegmentIndex(agx.RigidBody rb) {
      return agxModelSWIGPINVOKE.BeamRef_getSegmentIndex(swigCPtr, agx.RigidBody.getCPtr(rb));
    }

    /// <summary>
    /// Returns the segment refcontainer
    /// </summary>
    /// <returns>The segment refcontainer</returns>
    public agxSDK.LinkedSegmentRefContainer getSegmentsContainer() {
      // Owner false: this is the beam's live container. It must not outlive the beam and must not
      // be disposed as if owned.
      return new agxSDK.LinkedSegmentRefContainer(agxModelSWIGPINVOKE.BeamRef_getSegmentsContainer(swigCPtr), false);
    }

    /// <summary>
    /// Add structure notification
    /// </summary>
    /// <param name="simulation">Simulation to add to</param>
    public void addNotification(agxSDK.Simulation simulation) {
      agxModelSWIGPINVOKE.BeamRef_addNotification__SWIG_0(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    }

    /// <summary>
    /// Add the internal structures to the assembly for simulation
    /// </summary>
    /// <param name="arg0">Assembly to populate</param>
    public void addNotification(agxSDK.Assembly arg0) {
      // This populates the given assembly with the beam's internal structures. Pair it with
      // removeNotification on the same assembly.
      agxModelSWIGPINVOKE.BeamRef_addNotification__SWIG_1_0(swigCPtr, agxSDK.Assembly.getCPtr(arg0));
    }

    /// <summary>
    /// Remove structure notification
    /// </summary>
    /// <param name="simulation">Simulation to remove from</param>
    public void removeNotification(agxSDK.Simulation simulation) {
      agxModelSWIGPINVOKE.BeamRef_removeNotification__SWIG_0(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    }

    /// <summary>
    /// Remove the internal structures from the assembly for simulation
    /// </summary>
    /// <param name="arg0">Assembly to remove from</param>
    public void removeNotification(agxSDK.Assembly arg0) {
      // This undoes addNotification for this assembly.
      agxModelSWIGPINVOKE.BeamRef_removeNotification__SWIG_1_0(swigCPtr, agxSDK.Assembly.getCPtr(arg0));
    }

    /// <summary>
    /// Removes the given constraint from this. Only constraints added directly to this assembly or recursively will be removed.
    /// </summary>
    /// <param name="constraint">The constraint to remove</param>
    /// <returns>True if assembly contained the constraint and removed it, false otherwise</returns>
    public bool remove(agx.Constraint constraint) {
      return agxModelSWIGPINVOKE.BeamRef_remove__SWIG_0(swigCPtr, agx.Constraint.getCPtr(constraint));
    }

    /// <summary>
    /// Removes the given <see cref="agx.Interaction"/> from this. Only interactions added directly to this assembly or recursively will be removed.
    /// </summary>
    /// <param name="interaction">The interaction to remove</param>
    /// <returns>True if assembly contained the interactions and removed it, false otherwise.</returns>
    public bool remove(agx.Interaction interaction) {
      return agxModelSWIGPINVOKE.BeamRef_remove__SWIG_1(swigCPtr, agx.Interaction.getCPtr(interaction));
    }

    /// <summary>
    /// Removes the given <see cref="agxSDK.EventListener"/> from this. Only listeners added directly to this assembly or recursively will be removed.
    /// </summary>
    /// <param name="listener">The listener to remove</param>
    /// <returns>True if assembly contained the listener and removed it, false otherwise</returns>
    public bool remove(agxSDK.EventListener listener) {
      return agxModelSWIGPINVOKE.BeamRef_remove__SWIG_2(swigCPtr, agxSDK.EventListener.getCPtr(listener));
    }

    /// <summary>
    /// Removes the given <see cref="agx.RigidBody"/> from this. Only RigidBodies added directly to this assembly or recursively will be removed.
    /// </summary>
    /// <param name="body">The RigidBody to remove</param>
    /// <param name="removeAssociatedGeometries">True if also all Geometries, associated with this RigidBody, should be removed</param>
    /// <returns>True if assembly contained the RigidBody and removed it, false otherwise</returns>
    public bool remove(agx.RigidBody body, bool removeAssociatedGeometries) {
      return agxModelSWIGPINVOKE.BeamRef_remove__SWIG_3(swigCPtr, agx.RigidBody.getCPtr(body), removeAssociatedGeometries);
    }

    /// <summary>
    /// Removes the given <see cref="agx.RigidBody"/> from this. Only RigidBodies added directly to this assembly or recursively will be removed.
    /// </summary>
    /// <param name="body">The RigidBody to remove</param>
    /// <returns>True if assembly contained the RigidBody and removed it, false otherwise</returns>
    public bool remove(agx.RigidBody body) {
      return agxModelSWIGPINVOKE.BeamRef_remove__SWIG_4(swigCPtr, agx.RigidBody.getCPtr(body));
    }

    /// <summary>
    /// Removes the given <see cref="agxCollide.Geometry"/> from this. Only Geometries added directly to this assembly or recursively will be removed.
    /// </summary>
    /// <param name="geometry">The Geometry to remove</param>
    /// <returns>True if assembly contained the Geometry and removed it, false otherwise</returns>
    public bool remove(agxCollide.Geometry geometry) {
      return agxModelSWIGPINVOKE.BeamRef_remove__SWIG_5(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    }

    /// <summary>
    /// Removes the given <see cref="agxSDK.Assembly"/> from this. Only assemblies added directly to this assembly will be removed.
    /// </summary>
    /// <param name="assembly">The assembly to remove</param>
    /// <returns>True if this contains the assembly, false otherwise</returns>
    public bool remove(agxSDK.Assembly assembly) {
      // Unlike the other remove overloads, only direct child assemblies are removed here, not
      // nested ones.
      return agxModelSWIGPINVOKE.BeamRef_remove__SWIG_6(swigCPtr, agxSDK.Assembly.getCPtr(assembly));
    }

    /// <summary>
    /// Removes the given <see cref="agx.ContactMaterial"/> from this.
    /// </summary>
    /// <param name="contactMaterial">The contact material to remove</param>
    /// <returns>True if this contains the contact material, false otherwise</returns>
    public bool remove(agx.ContactMaterial contactMaterial) {
      return agxModelSWIGPINVOKE.BeamRef_remove__SWIG_7(swigCPtr, agx.ContactMaterial.getCPtr(contactMaterial));
    }

    /// <summary>
    /// Removes the given <see cref="agx.Emitter"/> from this.
    /// </summary>
    /// <param name="emitter">The emitter to remove</param>
    /// <returns>True if this contains the emitter, false otherwise</returns>
    public bool remove(agx.Emitter emitter) {
      return agxModelSWIGPINVOKE.BeamRef_remove__SWIG_8(swigCPtr, agx.Emitter.getCPtr(emitter));
    }

    /// <summary>
    /// Removes the given <see cref="agx.ObserverFrame"/> from this.
    /// </summary>
    /// <param name="observerFrame">The observer frame to remove</param>
    /// <returns>True if this contains the observer frame, false otherwise</returns>
    public bool remove(agx.ObserverFrame observerFrame) {
      return agxModelSWIGPINVOKE.BeamRef_remove__SWIG_9(swigCPtr, agx.ObserverFrame.getCPtr(observerFrame));
    }

    /// <summary>
    /// Removes the given <see cref="agx.MergedBody"/> from this.
    /// </summary>
    /// <param name="mergedBody">The merged body to remove</param>
    /// <returns>True if this contains the merged body, false otherwise</returns>
    public bool remove(agx.MergedBody mergedBody) {
      return agxModelSWIGPINVOKE.BeamRef_remove__SWIG_10(swigCPtr, agx.MergedBody.getCPtr(mergedBody));
    }

    /// <summary>
    /// Get the <see cref="agx.RigidBody"/> instance with the given name
    /// </summary>
    /// <param name="name">The name of the <see cref="agx.RigidBody"/> name to find</param>
    /// <param name="recursive">Search recursive, including all sub assemblies?</param>
    /// <returns>The <see cref="agx.RigidBody"/> object if found, otherwise 0</returns>
    public agx.RigidBody getRigidBody(string name, bool recursive) {
      // The recursive flag chooses between searching only this assembly and also its
      // sub-assemblies.
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_getRigidBody__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.RigidBody ret = null;
      if (tmp != System.IntPtr.Zero) {
        ret = agx.RigidBody.GetObjectPool().GetItem();
        // The body belongs to the assembly, so the wrapper is borrowed. No match gives null.
        ret.ReconfigurePooledObject(tmp, false);
      }
      return ret;
    }

    /// <summary>
    /// Get the <see cref="agx.RigidBody"/> instance with the given name
    /// </summary>
    /// <param name="name">The name of the <see cref="agx.RigidBody"/> name to find</param>
    /// <returns>The <see cref="agx.RigidBody"/> object if found, otherwise 0</returns>
    public agx.RigidBody getRigidBody(string name) {
      // This uses the native default for recursion.
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_getRigidBody__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.RigidBody ret = null;
      if (tmp != System.IntPtr.Zero) {
        ret = agx.RigidBody.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(tmp, false);
      }
      return ret;
    }

    /// <summary>
    /// Get the <see cref="agx.RigidBody"/> instance with the given <see cref="agx.Uuid"/>
    /// </summary>
    /// <param name="uuid">The <see cref="agx.Uuid"/> of the <see cref="agx.RigidBody"/> to get</param>
    /// <param name="recursive">Search recursive, including all sub assemblies?</param>
    /// <returns>The <see cref="agx.RigidBody"/> object if found, otherwise 0</returns>
    public agx.RigidBody getRigidBody(agx.Uuid uuid, bool recursive) {
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_getRigidBody__SWIG_4(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.RigidBody ret = null;
      if (tmp != System.IntPtr.Zero) {
        ret = agx.RigidBody.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(tmp, false);
      }
      return ret;
    }

    /// <summary>
    /// Get the <see cref="agx.RigidBody"/> instance with the given <see cref="agx.Uuid"/>.
    /// Same as the version where the recursive parameter is specified, except that the default
    /// value of recursive (true) is used.
    /// </summary>
    /// <param name="uuid">The <see cref="agx.Uuid"/> of the <see cref="agx.RigidBody"/> to get</param>
    /// <returns>The <see cref="agx.RigidBody"/> object if found, otherwise 0</returns>
    public agx.RigidBody getRigidBody(agx.Uuid uuid) {
      // The recursive default here is true, per the method's own documentation.
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_getRigidBody__SWIG_5(swigCPtr, agx.Uuid.getCPtr(uuid));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.RigidBody ret = null;
      if (tmp != System.IntPtr.Zero) {
        ret = agx.RigidBody.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(tmp, false);
      }
      return ret;
    }

    /// <summary>
    /// Get the <see cref="agx.Constraint"/> instance with the given <see cref="agx.Uuid"/>
    /// </summary>
    /// <param name="uuid">The <see cref="agx.Uuid"/> of the <see cref="agx.Constraint"/> to get</param>
    /// <param name="recursive">Search recursive, including all sub assemblies?</param>
    /// <returns>The <see cref="agx.Constraint"/> object if found, otherwise 0</returns>
    public agx.Constraint getConstraint(agx.Uuid uuid, bool recursive) {
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_getConstraint__SWIG_0(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.Constraint ret = null;
      if (tmp != System.IntPtr.Zero) {
        ret = agx.Constraint.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(tmp, false);
      }
      return ret;
    }

    /// <summary>
    /// Get the <see cref="agx.Constraint"/> instance with the given <see cref="agx.Uuid"/>.
    /// Same as the version where the recursive parameter is specified, except that the default
    /// value of recursive (true) is used.
    /// </summary>
    /// <param name="uuid">The <see cref="agx.Uuid"/> of the <see cref="agx.Constraint"/> to get</param>
    /// <returns>The <see cref="agx.Constraint"/> object if found, otherwise 0</returns>
    public agx.Constraint getConstraint(agx.Uuid uuid) {
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_getConstraint__SWIG_1(swigCPtr, agx.Uuid.getCPtr(uuid));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.Constraint ret = null;
      if (tmp != System.IntPtr.Zero) {
        ret = agx.Constraint.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(tmp, false);
      }
      return ret;
    }

    /// <summary>
    /// Get the <see cref="agx.Constraint"/> instance with the given name
    /// </summary>
    /// <param name="name">The name of the <see cref="agx.Constraint"/> name to find</param>
    /// <param name="recursive">Search recursive, including all sub assemblies?</param>
    /// <returns>The <see cref="agx.Constraint"/> object if found, otherwise 0</returns>
    public agx.Constraint getConstraint(string name, bool recursive) {
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_getConstraint__SWIG_4(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.Constraint ret = null;
      if (tmp != System.IntPtr.Zero) {
        ret = agx.Constraint.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(tmp, false);
      }
      return ret;
    }

    /// <summary>
    /// Get the <see cref="agx.Constraint"/> instance with the given name
    /// </summary>
    /// <param name="name">The name of the <see cref="agx.Constraint"/> name to find</param>
    /// <returns>The <see cref="agx.Constraint"/> object if found, otherwise 0</returns>
    public agx.Constraint getConstraint(string name) {
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_getConstraint__SWIG_5(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.Constraint ret = null;
      if (tmp != System.IntPtr.Zero) {
        ret = agx.Constraint.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(tmp, false);
      }
      return ret;
    }

    /// <summary>
    /// Get the <see cref="agxSDK.Assembly"/> instance with the given name
    /// </summary>
    /// <param name="name">The name of the <see cref="agxSDK.Assembly"/> name to find</param>
    /// <param name="recursive">Search recursive, including all sub assemblies?</param>
    /// <returns>The <see cref="agxSDK.Assembly"/> object if found, otherwise 0</returns>
    public agxSDK.Assembly getAssembly(string name, bool recursive) {
      global::System.IntPtr cPtr = agxModelSWIGPINVOKE.BeamRef_getAssembly__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
      // Assembly results are plain non-owning wrappers, not pooled ones. They are built before the
      // exception check.
      agxSDK.Assembly ret = (cPtr == System.IntPtr.Zero) ? null : new agxSDK.Assembly(cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Get the <see cref="agxSDK.Assembly"/> instance with the given name
    /// </summary>
    /// <param name="name">The name of the <see cref="agxSDK.Assembly"/> name to find</param>
    /// <returns>The <see cref="agxSDK.Assembly"/> object if found, otherwise 0</returns>
    public agxSDK.Assembly getAssembly(string name) {
      global::System.IntPtr cPtr = agxModelSWIGPINVOKE.BeamRef_getAssembly__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
      agxSDK.Assembly ret = (cPtr == System.IntPtr.Zero) ? null : new agxSDK.Assembly(cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Get the <see cref="agxSDK.Assembly"/> instance with the given <see cref="agx.Uuid"/>
    /// </summary>
    /// <param name="uuid">The <see cref="agx.Uuid"/> of the <see cref="agxSDK.Assembly"/> to get</param>
    /// <param name="recursive">Search recursive, including all sub assemblies?</param>
    /// <returns>The <see cref="agxSDK.Assembly"/> object if found, otherwise 0</returns>
    public agxSDK.Assembly getAssembly(agx.Uuid uuid, bool recursive) {
      global::System.IntPtr cPtr = agxModelSWIGPINVOKE.BeamRef_getAssembly__SWIG_4(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
      agxSDK.Assembly ret = (cPtr == System.IntPtr.Zero) ? null : new agxSDK.Assembly(cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Get the <see cref="agxSDK.Assembly"/> instance with the given <see cref="agx.Uuid"/>.
    /// Same as the version where the recursive parameter is specified, except that the default
    /// value of recursive (true) is used.
    /// </summary>
    /// <param name="uuid">The <see cref="agx.Uuid"/> of the <see cref="agxSDK.Assembly"/> to get</param>
    /// <returns>The <see cref="agxSDK.Assembly"/> object if found, otherwise 0</returns>
    public agxSDK.Assembly getAssembly(agx.Uuid uuid) {
      global::System.IntPtr cPtr = agxModelSWIGPINVOKE.BeamRef_getAssembly__SWIG_5(swigCPtr, agx.Uuid.getCPtr(uuid));
      agxSDK.Assembly ret = (cPtr == System.IntPtr.Zero) ? null : new agxSDK.Assembly(cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Get the <see cref="agxCollide.Geometry"/> instance with the given name
    /// </summary>
    /// <param name="name">The name of the <see cref="agxCollide.Geometry"/> name to find</param>
    /// <param name="recursive">Search recursive, including all sub assemblies?</param>
    /// <returns>The <see cref="agxCollide.Geometry"/> object if found, otherwise 0</returns>
    public agxCollide.Geometry getGeometry(string name, bool recursive) {
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_getGeometry__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      agxCollide.Geometry ret = null;
      if (tmp != System.IntPtr.Zero) {
        ret = agxCollide.Geometry.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(tmp, false);
      }
      return ret;
    }

    /// <summary>
    /// Get the <see cref="agxCollide.Geometry"/> instance with the given name. Same as for the version of
    /// getGeometry() with the recursive flag, except that the flag is true by default.
    /// </summary>
    /// <param name="name">The name of the <see cref="agxCollide.Geometry"/> name to find</param>
    /// <returns>The <see cref="agxCollide.Geometry"/> object if found, otherwise 0</returns>
    public agxCollide.Geometry getGeometry(string name) {
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_getGeometry__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      agxCollide.Geometry ret = null;
      if (tmp != System.IntPtr.Zero) {
        ret = agxCollide.Geometry.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(tmp, false);
      }
      return ret;
    }

    /// <summary>
    /// Get the <see cref="agxCollide.Geometry"/> instance with the given <see cref="agx.Uuid"/>
    /// </summary>
    /// <param name="uuid">The <see cref="agx.Uuid"/> of the <see cref="agxCollide.Geometry"/> to get</param>
    /// <param name="recursive">Search recursive, including all sub assemblies?</param>
    /// <returns>The <see cref="agxCollide.Geometry"/> object if found, otherwise 0</returns>
    public agxCollide.Geometry getGeometry(agx.Uuid uuid, bool recursive) {
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_getGeometry__SWIG_4(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      agxCollide.Geometry ret = null;
      if (tmp != System.IntPtr.Zero) {
        ret = agxCollide.Geometry.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(tmp, false);
      }
      return ret;
    }

    /// <summary>
    /// Get the <see cref="agxCollide.Geometry"/> instance with the given <see cref="agx.Uuid"/>. Same as for the version of
    /// getGeometry() with the recursive flag, except that the flag is true by default.
    /// </summary>
    /// <param name="uuid">The <see cref="agx.Uuid"/> of the <see cref="agxCollide.Geometry"/> to get</param>
    /// <returns>The <see cref="agxCollide.Geometry"/> object if found, otherwise 0</returns>
    public agxCollide.Geometry getGeometry(agx.Uuid uuid) {
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_getGeometry__SWIG_5(swigCPtr, agx.Uuid.getCPtr(uuid));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      agxCollide.Geometry ret = null;
      if (tmp != System.IntPtr.Zero) {
        ret = agxCollide.Geometry.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(tmp, false);
      }
      return ret;
    }

    /// <summary>
    /// Get the <see cref="agx.ObserverFrame"/> instance with the given name
    /// </summary>
    /// <param name="name">The name of the <see cref="agx.ObserverFrame"/> name to find</param>
    /// <param name="recursive">Search recursive, including all sub assemblies?</param>
    /// <returns>The <see cref="agx.ObserverFrame"/> object if found, otherwise 0</returns>
    public agx.ObserverFrame getObserverFrame(string name, bool recursive) {
      global::System.IntPtr cPtr = agxModelSWIGPINVOKE.BeamRef_getObserverFrame__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
      agx.ObserverFrame ret = (cPtr == System.IntPtr.Zero) ? null : new agx.ObserverFrame(cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Get the <see cref="agx.ObserverFrame"/> instance with the given name
    /// </summary>
    /// <param name="name">The name of the <see cref="agx.ObserverFrame"/> name to find</param>
    /// <returns>The <see cref="agx.ObserverFrame"/> object if found, otherwise 0</returns>
    public agx.ObserverFrame getObserverFrame(string name) {
      global::System.IntPtr cPtr = agxModelSWIGPINVOKE.BeamRef_getObserverFrame__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
      agx.ObserverFrame ret = (cPtr == System.IntPtr.Zero) ? null : new agx.ObserverFrame(cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Get the <see cref="agx.ObserverFrame"/> instance with the given <see cref="agx.Uuid"/>
    /// </summary>
    /// <param name="uuid">The <see cref="agx.Uuid"/> of the <see cref="agx.ObserverFrame"/> to get</param>
    /// <param name="recursive">Search recursive, including all sub assemblies?</param>
    /// <returns>The <see cref="agx.ObserverFrame"/> object if found, otherwise 0</returns>
    public agx.ObserverFrame getObserverFrame(agx.Uuid uuid, bool recursive) {
      global::System.IntPtr cPtr = agxModelSWIGPINVOKE.BeamRef_getObserverFrame__SWIG_4(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
      agx.ObserverFrame ret = (cPtr == System.IntPtr.Zero) ? null : new agx.ObserverFrame(cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Get the <see cref="agx.ObserverFrame"/> instance with the given <see cref="agx.Uuid"/>. Same as for the version of
    /// getObserverFrame() with the recursive flag, except that the flag is true by default.
    /// </summary>
    /// <param name="uuid">The <see cref="agx.Uuid"/> of the <see cref="agx.ObserverFrame"/> to get</param>
    /// <returns>The <see cref="agx.ObserverFrame"/> object if found, otherwise 0</returns>
    public agx.ObserverFrame getObserverFrame(agx.Uuid uuid) {
      global::System.IntPtr cPtr = agxModelSWIGPINVOKE.BeamRef_getObserverFrame__SWIG_5(swigCPtr, agx.Uuid.getCPtr(uuid));
      agx.ObserverFrame ret = (cPtr == System.IntPtr.Zero) ? null : new agx.ObserverFrame(cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Get the <see cref="agx.MergedBody"/> instance with the given <see cref="agx.Uuid"/>
    /// </summary>
    /// <param name="uuid">The <see cref="agx.Uuid"/> of the <see cref="agx.MergedBody"/> to get</param>
    /// <param name="recursive">Search recursive, including all sub assemblies?</param>
    /// <returns>The <see cref="agx.MergedBody"/> object if found, otherwise 0</returns>
    public agx.MergedBody getMergedBody(agx.Uuid uuid, bool recursive) {
      global::System.IntPtr cPtr = agxModelSWIGPINVOKE.BeamRef_getMergedBody__SWIG_0(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
      agx.MergedBody ret = (cPtr == System.IntPtr.Zero) ? null : new agx.MergedBody(cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Get the <see cref="agx.MergedBody"/> instance with the given <see cref="agx.Uuid"/>. Same as for the version of
    /// getMergedBody() with the recursive flag, except that the flag is true by default.
    /// </summary>
    /// <param name="uuid">The <see cref="agx.Uuid"/> of the <see cref="agx.MergedBody"/> to get</param>
    /// <returns>The <see cref="agx.MergedBody"/> object if found, otherwise 0</returns>
    public agx.MergedBody getMergedBody(agx.Uuid uuid) {
      global::System.IntPtr cPtr = agxModelSWIGPINVOKE.BeamRef_getMergedBody__SWIG_1(swigCPtr, agx.Uuid.getCPtr(uuid));
      agx.MergedBody ret = (cPtr == System.IntPtr.Zero) ? null : new agx.MergedBody(cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Traverse the assembly recursively. The visitor object is called with any subassemblies.
    /// </summary>
    /// <param name="visitor">Visitor, called for any subassemblies</param>
    public void traverse(agxSDK.AssemblyVisitor visitor) {
      agxModelSWIGPINVOKE.BeamRef_traverse__SWIG_0(swigCPtr, agxSDK.AssemblyVisitor.getCPtr(visitor));
    }

    /// <summary>
    /// Get the set of pointers to all <see cref="agx.RigidBody"/> added to or contained in this assembly.
    /// </summary>
    /// <returns>Mutable reference to the <see cref="agx.RigidBody"/> container in this.</returns>
    public agx.RigidBodyRefSetVector getRigidBodies() {
      // Owner false: this is a live view of the assembly's own set. Changes show up directly, and
      // it must not outlive the beam.
      return new agx.RigidBodyRefSetVector(agxModelSWIGPINVOKE.BeamRef_getRigidBodies(swigCPtr), false);
    }

    /// <summary>
    /// Get the set of pointers to all <see cref="agxCollide.Geometry"/> added to or contained in this assembly.
    /// </summary>
    /// <returns>Mutable reference to the <see cref="agxCollide.Geometry"/> container in this.</returns>
    public agxCollide.GeometryRefSetVector getGeometries() {
      return new agxCollide.GeometryRefSetVector(agxModelSWIGPINVOKE.BeamRef_getGeometries(swigCPtr), false);
    }

    /// <summary>
    /// Get the set of pointers to all <see cref="agxSDK.EventListener"/> added to or contained in this assembly.
    /// </summary>
    /// <returns>Mutable reference to the <see cref="agxSDK.EventListener"/> container in this.</returns>
    public agxSDK.EventListenerRefSetVector getEventListeners() {
      return new agxSDK.EventListenerRefSetVector(agxModelSWIGPINVOKE.BeamRef_getEventListeners(swigCPtr), false);
    }

    /// <summary>
    /// Get the set of pointers to all <see cref="agxSDK.Assembly"/> added to or contained in this assembly.
    /// </summary>
    /// <returns>Mutable reference to the <see cref="agxSDK.Assembly"/> container in this.</returns>
    public agxSDK.AssemblyRefSetVector getAssemblies() {
      return new agxSDK.AssemblyRefSetVector(agxModelSWIGPINVOKE.BeamRef_getAssemblies(swigCPtr), false);
    }

    /// <summary>
    /// Get the set of pointers to all <see cref="agx.ParticleSystem"/> added to or contained in this assembly.
    /// </summary>
    /// <returns>Mutable reference to the <see cref="agx.ParticleSystem"/> container in this.</returns>
    public agx.ParticleSystemRefSetVector getParticleSystems() {
      return new agx.ParticleSystemRefSetVector(agxModelSWIGPINVOKE.BeamRef_getParticleSystems(swigCPtr), false);
    }

    /// <summary>
    /// Get the set of pointers to all <see cref="agx.Emitter"/> added to or contained in this assembly.
    /// </summary>
    /// <returns>Mutable reference to the <see cref="agx.Emitter"/> container in this.</returns>
    public agx.EmitterRefSetVector getEmitters() {
      return new agx.EmitterRefSetVector(agxModelSWIGPINVOKE.BeamRef_getEmitters(swigCPtr), false);
    }

    /// <summary>
    /// Get the set of pointers to all <see cref="agx.Constraint"/> added to or contained in this assembly.
    /// </summary>
    /// <returns>Mutable reference to the <see cref="agx.Constraint"/> container in this.</returns>
    public agx.ConstraintRefSetVector getConstraints() {
      return new agx.ConstraintRefSetVector(agxModelSWIGPINVOKE.BeamRef_getConstraints(swigCPtr), false);
    }

    /// <summary>
    /// Get the set of pointers to all <see cref="agx.Interaction"/> added to or contained in this assembly.
    /// </summary>
    /// <returns>Mutable reference to the <see cref="agx.Interaction"/> container in this.</returns>
    public agx.InteractionRefSetVector getInteractions() {
      return new agx.InteractionRefSetVector(agxModelSWIGPINVOKE.BeamRef_getInteractions(swigCPtr), false);
    }

    /// <summary>
    /// Get the set of pointers to all <see cref="agx.ObserverFrame"/> added to or contained in this assembly.
    /// </summary>
    /// <returns>Mutable reference to the <see cref="agx.ObserverFrame"/> container in this.</returns>
    public agx.ObserverFrameRefSetVector getObserverFrames() {
      return new agx.ObserverFrameRefSetVector(agxModelSWIGPINVOKE.BeamRef_getObserverFrames(swigCPtr), false);
    }

    /// <summary>
    /// Get the set of pointers to all <see cref="agx.MergedBody"/> added to or contained in this assembly.
    /// </summary>
    /// <returns>Mutable reference to the <see cref="agx.MergedBody"/> container in this.</returns>
    public agx.MergedBodyRefSetVector getMergedBodies() {
      return new agx.MergedBodyRefSetVector(agxModelSWIGPINVOKE.BeamRef_getMergedBodies(swigCPtr), false);
    }

    /// <summary>
    /// Get the frame of this. The frame holds the current world transform matrix of this and the parent frame.
    /// Returns null if no frame is available.
    /// </summary>
    /// <returns>The frame of this object</returns>
    public agx.Frame getFrame() {
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_getFrame__SWIG_0(swigCPtr);
      // Null means no frame exists. The frame is borrowed from the beam.
      return (tmp == System.IntPtr.Zero) ? null : new agx.Frame(tmp, false);
    }

    /// <summary>
    /// Get the parent of this assembly, or NULL if this assembly does not have any
    /// parent.
    /// </summary>
    /// <returns>Parent or NULL</returns>
    public agxSDK.Assembly getParent() {
      global::System.IntPtr cPtr = agxModelSWIGPINVOKE.BeamRef_getParent__SWIG_0(swigCPtr);
      // Null means this is a top-level assembly.
      return (cPtr == System.IntPtr.Zero) ? null : new agxSDK.Assembly(cPtr, false);
    }

    /// <summary>
    /// Set the world transformation of the given object
    /// </summary>
    /// <param name="matrix">AffineMatrix4x4</param>
    public void setTransform(agx.AffineMatrix4x4 matrix) {
      agxModelSWIGPINVOKE.BeamRef_setTransform(swigCPtr, matrix);
    }

    /// <summary>
    /// Get the local transformation of the given object.
    /// </summary>
    /// <returns>The Local transformation matrix</returns>
    public agx.AffineMatrix4x4 getLocalTransform() {
      return agxModelSWIGPINVOKE.BeamRef_getLocalTransform(swigCPtr);
    }

    /// <summary>
    /// Set the local transformation of the given object.
    /// </summary>
    /// <param name="matrix">Local transformation matrix</param>
    public void setLocalTransform(agx.AffineMatrix4x4 matrix) {
      agxModelSWIGPINVOKE.BeamRef_setLocalTransform(swigCPtr, matrix);
    }

    /// <summary>
    /// Get the local position
    /// </summary>
    /// <returns>The local position</returns>
    public agx.Vec3 getLocalPosition() {
      return agxModelSWIGPINVOKE.BeamRef_getLocalPosition(swigCPtr);
    }

    /// <summary>
    /// Set the local position, e.g. with regard to the parent frame
    /// </summary>
    /// <param name="p">Local position</param>
    public void setLocalPosition(agx.Vec3 p) {
      agxModelSWIGPINVOKE.BeamRef_setLocalPosition__SWIG_0(swigCPtr, p);
    }

    /// <summary>
    /// Convenience function to set the local position
    /// </summary>
    /// <param name="x">Local position, x</param>
    /// <param name="y">Local position, y</param>
    /// <param name="z">Local position, z</param>
    public void setLocalPosition(double x, double y, double z) {
      agxModelSWIGPINVOKE.BeamRef_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
    }

    /// <summary>
    /// Set the rotation of the given object
    /// </summary>
    /// <param name="q">Rotation</param>
    public void setRotation(agx.Quat q) {
      agxModelSWIGPINVOKE.BeamRef_setRotation__SWIG_0(swigCPtr, q);
    }

    /// <summary>
    /// Set the rotation of the given object
    /// </summary>
    /// <param name="e">Euler angles</param>
    public void setRotation(agx.EulerAngles e) {
      agxModelSWIGPINVOKE.BeamRef_setRotation__SWIG_1(swigCPtr, e);
    }

    /// <summary>
    /// Set the rotation of the given object
    /// </summary>
    /// <param name="m">OrthoMatrix3x3</param>
    public void setRotation(agx.OrthoMatrix3x3 m) {
      // The matrix is passed by pointer, unlike the Quat and EulerAngles overloads, so a null
      // matrix reaches native code as zero.
      agxModelSWIGPINVOKE.BeamRef_setRotation__SWIG_2(swigCPtr, agx.OrthoMatrix3x3.getCPtr(m));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Get the local rotation, e.g. with regard to the parent frame
    /// </summary>
    /// <returns>The local rotation</returns>
    public agx.Quat getLocalRotation() {
      return agxModelSWIGPINVOKE.BeamRef_getLocalRotation(swigCPtr);
    }

    /// <summary>
    /// Set the local rotation, e.g. with regard to the parent frame
    /// </summary>
    /// <param name="q">Local rotation</param>
    public void setLocalRotation(agx.Quat q) {
      agxModelSWIGPINVOKE.BeamRef_setLocalRotation__SWIG_0(swigCPtr, q);
    }

    /// <summary>
    /// Set the local rotation, e.g. with regard to the parent frame
    /// </summary>
    /// <param name="e">Euler angles</param>
    public void setLocalRotation(agx.EulerAngles e) {
      agxModelSWIGPINVOKE.BeamRef_setLocalRotation__SWIG_1(swigCPtr, e);
    }

    /// <summary>
    /// Get the parent frame.
    /// </summary>
    /// <returns>The parent frame</returns>
    public agx.Frame getParentFrame() {
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_getParentFrame__SWIG_0(swigCPtr);
      return (tmp == System.IntPtr.Zero) ? null : new agx.Frame(tmp, false);
    }

    /// <summary>
    /// Set the parent frame.
    /// </summary>
    /// <param name="frame">The parent frame</param>
    /// <returns>True if succesful</returns>
    public bool setParentFrame(agx.Frame frame) {
      return agxModelSWIGPINVOKE.BeamRef_setParentFrame(swigCPtr, agx.Frame.getCPtr(frame));
    }

    /// <summary>
    /// Set the world position of the given object
    /// </summary>
    /// <param name="p">Position</param>
    public void setPosition(agx.Vec3 p) {
      agxModelSWIGPINVOKE.BeamRef_setPosition__SWIG_0(swigCPtr, p);
    }

    /// <summary>
    /// Convenience function to set the world position
    /// </summary>
    /// <param name="x">World position, x</param>
    /// <param name="y">World position, y</param>
    /// <param name="z">World position, z</param>
    public void setPosition(double x, double y, double z) {
      agxModelSWIGPINVOKE.BeamRef_setPosition__SWIG_1(swigCPtr, x, y, z);
    }

    /// <summary>
    /// Get the world transformation of the given object.
    /// </summary>
    /// <returns>The world transformation matrix</returns>
    public agx.AffineMatrix4x4 getTransform() {
      return agxModelSWIGPINVOKE.BeamRef_getTransform(swigCPtr);
    }

    /// <summary>
    /// Get the world position of the given object
    /// </summary>
    /// <returns>The world position</returns>
    public agx.Vec3 getPosition() {
      return agxModelSWIGPINVOKE.BeamRef_getPosition(swigCPtr);
    }

    /// <summary>
    /// Get the world rotation of the given object.
    /// </summary>
    /// <returns>The world rotation</returns>
    public agx.Quat getRotation() {
      return agxModelSWIGPINVOKE.BeamRef_getRotation(swigCPtr);
    }

    /// <summary>
    /// Get the <see cref="agxSDK.Simulation"/> of this.
    /// </summary>
    /// <returns>The current <see cref="agxSDK.Simulation"/> instance or null if no instance is found</returns>
    public agxSDK.Simulation getSimulation() {
      global::System.IntPtr cPtr = agxModelSWIGPINVOKE.BeamRef_getSimulation__SWIG_0(swigCPtr);
      // Null means the beam is not in a simulation. The simulation wrapper is non-owning.
      return (cPtr == System.IntPtr.Zero) ? null : new agxSDK.Simulation(cPtr, false);
    }

    /// <summary>
    /// Sets the linear velocity of all bodies contained within this assembly to "velocity".
    /// </summary>
    /// <param name="velocity">The linear velocity [m/s] of all bodies is set to this value.</param>
    public void setVelocity(agx.Vec3 velocity) {
      // This overwrites the linear velocity of every contained body with the same value; it does
      // not add to it.
      agxModelSWIGPINVOKE.BeamRef_setVelocity(swigCPtr, velocity);
    }

    /// <summary>
    /// Sets the angular velocity of all bodies contained within this assembly to "velocity".
    /// </summary>
    /// <param name="velocity">The angular velocity [rad/s] of all bodies is set to this value.</param>
    public void setAngularVelocity(agx.Vec3 velocity) {
      agxModelSWIGPINVOKE.BeamRef_setAngularVelocity(swigCPtr, velocity);
    }

    /// <summary>
    /// Get the object type
    /// </summary>
    /// <returns>The current object type</returns>
    public agxSDK.Assembly.Type getType() {
      // The native integer is cast directly. A value with no matching enum member still converts
      // without error.
      return (agxSDK.Assembly.Type)agxModelSWIGPINVOKE.BeamRef_getType(swigCPtr);
    }

    /// <summary>
    /// Set the name of this assembly.
    /// </summary>
    /// <param name="name">The new name</param>
    public void setName(string name) {
      agxModelSWIGPINVOKE.BeamRef_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Get the name of this.
    /// </summary>
    /// <returns>The name of this</returns>
    public string getName() {
      // Bytes are decoded as UTF-8, matching setName's encoding, so a name round-trips unchanged.
      return agx.agxSWIG.Utf8BytesToString(agxModelSWIGPINVOKE.BeamRef_getName(swigCPtr));
    }

    /// <summary>
    /// Get a constraint1dof with a specified name
    /// </summary>
    /// <param name="name">The name of the constraint1dof</param>
    /// <param name="recursive">Search recursive, including all sub assemblies?</param>
    /// <returns>Constraint1Dof if found, otherwise 0</returns>
    public agx.Constraint1DOF getConstraint1DOF(string name, bool recursive) {
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_getConstraint1DOF__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
      // The result is a plain non-owning wrapper. It is null when no constraint of that name and
      // DOF type exists.
      agx.Constraint1DOF ret = (tmp == System.IntPtr.Zero) ? null : new agx.Constraint1DOF(tmp, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Get a constraint1dof with a specified name
    /// </summary>
    /// <param name="name">The name of the constraint1dof</param>
    /// <returns>Constraint1Dof if found, otherwise 0</returns>
    public agx.Constraint1DOF getConstraint1DOF(string name) {
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_getConstraint1DOF__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
      agx.Constraint1DOF ret = (tmp == System.IntPtr.Zero) ? null : new agx.Constraint1DOF(tmp, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Get a constraint2dof with a specified name
    /// </summary>
    /// <param name="name">The name of the constraint2dof</param>
    /// <param name="recursive">Search recursive, including all sub assemblies?</param>
    /// <returns>Constraint2Dof if found, otherwise 0</returns>
    public agx.Constraint2DOF getConstraint2DOF(string name, bool recursive) {
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_getConstraint2DOF__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
      agx.Constraint2DOF ret = (tmp == System.IntPtr.Zero) ? null : new agx.Constraint2DOF(tmp, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Get a constraint2dof with a specified name
    /// </summary>
    /// <param name="name">The name of the constraint2dof</param>
    /// <returns>Constraint2Dof if found, otherwise 0</returns>
    public agx.Constraint2DOF getConstraint2DOF(string name) {
      global::System.IntPtr tmp = agxModelSWIGPINVOKE.BeamRef_getConstraint2DOF__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
      agx.Constraint2DOF ret = (tmp == System.IntPtr.Zero) ? null : new agx.Constraint2DOF(tmp, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Cast a serializable to an Assembly if possible
    /// </summary>
    /// <param name="obj">The serializable to cast from</param>
    /// <returns>The cast assembly or 0 if no cast could be performed</returns>
    public agxSDK.Assembly asAssembly(agx.Serializable obj) {
      global::System.IntPtr cPtr = agxModelSWIGPINVOKE.BeamRef_asAssembly(swigCPtr, agx.Serializable.getCPtr(obj));
      // A failed cast gives null. The assembly is not owned by the result.
      return (cPtr == System.IntPtr.Zero) ? null : new agxSDK.Assembly(cPtr, false);
    }

    /// <summary>
    /// Increase the reference counter of the provided object by one.
    /// </summary>
    /// <param name="ptr">The object to change the reference counter of</param>
    public void reference(global::System.IntPtr ptr) {
      // This acts on the given raw pointer, not necessarily this beam. Every call must be balanced
      // by an unreference.
      agxModelSWIGPINVOKE.BeamRef_reference__SWIG_0(swigCPtr, ptr);
    }

    /// <summary>
    /// Increase the reference count by one
    /// </summary>
    public void reference() {
      // Calls to this must be balanced with unreference(). Dispose of a referenced class drops
      // only the reference it owns.
      agxModelSWIGPINVOKE.BeamRef_reference__SWIG_1(swigCPtr);
    }

    /// <summary>
    /// Decrease the reference counter of the provided object by one.
    /// </summary>
    /// <param name="ptr">The object to change the reference counter of</param>
    public void unreference(global::System.IntPtr ptr) {
      agxModelSWIGPINVOKE.BeamRef_unreference__SWIG_0(swigCPtr, ptr);
    }

    /// <summary>
    /// Decrease the reference count by one
    /// </summary>
    public void unreference() {
      // This is the same call Dispose uses for reference-counted objects. Calling it by hand as
      // well as disposing drops one reference too many.
      agxModelSWIGPINVOKE.BeamRef_unreference__SWIG_1(swigCPtr);
    }

    /// <summary>
    /// Get the reference count of this object.
    /// </summary>
    /// <returns>The reference count for this object</returns>
    public int getReferenceCount() {
      // The count is read natively and includes references held by native code, not only by
      // managed wrappers.
      return agxModelSWIGPINVOKE.BeamRef_getReferenceCount(swigCPtr);
    }

    /// <summary>
    /// Set this class to be finished
    /// </summary>
    public void setFinished() {
      agxModelSWIGPINVOKE.BeamRef_setFinished(swigCPtr);
    }

    /// <summary>
    /// Check if finished flag is set
    /// </summary>
    /// <returns>True if class has finish flag set</returns>
    public bool isFinished() {
      return agxModelSWIGPINVOKE.BeamRef_isFinished(swigCPtr);
    }

    /// <summary>
    /// Convenience function for activating or deactivating the generation of uuids for
    /// subclasses
    /// </summary>
    /// <param name="flag">Set to true to enable uuid generation</param>
    public void setEnableUuidGeneration(bool flag) {
      agxModelSWIGPINVOKE.BeamRef_setEnableUuidGeneration(swigCPtr, flag);
    }

    /// <summary>
    /// Convenience function for checking if uuid generation is activated, or de-activated for subclasses
    /// </summary>
    /// <returns>True if generation is activated</returns>
    public bool getEnableUuidGeneration() {
      return agxModelSWIGPINVOKE.BeamRef_getEnableUuidGeneration(swigCPtr);
    }
  }
}
