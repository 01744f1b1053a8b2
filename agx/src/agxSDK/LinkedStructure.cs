/*
 * Wraps a native linked-structure object in a managed class whose methods pass the stored native
 * handle to agxSDKSWIGPINVOKE and then rethrow any exception the native side left pending. The
 * static get lookups do not construct wrappers. They take an instance from a shared ObjectPool and
 * repoint it with ReconfigurePooledObject as a non-owning view. Dispose and ClearObjectForPool
 * share one release rule under a lock: unreference at most once if owned, then zero the handle. A
 * cleared wrapper can then be reused for another native pointer. Getters returning native pointers
 * build non-owning wrappers, while the segment range and group-id collection getters build owning
 * ones.
 */
namespace agxSDK {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Implements agx.IPoolable, so instances can be recycled through
    /// ObjectPool&lt;LinkedStructure&gt; instead of being allocated for every native lookup.
    /// </summary>
    public class LinkedStructure : agxSDK.Assembly, agx.IPoolable {
        /// <summary>
        /// Native pointer typed as this class; the base Assembly keeps its own copy converted by
        /// LinkedStructure_SWIGUpcast, and both must point at the same object.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        
        /// <summary>
        /// cMemoryOwn tells Dispose whether this wrapper must release the native reference; the
        /// base receives the upcast pointer while the field keeps the unconverted one.
        /// </summary>
        public LinkedStructure(global::System.IntPtr cPtr, bool cMemoryOwn) : 
                base(agxSDKSWIGPINVOKE.LinkedStructure_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(LinkedStructure obj) {
            // A null wrapper becomes a zero handle, so native calls receive a null pointer instead
            // of the managed side throwing NullReferenceException.
            return ((obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
        
        /// <summary>
        /// Hides the base method with new and updates both handles together, so methods of this
        /// class and inherited ones keep addressing the same native object after repointing.
        /// </summary>
        protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.LinkedStructure_SWIGUpcast(cPtr));
        }
        
        protected override void Dispose(bool disposing) {
            // Locks on the instance so disposal cannot interleave with ClearObjectForPool on the
            // same wrapper.
            lock(this) {
                if (isReferencedClass()) {
                    if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
                        // Ownership is dropped before unreference, so a second Dispose sees
                        // swigCMemOwn false and never releases the same reference twice.
                        swigCMemOwn = false;
                        try {
                            // An AccessViolationException raised here is caught, so the handle is
                            // still zeroed and base disposal still runs.
                            unreference();
                        }
                        catch(AccessViolationException) {
                        }
                    }
                }
                else {
                    // For an owned object that is not reference counted, the exception leaves
                    // before the handle reset and base Dispose below run.
                    if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
                        swigCMemOwn = false;
                        throw new global::System.MethodAccessException("C++ destructor does not have public access");
                    }
                }
                // A zero handle makes any later Dispose or ClearObjectForPool skip the release
                // branches.
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                base.Dispose(disposing);
            }
        }

        public static agx.ObjectPool<agxSDK.LinkedStructure> GetObjectPool() {
            // Every caller shares the one Instance, so wrappers returned by one lookup can be
            // handed out again by another.
            return agx.ObjectPool<agxSDK.LinkedStructure>.Instance;
        }
        
        /// <summary>
        /// Returns true only when there was a live handle to clear. For a wrapper obtained through
        /// get, owner is false, so it only zeroes the handle and returns true without calling
        /// unreference.
        /// </summary>
        public bool ClearObjectForPool() {
            bool returnValue = false;
            lock(this) {
                // A zero handle means the wrapper was already cleared or disposed, so nothing is
                // released and false is returned.
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        unreference();
                    }
                    returnValue = true;
                    
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
            }
            return returnValue;
        }
        
        // Explicitly return this object to the object pool.
        public void ReturnToPool() {
            // Because ClearObjectForPool returns false on an already cleared wrapper, calling
            // ReturnToPool twice puts the instance into the pool only once.
            if (ClearObjectForPool()) {
                GetObjectPool().ReturnToPool(this);
            }
        }

        /// <summary>
        /// Reuses a pooled wrapper for a new native pointer; owner decides whether a later clear or
        /// Dispose calls unreference.
        /// </summary>
        public void ReconfigurePooledObject(global::System.IntPtr ptr, bool owner) {
            swigCMemOwn = owner;
            ReconfigureSwigPointer(ptr);
        }

        public static LinkedStructure get(agxCollide.Geometry geometry) {
          // Pending native exceptions are checked before any pooled wrapper is taken, so a failed
          // lookup never consumes a pool item.
          global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedStructure_get__SWIG_0(agxCollide.Geometry.getCPtr(geometry));
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          LinkedStructure ret = null;
          // A zero pointer means no structure was found for the geometry, and the method returns
          // null.
          if (cPtr != global::System.IntPtr.Zero) {
            ret = LinkedStructure.GetObjectPool().GetItem();
            // Passing false makes the wrapper a non-owning view, so returning it to the pool
            // releases nothing on the native side.
            ret.ReconfigurePooledObject(cPtr, false);
          }
          return ret;
        }
        
        /// <summary>
        /// Same pooled, non-owning lookup as the geometry overload, keyed by rigid body instead.
        /// </summary>
        public static LinkedStructure get(agx.RigidBody body) {
          global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedStructure_get__SWIG_2(agx.RigidBody.getCPtr(body));
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          LinkedStructure ret = null;
          if (cPtr != global::System.IntPtr.Zero) {
            ret = LinkedStructure.GetObjectPool().GetItem();
            ret.ReconfigurePooledObject(cPtr, false);
          }
          return ret;
        }

        public virtual void setMaterial(agx.Material material) {
          // A null material is passed as a zero handle through Material.getCPtr.
          agxSDKSWIGPINVOKE.LinkedStructure_setMaterial(swigCPtr, agx.Material.getCPtr(material));
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual agx.Material getMaterial() {
          global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedStructure_getMaterial(swigCPtr);
          // Builds a new non-owning Material wrapper on each call rather than using a pool; a zero
          // pointer yields null.
          agx.Material ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.Material(cPtr, false);
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public virtual uint getUniqueId() {
          uint ret = agxSDKSWIGPINVOKE.LinkedStructure_getUniqueId(swigCPtr);
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public virtual uint getDisabledCollisionGroupId() {
          uint ret = agxSDKSWIGPINVOKE.LinkedStructure_getDisabledCollisionGroupId(swigCPtr);
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public virtual void setEnableCollisions(agx.RigidBody rb, bool enable) {
          // Collision enabling is set per rigid body here and per geometry in the overload below,
          // and each has a matching getter.
          agxSDKSWIGPINVOKE.LinkedStructure_setEnableCollisions__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(rb), enable);
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual bool getEnableCollisions(agx.RigidBody rb) {
          bool ret = agxSDKSWIGPINVOKE.LinkedStructure_getEnableCollisions__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(rb));
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public virtual void setEnableCollisions(agxCollide.Geometry geometry, bool enable) {
          agxSDKSWIGPINVOKE.LinkedStructure_setEnableCollisions__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry), enable);
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual bool getEnableCollisions(agxCollide.Geometry geometry) {
          bool ret = agxSDKSWIGPINVOKE.LinkedStructure_getEnableCollisions__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public virtual void addGroup(uint id) {
          // Groups can be addressed by numeric id or by name; the overloads below handle names.
          agxSDKSWIGPINVOKE.LinkedStructure_addGroup__SWIG_0(swigCPtr, id);
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void removeGroup(uint id) {
          agxSDKSWIGPINVOKE.LinkedStructure_removeGroup__SWIG_0(swigCPtr, id);
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual bool hasGroup(uint id) {
          bool ret = agxSDKSWIGPINVOKE.LinkedStructure_hasGroup__SWIG_0(swigCPtr, id);
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public virtual void addGroup(string name) {
          // Names are converted to UTF-8 bytes before crossing to native code.
          agxSDKSWIGPINVOKE.LinkedStructure_addGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void removeGroup(string name) {
          agxSDKSWIGPINVOKE.LinkedStructure_removeGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual bool hasGroup(string name) {
          bool ret = agxSDKSWIGPINVOKE.LinkedStructure_hasGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public virtual agxCollide.GroupIdCollection findGroupIdCollection() {
          // Created with ownership true, so disposing the returned collection releases its native
          // storage.
          agxCollide.GroupIdCollection ret = new agxCollide.GroupIdCollection(agxSDKSWIGPINVOKE.LinkedStructure_findGroupIdCollection(swigCPtr), true);
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public virtual void setLinearVelocityDamping(agx.Vec3 linearVelocityDamping) {
          // The vector is passed to the native call by value, and getLinearVelocityDamping reads
          // it back.
          agxSDKSWIGPINVOKE.LinkedStructure_setLinearVelocityDamping(swigCPtr, linearVelocityDamping);
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual agx.Vec3 getLinearVelocityDamping() {
          agx.Vec3 ret = agxSDKSWIGPINVOKE.LinkedStructure_getLinearVelocityDamping(swigCPtr);
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public virtual void setAngularVelocityDamping(agx.Vec3 angularVelocityDamping) {
          agxSDKSWIGPINVOKE.LinkedStructure_setAngularVelocityDamping(swigCPtr, angularVelocityDamping);
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual agx.Vec3 getAngularVelocityDamping() {
          agx.Vec3 ret = agxSDKSWIGPINVOKE.LinkedStructure_getAngularVelocityDamping(swigCPtr);
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public virtual double getRestLength() {
          double ret = agxSDKSWIGPINVOKE.LinkedStructure_getRestLength(swigCPtr);
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public virtual double getCurrentLength() {
          double ret = agxSDKSWIGPINVOKE.LinkedStructure_getCurrentLength(swigCPtr);
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public virtual double getMass() {
          double ret = agxSDKSWIGPINVOKE.LinkedStructure_getMass(swigCPtr);
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public virtual double getRestVolume() {
          double ret = agxSDKSWIGPINVOKE.LinkedStructure_getRestVolume(swigCPtr);
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public virtual agx.Vec3 findPoint(double restLengthFromStart) {
          // Two overloads exist: one takes a rest length measured from the start, the other a
          // world-space point.
          agx.Vec3 ret = agxSDKSWIGPINVOKE.LinkedStructure_findPoint__SWIG_0(swigCPtr, restLengthFromStart);
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public virtual agx.Vec3 findPoint(agx.Vec3 worldPoint) {
          agx.Vec3 ret = agxSDKSWIGPINVOKE.LinkedStructure_findPoint__SWIG_1(swigCPtr, worldPoint);
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public virtual double findCurrentLength(double restLengthFromStart) {
          double ret = agxSDKSWIGPINVOKE.LinkedStructure_findCurrentLength(swigCPtr, restLengthFromStart);
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public virtual double findRestLength(double currentLengthFromStart) {
          double ret = agxSDKSWIGPINVOKE.LinkedStructure_findRestLength(swigCPtr, currentLengthFromStart);
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public virtual double findRestLengthTo(agxSDK.LinkedSegment segment) {
          double ret = agxSDKSWIGPINVOKE.LinkedStructure_findRestLengthTo(swigCPtr, agxSDK.LinkedSegment.getCPtr(segment));
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public virtual bool rebind() {
          // Returns the native call's boolean result unchanged.
          bool ret = agxSDKSWIGPINVOKE.LinkedStructure_rebind(swigCPtr);
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public virtual bool addComponent(agxSDK.LinkedStructureComponent component) {
          // Returns the native success flag; a null component is passed as a zero handle.
          bool ret = agxSDKSWIGPINVOKE.LinkedStructure_addComponent(swigCPtr, agxSDK.LinkedStructureComponent.getCPtr(component));
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public virtual bool removeComponent(agxSDK.LinkedStructureComponent component) {
          bool ret = agxSDKSWIGPINVOKE.LinkedStructure_removeComponent(swigCPtr, agxSDK.LinkedStructureComponent.getCPtr(component));
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public agxSDK.LinkedStructureComponent getComponent(string name) {
          global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedStructure_getComponent(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
          // Unlike get, this wraps the result in a fresh non-owning wrapper instead of a pooled
          // one, and returns null when no component matches the name.
          agxSDK.LinkedStructureComponent ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxSDK.LinkedStructureComponent(cPtr, false);
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public agxSDK.LinkedStructureSegmentRange segments() {
          // The range wrapper owns its native object, so it is released when the wrapper is
          // disposed.
          agxSDK.LinkedStructureSegmentRange ret = new agxSDK.LinkedStructureSegmentRange(agxSDKSWIGPINVOKE.LinkedStructure_segments(swigCPtr), true);
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public ulong getSegmentIndex(agx.RigidBody rb) {
          ulong ret = agxSDKSWIGPINVOKE.LinkedStructure_getSegmentIndex(swigCPtr, agx.RigidBody.getCPtr(rb));
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public agxSDK.LinkedSegmentRefContainer getSegmentsContainer() {
          // This container wrapper does not own its native object, so disposing it leaves the
          // structure's segments untouched.
          agxSDK.LinkedSegmentRefContainer ret = new agxSDK.LinkedSegmentRefContainer(agxSDKSWIGPINVOKE.LinkedStructure_getSegmentsContainer(swigCPtr), false);
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Assembly overrides for simulation and assembly notifications forward to distinct native
        /// overloads; null arguments arrive as zero handles.
        /// </summary>
        public override void addNotification(agxSDK.Simulation simulation) {
          agxSDKSWIGPINVOKE.LinkedStructure_addNotification__SWIG_0(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public override void removeNotification(agxSDK.Simulation simulation) {
          agxSDKSWIGPINVOKE.LinkedStructure_removeNotification__SWIG_0(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public override void addNotification(agxSDK.Assembly arg0) {
          agxSDKSWIGPINVOKE.LinkedStructure_addNotification__SWIG_1_0(swigCPtr, agxSDK.Assembly.getCPtr(arg0));
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public override void removeNotification(agxSDK.Assembly arg0) {
          agxSDKSWIGPINVOKE.LinkedStructure_removeNotification__SWIG_1_0(swigCPtr, agxSDK.Assembly.getCPtr(arg0));
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
    }

}
