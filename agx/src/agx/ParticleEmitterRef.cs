/*
 * Wraps a native reference-holding pointer to a particle emitter and exposes its emitter,
 * serialization, task, parameter and object-tree operations to managed code. Most members do the
 * same three things: pass swigCPtr and converted arguments to a matching agxSWIGPINVOKE entry
 * point, check whether the native side left a pending exception, and rethrow it before returning.
 * Results that are native objects come back as new wrapper instances, most of them created
 * non-owning, so disposing them releases nothing. Equality and hashing use the address of the
 * emitter that get() yields, not the address of the reference itself. Dispose releases the native
 * side once, then zeroes the handle; calls made after that pass a zero pointer.
 */
namespace agx {
    using System;

    /// <summary>
    /// Managed counterpart of a native reference to a ParticleEmitter. It tracks its own native
    /// pointer and ownership flag instead of relying on the base class, which is constructed with
    /// false.
    /// </summary>
    public class ParticleEmitterRef : agx.CSBase, System.IDisposable {
        /// <summary>
        /// Native address of the reference object. HandleRef keeps this wrapper reachable for the
        /// length of each native call, so the finalizer cannot run while a call is using the
        /// pointer.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must release the native reference in Dispose. Instances built by
        /// the public constructors set it to true. Wrappers made by Assign set it to false. Dispose
        /// clears the flag before releasing, so the release happens at most once.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Core constructor that the other constructors and Assign go through. Passing false to the
        /// base keeps the base from taking ownership, so only swigCMemOwn decides whether this
        /// object releases the native side.
        /// </summary>
        public ParticleEmitterRef(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns the native handle to pass to the P/Invoke layer. A null wrapper becomes a
        /// HandleRef with IntPtr.Zero, so methods such as the copy constructor, Assign, LessThan
        /// and swap can take a null argument without a managed NullReferenceException.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(ParticleEmitterRef obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Points this wrapper at a different native address but leaves swigCMemOwn unchanged. The
        /// `new` modifier hides the base version, so a call made through a base-typed reference
        /// does not reach this one.
        /// </summary>
        protected new void ReconfigureSwigPointer( System.IntPtr cPtr ) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Hashes the address of the emitter that get() returns, not the address of the reference.
        /// Two distinct ParticleEmitterRef wrappers whose get() yields the same emitter address
        /// therefore hash equally, which keeps GetHashCode consistent with Equals. Each call makes
        /// a native round trip through get().
        /// </summary>
        public override int GetHashCode() {
            return agx.ParticleEmitter.getCPtr(get()).Handle.GetHashCode();
        }

        /// <summary>
        /// Two ParticleEmitterRef instances are equal when get() yields the same native emitter
        /// address for both. Any other argument type, or null, goes to the base implementation.
        /// </summary>
        public override bool Equals(object rhs) {
            ParticleEmitterRef otherObj = rhs as ParticleEmitterRef;
            // The `as` cast gives null both for null and for objects that are not
            // ParticleEmitterRef. Either case is handed to base.Equals instead of being compared
            // by emitter address.
            if (otherObj == null) return base.Equals(rhs);

            return agx.ParticleEmitter.getCPtr(get()).Handle == agx.ParticleEmitter.getCPtr(otherObj.get()).Handle;
        }

        /// <summary>
        /// The `as object` casts compare against null through object, so this operator does not
        /// call itself recursively. For example, null == null gives true, and null == x gives false
        /// for a non-null x. Two non-null wrappers are compared through Equals by emitter address.
        /// </summary>
        public static bool operator ==(ParticleEmitterRef o1, ParticleEmitterRef o2) {
            if (o1 as object == null) {
                return o2 as object == null;
            }
            return o1.Equals(o2);
        }

        /// <summary>
        /// Defined as the negation of ==, so both operators share the same null handling and the
        /// same emitter-address comparison.
        /// </summary>
        public static bool operator !=(ParticleEmitterRef o1, ParticleEmitterRef o2) {
            return !(o1 == o2);
        }

        /// <summary>
        /// Finalizer path. It runs Dispose(false) only if Dispose() was not called first, because
        /// that call suppresses finalization.
        /// </summary>
        ~ParticleEmitterRef() {
            Dispose(false);
        }

        /// <summary>
        /// Deterministic release. After Dispose(true) has released the native side,
        /// SuppressFinalize stops the finalizer from repeating the work. The ownership flag already
        /// guards against a double release.
        /// </summary>
        public new void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Shared release logic for Dispose() and the finalizer. The lock on this serializes
        /// concurrent callers. The branch on isReferencedClass picks between decrementing a
        /// reference count and deleting the native reference outright. Both branches leave swigCPtr
        /// zeroed.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if(isReferencedClass()) {
                    // The release runs only when this wrapper owns the native side and the handle
                    // is non-zero. Non-owning wrappers and wrappers that are already disposed fall
                    // straight through to zeroing the handle.
                    if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
                      // The flag is cleared before the native call. If unreference throws, or
                      // Dispose is entered again, the release is not attempted a second time.
                      swigCMemOwn = false;
                      try {
                        // Resolves to this class's public unreference() further down, which
                        // forwards swigCPtr to the native side. It therefore has to run before the
                        // handle is zeroed below, or it would receive a zero pointer.
                        unreference();
                      }
                      catch (System.AccessViolationException) {} // We shouldn't throw exceptions here, because that would crash the garbage collection if this was called from Dispose().
                    }
                } else {
                    // Non-referenced path. Guarded by the same owner and non-zero test as above,
                    // so a wrapper that does not own its object never deletes it.
                    if(swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
                        swigCMemOwn = false;
                        // Deletes the native reference object directly instead of decrementing a
                        // count. The ownership flag has already been cleared on the line above.
                        agxSWIGPINVOKE.delete_ParticleEmitterRef(swigCPtr);
                    }
                }
                // Runs on every Dispose, owning or not. Afterwards every native call made through
                // this wrapper passes IntPtr.Zero.
                swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
            }
        }

        /// <summary>
        /// Creates a new, empty native reference and marks this wrapper as its owner. If the native
        /// call left an exception pending, it is rethrown after the wrapper has already been built
        /// with ownership set.
        /// </summary>
        public ParticleEmitterRef() : this(agxSWIGPINVOKE.new_ParticleEmitterRef__SWIG_0(), true) {
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a native reference that holds the given emitter. The wrapper owns the new
        /// reference, not the emitter, so Dispose later releases only the reference.
        /// </summary>
        public ParticleEmitterRef(agx.ParticleEmitter ptr) : this(agxSWIGPINVOKE.new_ParticleEmitterRef__SWIG_1(agx.ParticleEmitter.getCPtr(ptr)), true) {
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Copy constructor. It creates a second, owning native reference from rp's handle. A null
        /// rp passes IntPtr.Zero through getCPtr. The new wrapper and rp are separate native
        /// objects, and each releases its own on Dispose.
        /// </summary>
        public ParticleEmitterRef(agx.ParticleEmitterRef rp) : this(agxSWIGPINVOKE.new_ParticleEmitterRef__SWIG_2(agx.ParticleEmitterRef.getCPtr(rp)), true) {
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Assigns rp to this native reference. It returns a new non-owning wrapper around whatever
        /// address the native call gives back, so disposing the returned object releases nothing.
        /// Each call allocates a new managed wrapper.
        /// </summary>
        public agx.ParticleEmitterRef Assign(agx.ParticleEmitterRef rp) {
        agx.ParticleEmitterRef ret = new agx.ParticleEmitterRef(agxSWIGPINVOKE.ParticleEmitterRef_Assign__SWIG_0(swigCPtr, agx.ParticleEmitterRef.getCPtr(rp)), false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
        }

        /// <summary>
        /// Same as the overload above, but the source is an emitter pointer instead of another
        /// reference. The returned wrapper is again created non-owning.
        /// </summary>
        public agx.ParticleEmitterRef Assign(agx.ParticleEmitter ptr) {
        agx.ParticleEmitterRef ret = new agx.ParticleEmitterRef(agxSWIGPINVOKE.ParticleEmitterRef_Assign__SWIG_1(swigCPtr, agx.ParticleEmitter.getCPtr(ptr)), false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Native ordering comparison between this reference and rp. A null rp is passed as
        /// IntPtr.Zero. It is separate from Equals and is not used by GetHashCode or the ==
        /// operators.
        /// </summary>
        public bool LessThan(agx.ParticleEmitterRef rp) {
        bool ret = agxSWIGPINVOKE.ParticleEmitterRef_LessThan(swigCPtr, agx.ParticleEmitterRef.getCPtr(rp));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Wraps the native result in a non-owning ParticleEmitter. Unlike __deref__ and get, there
        /// is no zero check, so a wrapper is built even when the native side returns IntPtr.Zero.
        /// </summary>
        public agx.ParticleEmitter __ref__() {
        agx.ParticleEmitter ret = new agx.ParticleEmitter(agxSWIGPINVOKE.ParticleEmitterRef___ref__(swigCPtr), false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Returns null when the native reference yields IntPtr.Zero. Otherwise it returns a
        /// non-owning emitter wrapper, so disposing it does not affect the emitter's lifetime.
        /// </summary>
        public agx.ParticleEmitter __deref__() {
        IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef___deref__(swigCPtr);
        agx.ParticleEmitter ret = (cPtr == System.IntPtr.Zero) ? null : new agx.ParticleEmitter(cPtr, false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Emitter accessor used by Equals and GetHashCode. It returns null for a zero address.
        /// Each call builds a fresh non-owning wrapper, so compare emitters through these results
        /// by value or handle, not by reference identity.
        /// </summary>
        public agx.ParticleEmitter get() {
        IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_get(swigCPtr);
        agx.ParticleEmitter ret = (cPtr == System.IntPtr.Zero) ? null : new agx.ParticleEmitter(cPtr, false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Passes swigCPtr to the native Not entry and returns its bool unchanged. No managed logic
        /// is involved.
        /// </summary>
        public bool Not() {
        bool ret = agxSWIGPINVOKE.ParticleEmitterRef_Not(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Declared `new`, so it hides the base isValid. The result comes from the native
        /// reference, not from checking swigCPtr against zero on the managed side.
        /// </summary>
        public new bool isValid() {
        bool ret = agxSWIGPINVOKE.ParticleEmitterRef_isValid(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Returns the emitter that the native release call hands back, wrapped non-owning, or null
        /// for a zero address. Disposing the returned wrapper does not free the emitter.
        /// </summary>
        public agx.ParticleEmitter release() {
        IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_release(swigCPtr);
        agx.ParticleEmitter ret = (cPtr == System.IntPtr.Zero) ? null : new agx.ParticleEmitter(cPtr, false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Forwards to the native forceClear. Nothing on the managed side changes: swigCPtr and
        /// swigCMemOwn stay as they are.
        /// </summary>
        public new void forceClear() {
        agxSWIGPINVOKE.ParticleEmitterRef_forceClear(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Exchanges contents on the native side only. The two managed wrappers keep their own
        /// swigCPtr and ownership flags.
        /// </summary>
        public new void swap(agx.ParticleEmitterRef rp) {
        agxSWIGPINVOKE.ParticleEmitterRef_swap(swigCPtr, agx.ParticleEmitterRef.getCPtr(rp));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Event member reached through the reference. The setter passes the given event's native
        /// handle. The getter returns null for a zero address or a non-owning wrapper otherwise.
        /// </summary>
        public SWIGTYPE_p_Event2T_agx__ParticleEmitter_p_agxData__EntityRange_t emitEvent {
        set {
          agxSWIGPINVOKE.ParticleEmitterRef_emitEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__ParticleEmitter_p_agxData__EntityRange_t.getCPtr(value));
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_emitEvent_get(swigCPtr);
          SWIGTYPE_p_Event2T_agx__ParticleEmitter_p_agxData__EntityRange_t ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__ParticleEmitter_p_agxData__EntityRange_t(cPtr, false);
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

        /// <summary>
        /// The double goes to native code unchanged, with no range check on the managed side.
        /// </summary>
        public void setLife(double life) {
        agxSWIGPINVOKE.ParticleEmitterRef_setLife(swigCPtr, life);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public double getLife() {
        double ret = agxSWIGPINVOKE.ParticleEmitterRef_getLife(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Vec4 is passed directly as a P/Invoke argument, not through getCPtr as the class-typed
        /// arguments are.
        /// </summary>
        public void setColor(agx.Vec4 color) {
        agxSWIGPINVOKE.ParticleEmitterRef_setColor(swigCPtr, color);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public agx.Vec4 getColor() {
        // The Vec4 is returned by the native call and handed back as is. There is no null case,
        // because no pointer check is made.
        agx.Vec4 ret = agxSWIGPINVOKE.ParticleEmitterRef_getColor(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// The flag is forwarded unchanged. getEnableMoisture below reads back what the native side
        /// holds.
        /// </summary>
        public void setEnableMoisture(bool enable) {
        agxSWIGPINVOKE.ParticleEmitterRef_setEnableMoisture(swigCPtr, enable);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public bool getEnableMoisture() {
        bool ret = agxSWIGPINVOKE.ParticleEmitterRef_getEnableMoisture(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Forwards the double as is. Any validation happens on the native side.
        /// </summary>
        public void setDefaultMoisture(double defaultMoisture) {
        agxSWIGPINVOKE.ParticleEmitterRef_setDefaultMoisture(swigCPtr, defaultMoisture);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public double getDefaultMoisture() {
        double ret = agxSWIGPINVOKE.ParticleEmitterRef_getDefaultMoisture(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Resolves obj to a ParticleEmitter through the native call. The result is null when the
        /// native side returns IntPtr.Zero, for example when obj does not resolve. Otherwise it is
        /// a non-owning wrapper.
        /// </summary>
        public new agx.ParticleEmitter fromSerializable(agx.Serializable obj) {
        IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_fromSerializable(swigCPtr, agx.Serializable.getCPtr(obj));
        agx.ParticleEmitter ret = (cPtr == System.IntPtr.Zero) ? null : new agx.ParticleEmitter(cPtr, false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Returns the same native object viewed as a Serializable, non-owning, or null for a zero
        /// address.
        /// </summary>
        public new agx.Serializable asSerializable() {
        IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_asSerializable(swigCPtr);
        agx.Serializable ret = (cPtr == System.IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Unlike most getters, this one checks for a pending exception before building any
        /// wrapper, so a failing call takes nothing from the Uuid pool. On success it reuses a
        /// pooled Uuid and marks it as owning (true), so that object releases the native memory it
        /// receives.
        /// </summary>
        public agx.Uuid getUuid() {
        IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getUuid(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
          agx.Uuid ret = null;
          if (cPtr != System.IntPtr.Zero) {
            ret = ((agx.Uuid) agx.Uuid.GetObjectPool().GetItem());
            // The true flag gives the pooled Uuid ownership of cPtr. The Geometry getter below
            // passes false instead.
            ret.ReconfigurePooledObject(cPtr, true);
          }
          return ret;
      }

        /// <summary>
        /// Returns the native uint as is.
        /// </summary>
        public uint getIndex() {
        uint ret = agxSWIGPINVOKE.ParticleEmitterRef_getIndex(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// The string is marshalled directly by the P/Invoke signature. getName and the other
        /// string getters further down go through Utf8BytesToString instead.
        /// </summary>
        public new string getClassName() {
        string ret = agxSWIGPINVOKE.ParticleEmitterRef_getClassName(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Declared `new`, so it hides the base member of the same name. It acts on the object
        /// reached through this reference.
        /// </summary>
        public new void setEnableSerialization(bool flag) {
        agxSWIGPINVOKE.ParticleEmitterRef_setEnableSerialization(swigCPtr, flag);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Passes the Uuid's native handle, so a pooled Uuid from getUuid can be passed straight
        /// back.
        /// </summary>
        public new void setUuid(agx.Uuid uuid) {
        agxSWIGPINVOKE.ParticleEmitterRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public new bool getEnableSerialization() {
        bool ret = agxSWIGPINVOKE.ParticleEmitterRef_getEnableSerialization(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Passes the geometry's native handle. A null geometry becomes whatever handle
        /// Geometry.getCPtr produces.
        /// </summary>
        public void setGeometry(agxCollide.Geometry geometry) {
        agxSWIGPINVOKE.ParticleEmitterRef_setGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Also checks for a pending exception before taking an item from the pool. The pooled
        /// Geometry is reconfigured as non-owning, so returning or disposing it leaves the native
        /// geometry alone. It returns null when the native side has no geometry.
        /// </summary>
        public agxCollide.Geometry getGeometry() {
        IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getGeometry(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
          agxCollide.Geometry ret = null;
          if (cPtr != System.IntPtr.Zero) {
            ret = ((agxCollide.Geometry) agxCollide.Geometry.GetObjectPool().GetItem());
            ret.ReconfigurePooledObject(cPtr, false);
          }
          return ret;
      }

        /// <summary>
        /// The enum is cast to int for the native call. Any int value of the enum type is passed
        /// through unchecked.
        /// </summary>
        public void setQuantity(agx.Emitter.Quantity quantity) {
        agxSWIGPINVOKE.ParticleEmitterRef_setQuantity(swigCPtr, (int)quantity);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public agx.Emitter.Quantity getQuantity() {
        // Casts the native int back to the enum. A value with no named member still yields an enum
        // value rather than an error.
        agx.Emitter.Quantity ret = (agx.Emitter.Quantity)agxSWIGPINVOKE.ParticleEmitterRef_getQuantity(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Forwarded as a double without checks. getRate returns what the native side stores.
        /// </summary>
        public void setRate(double rate) {
        agxSWIGPINVOKE.ParticleEmitterRef_setRate(swigCPtr, rate);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public double getRate() {
        double ret = agxSWIGPINVOKE.ParticleEmitterRef_getRate(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Vec3 is passed directly as a P/Invoke argument, in the same way as the color Vec4.
        /// </summary>
        public void setVelocity(agx.Vec3 velocity) {
        agxSWIGPINVOKE.ParticleEmitterRef_setVelocity(swigCPtr, velocity);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public agx.Vec3 getVelocity() {
        agx.Vec3 ret = agxSWIGPINVOKE.ParticleEmitterRef_getVelocity(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Write-only in this wrapper: there is no matching getter among the members here.
        /// </summary>
        public void setSeed(uint seed) {
        agxSWIGPINVOKE.ParticleEmitterRef_setSeed(swigCPtr, seed);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Passes the table's native handle. getDistributionTable below returns a non-owning
        /// wrapper around a table that the native side holds.
        /// </summary>
        public void setDistributionTable(agx.Emitter.DistributionTable table) {
        agxSWIGPINVOKE.ParticleEmitterRef_setDistributionTable(swigCPtr, agx.Emitter.DistributionTable.getCPtr(table));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// The fixed-position and fixed-rotation flags, and the offsets below, each pair a setter
        /// with a getter that reads the native value back.
        /// </summary>
        public void setUseFixedPosition(bool enable) {
        agxSWIGPINVOKE.ParticleEmitterRef_setUseFixedPosition(swigCPtr, enable);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public bool getUseFixedPosition() {
        bool ret = agxSWIGPINVOKE.ParticleEmitterRef_getUseFixedPosition(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public void setUseFixedRotation(bool enable) {
        agxSWIGPINVOKE.ParticleEmitterRef_setUseFixedRotation(swigCPtr, enable);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public bool getUseFixedRotation() {
        bool ret = agxSWIGPINVOKE.ParticleEmitterRef_getUseFixedRotation(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Vec3 is passed directly. getFixedPositionOffset returns it in the same form.
        /// </summary>
        public void setFixedPositionOffset(agx.Vec3 fixedPositionOffset) {
        agxSWIGPINVOKE.ParticleEmitterRef_setFixedPositionOffset(swigCPtr, fixedPositionOffset);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Quat is passed directly as a P/Invoke argument, not through a handle.
        /// </summary>
        public void setFixedRotationOffset(agx.Quat fixedRotationOffset) {
        agxSWIGPINVOKE.ParticleEmitterRef_setFixedRotationOffset(swigCPtr, fixedRotationOffset);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public agx.Vec3 getFixedPositionOffset() {
        agx.Vec3 ret = agxSWIGPINVOKE.ParticleEmitterRef_getFixedPositionOffset(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public agx.Quat getFixedRotationOffset() {
        agx.Quat ret = agxSWIGPINVOKE.ParticleEmitterRef_getFixedRotationOffset(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Returns null when no table is set, meaning a zero address. Otherwise it returns a
        /// non-owning wrapper, so disposing it leaves the native table in place.
        /// </summary>
        public agx.Emitter.DistributionTable getDistributionTable() {
        IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getDistributionTable__SWIG_0(swigCPtr);
        agx.Emitter.DistributionTable ret = (cPtr == System.IntPtr.Zero) ? null : new agx.Emitter.DistributionTable(cPtr, false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// A ulong count, kept separate from getEmittedQuantity below, which is a double.
        /// </summary>
        public ulong getNumEmitted() {
        ulong ret = agxSWIGPINVOKE.ParticleEmitterRef_getNumEmitted(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Takes a double limit. getEmittedQuantity and getMaximumEmittedQuantity below read back
        /// the current and limit values as doubles.
        /// </summary>
        public void setMaximumEmittedQuantity(double max) {
        agxSWIGPINVOKE.ParticleEmitterRef_setMaximumEmittedQuantity(swigCPtr, max);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public double getEmittedQuantity() {
        double ret = agxSWIGPINVOKE.ParticleEmitterRef_getEmittedQuantity(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public double getMaximumEmittedQuantity() {
        double ret = agxSWIGPINVOKE.ParticleEmitterRef_getMaximumEmittedQuantity(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Numeric overload. The string overload below converts the name to UTF-8 bytes before the
        /// native call.
        /// </summary>
        public void addCollisionGroup(uint id) {
        agxSWIGPINVOKE.ParticleEmitterRef_addCollisionGroup__SWIG_0(swigCPtr, id);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// The name is converted with StringToUtf8Bytes, so non-ASCII names reach native code as
        /// UTF-8.
        /// </summary>
        public new void addCollisionGroup(string name) {
        agxSWIGPINVOKE.ParticleEmitterRef_addCollisionGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Numeric and string overloads call separate native entry points, one for each key form.
        /// </summary>
        public void removeCollisionGroup(uint id) {
        agxSWIGPINVOKE.ParticleEmitterRef_removeCollisionGroup__SWIG_0(swigCPtr, id);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Uses the same UTF-8 conversion as addCollisionGroup(string), so names match across both
        /// calls.
        /// </summary>
        public new void removeCollisionGroup(string name) {
        agxSWIGPINVOKE.ParticleEmitterRef_removeCollisionGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Queries by numeric id. The string overload below uses the UTF-8 converted name.
        /// </summary>
        public bool hasCollisionGroup(uint id) {
        bool ret = agxSWIGPINVOKE.ParticleEmitterRef_hasCollisionGroup__SWIG_0(swigCPtr, id);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Despite the parameter name, this takes a group name string, which is converted to UTF-8
        /// bytes.
        /// </summary>
        public new bool hasCollisionGroup(string id) {
        bool ret = agxSWIGPINVOKE.ParticleEmitterRef_hasCollisionGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(id));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Unlike most getters, the returned wrapper is created owning (true), so disposing it
        /// releases the native object it wraps. It is not null-checked.
        /// </summary>
        public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr getCollisionGroupSet() {
        SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(agxSWIGPINVOKE.ParticleEmitterRef_getCollisionGroupSet(swigCPtr), true);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Each render flag below pairs a setter with a getter that reads the native value back.
        /// </summary>
        public new void setEnableOverrideRenderSettings(bool enable) {
        agxSWIGPINVOKE.ParticleEmitterRef_setEnableOverrideRenderSettings(swigCPtr, enable);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public new bool getEnableOverrideRenderSettings() {
        bool ret = agxSWIGPINVOKE.ParticleEmitterRef_getEnableOverrideRenderSettings(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public void setEnableRenderEmittedObjects(bool enable) {
        agxSWIGPINVOKE.ParticleEmitterRef_setEnableRenderEmittedObjects(swigCPtr, enable);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public bool getEnableRenderEmittedObjects() {
        bool ret = agxSWIGPINVOKE.ParticleEmitterRef_getEnableRenderEmittedObjects(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// The name is converted to UTF-8 bytes. getName converts the native bytes back with
        /// Utf8BytesToString, so the round trip keeps non-ASCII characters.
        /// </summary>
        public new void setName(string name) {
        agxSWIGPINVOKE.ParticleEmitterRef_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public new string getName() {
        string ret = agx.agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ParticleEmitterRef_getName(swigCPtr));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Created owning (true) and without a null check, so disposing the returned object
        /// releases its native memory.
        /// </summary>
        public SWIGTYPE_p_agx__Physics__EmitterPtr getEntity() {
        SWIGTYPE_p_agx__Physics__EmitterPtr ret = new SWIGTYPE_p_agx__Physics__EmitterPtr(agxSWIGPINVOKE.ParticleEmitterRef_getEntity(swigCPtr), true);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Passes the simulation's native handle. Nothing on the managed side is updated.
        /// </summary>
        public void transfer(agxSDK.Simulation simulation) {
        agxSWIGPINVOKE.ParticleEmitterRef_transfer(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public new void setSpace(agxCollide.Space space) {
        agxSWIGPINVOKE.ParticleEmitterRef_setSpace(swigCPtr, agxCollide.Space.getCPtr(space));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Wraps the native result as a non-owning Serializable, or null for a zero address.
        /// </summary>
        public new agx.Serializable create() {
        IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_create(swigCPtr);
        agx.Serializable ret = (cPtr == System.IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Passes the callback's native handle. The managed wrapper is not kept here, so the
        /// caller's object decides its own lifetime.
        /// </summary>
        public new void setDispatch(SWIGTYPE_p_Job__Callback dispatchCallback) {
        agxSWIGPINVOKE.ParticleEmitterRef_setDispatch(swigCPtr, SWIGTYPE_p_Job__Callback.getCPtr(dispatchCallback));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Job getters return null for a zero address, and a non-owning wrapper otherwise.
        /// </summary>
        public new SWIGTYPE_p_Job getJob() {
        IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getJob(swigCPtr);
        SWIGTYPE_p_Job ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_Job(cPtr, false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public new SWIGTYPE_p_agx__Job getPreJob() {
        IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getPreJob(swigCPtr);
        SWIGTYPE_p_agx__Job ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Job(cPtr, false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public new SWIGTYPE_p_agx__Job getPostJob() {
        IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getPostJob(swigCPtr);
        SWIGTYPE_p_agx__Job ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Job(cPtr, false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// The thread's native handle is passed. getTargetThread below returns a fresh non-owning
        /// wrapper.
        /// </summary>
        public new void setTargetThread(agx.Thread thread) {
        agxSWIGPINVOKE.ParticleEmitterRef_setTargetThread(swigCPtr, agx.Thread.getCPtr(thread));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// The path is converted to UTF-8 bytes. The result is null when the native side returns
        /// IntPtr.Zero, otherwise a non-owning Task.
        /// </summary>
        public new agx.Task load(string path) {
        IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_load__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(path));
        agx.Task ret = (cPtr == System.IntPtr.Zero) ? null : new agx.Task(cPtr, false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Enum cast to int on the way in and back to the enum type on the way out, as with
        /// Quantity.
        /// </summary>
        public new void setProfilingMode(agx.Task.ProfilingMode mode) {
        agxSWIGPINVOKE.ParticleEmitterRef_setProfilingMode(swigCPtr, (int)mode);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public new agx.Task.ProfilingMode getProfilingMode() {
        agx.Task.ProfilingMode ret = (agx.Task.ProfilingMode)agxSWIGPINVOKE.ParticleEmitterRef_getProfilingMode(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Getter returns null for a zero address or a non-owning wrapper. The setter passes the
        /// given event's handle.
        /// </summary>
        public SWIGTYPE_p_Event1T_agx__Task_p_t startEvent {
        set {
          agxSWIGPINVOKE.ParticleEmitterRef_startEvent_set(swigCPtr, SWIGTYPE_p_Event1T_agx__Task_p_t.getCPtr(value));
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_startEvent_get(swigCPtr);
          SWIGTYPE_p_Event1T_agx__Task_p_t ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_Event1T_agx__Task_p_t(cPtr, false);
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

        /// <summary>
        /// Same pattern as startEvent, through its own native entry points.
        /// </summary>
        public SWIGTYPE_p_Event1T_agx__Task_p_t completionEvent {
        set {
          agxSWIGPINVOKE.ParticleEmitterRef_completionEvent_set(swigCPtr, SWIGTYPE_p_Event1T_agx__Task_p_t.getCPtr(value));
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_completionEvent_get(swigCPtr);
          SWIGTYPE_p_Event1T_agx__Task_p_t ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_Event1T_agx__Task_p_t(cPtr, false);
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

        /// <summary>
        /// The getter differs from the events above: it wraps the result as owning (true) and does
        /// no null check, so each read gives an object that releases native memory when disposed.
        /// </summary>
        public SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t addParameterEvent {
        set {
          agxSWIGPINVOKE.ParticleEmitterRef_addParameterEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t.getCPtr(value));
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t ret = new SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t(agxSWIGPINVOKE.ParticleEmitterRef_addParameterEvent_get(swigCPtr), true);
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

        /// <summary>
        /// Same owning getter pattern as addParameterEvent.
        /// </summary>
        public SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t removeParameterEvent {
        set {
          agxSWIGPINVOKE.ParticleEmitterRef_removeParameterEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t.getCPtr(value));
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t ret = new SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t(agxSWIGPINVOKE.ParticleEmitterRef_removeParameterEvent_get(swigCPtr), true);
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

        /// <summary>
        /// The getter returns null for a zero address. Otherwise it returns a non-owning wrapper
        /// over the native value.
        /// </summary>
        public SWIGTYPE_p_agxData__ValT_bool_t enableParameter {
        set {
          agxSWIGPINVOKE.ParticleEmitterRef_enableParameter_set(swigCPtr, SWIGTYPE_p_agxData__ValT_bool_t.getCPtr(value));
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_enableParameter_get(swigCPtr);
          SWIGTYPE_p_agxData__ValT_bool_t ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ValT_bool_t(cPtr, false);
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

        /// <summary>
        /// The uint is passed unchanged. It has the same type as the matchParameters results below.
        /// </summary>
        public new void printParameterMatch(uint parameterMatch) {
        agxSWIGPINVOKE.ParticleEmitterRef_printParameterMatch(swigCPtr, parameterMatch);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Blocks or returns as the native execute does. The pending-exception check afterwards
        /// rethrows any error it recorded.
        /// </summary>
        public new void execute() {
        agxSWIGPINVOKE.ParticleEmitterRef_execute(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// The native wait completes before the pending-exception check runs.
        /// </summary>
        public new void wait() {
        agxSWIGPINVOKE.ParticleEmitterRef_wait(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public new bool isRunning() {
        bool ret = agxSWIGPINVOKE.ParticleEmitterRef_isRunning(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// The flag is forwarded. isEnabled below reads the native state back.
        /// </summary>
        public new void setEnable(bool flag) {
        agxSWIGPINVOKE.ParticleEmitterRef_setEnable(swigCPtr, flag);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public new bool isEnabled() {
        bool ret = agxSWIGPINVOKE.ParticleEmitterRef_isEnabled(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Returns null for a zero address. Otherwise it returns a non-owning Thread wrapper, a new
        /// one for each call.
        /// </summary>
        public new agx.Thread getTargetThread() {
        IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getTargetThread(swigCPtr);
        agx.Thread ret = (cPtr == System.IntPtr.Zero) ? null : new agx.Thread(cPtr, false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Same pattern as getTargetThread, through its own native entry point.
        /// </summary>
        public new agx.Thread getDispatchThread() {
        IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getDispatchThread(swigCPtr);
        agx.Thread ret = (cPtr == System.IntPtr.Zero) ? null : new agx.Thread(cPtr, false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Passes the parameter's native handle. The second overload also passes an index.
        /// </summary>
        public new void addParameter(SWIGTYPE_p_agx__Parameter parameter) {
        agxSWIGPINVOKE.ParticleEmitterRef_addParameter__SWIG_0(swigCPtr, SWIGTYPE_p_agx__Parameter.getCPtr(parameter));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public new void addParameter(SWIGTYPE_p_agx__Parameter parameter, uint index) {
        agxSWIGPINVOKE.ParticleEmitterRef_addParameter__SWIG_1(swigCPtr, SWIGTYPE_p_agx__Parameter.getCPtr(parameter), index);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Removes by parameter handle. The overload below removes by uint index through a separate
        /// native entry point.
        /// </summary>
        public new void removeParameter(SWIGTYPE_p_agx__Parameter parameter) {
        agxSWIGPINVOKE.ParticleEmitterRef_removeParameter__SWIG_0(swigCPtr, SWIGTYPE_p_agx__Parameter.getCPtr(parameter));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public new void removeParameter(uint index) {
        agxSWIGPINVOKE.ParticleEmitterRef_removeParameter__SWIG_1(swigCPtr, index);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Wraps the native vector non-owning and without a null check. It is a view, not a copy
        /// the caller owns.
        /// </summary>
        public new SWIGTYPE_p_agx__ParameterPtrVector getParameters() {
        SWIGTYPE_p_agx__ParameterPtrVector ret = new SWIGTYPE_p_agx__ParameterPtrVector(agxSWIGPINVOKE.ParticleEmitterRef_getParameters(swigCPtr), false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Returns null for a zero address, for example when the native side finds no parameter at
        /// that index.
        /// </summary>
        public new SWIGTYPE_p_agx__Parameter getParameter(uint index) {
        IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getParameter__SWIG_2(swigCPtr, index);
        SWIGTYPE_p_agx__Parameter ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Parameter(cPtr, false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// The name goes out as UTF-8. A zero result, for example no match, becomes null.
        /// </summary>
        public new SWIGTYPE_p_agx__ScalarParameter getScalarParameter(string name) {
        IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getScalarParameter__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
        SWIGTYPE_p_agx__ScalarParameter ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_agx__ScalarParameter(cPtr, false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Same lookup pattern as getScalarParameter, through the array entry point.
        /// </summary>
        public new SWIGTYPE_p_agx__ArrayParameter getArrayParameter(string name) {
        IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getArrayParameter__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
        SWIGTYPE_p_agx__ArrayParameter ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_agx__ArrayParameter(cPtr, false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Same lookup pattern, through the pointer entry point.
        /// </summary>
        public new SWIGTYPE_p_agx__PointerParameter getPointerParameter(string name) {
        IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getPointerParameter__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
        SWIGTYPE_p_agx__PointerParameter ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_agx__PointerParameter(cPtr, false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Three overloads pick distinct native entry points by binding type and by the
        /// allowFormatPromotions flag. Each returns the native uint unchanged.
        /// </summary>
        public new uint matchParameters(SWIGTYPE_p_ParameterTable bindings) {
        uint ret = agxSWIGPINVOKE.ParticleEmitterRef_matchParameters__SWIG_0(swigCPtr, SWIGTYPE_p_ParameterTable.getCPtr(bindings));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public new uint matchParameters(SWIGTYPE_p_agx__ParameterBindingVector bindings) {
        uint ret = agxSWIGPINVOKE.ParticleEmitterRef_matchParameters__SWIG_1(swigCPtr, SWIGTYPE_p_agx__ParameterBindingVector.getCPtr(bindings));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public new uint matchParameters(SWIGTYPE_p_agx__ParameterBindingVector bindings, bool allowFormatPromotions) {
        uint ret = agxSWIGPINVOKE.ParticleEmitterRef_matchParameters__SWIG_2(swigCPtr, SWIGTYPE_p_agx__ParameterBindingVector.getCPtr(bindings), allowFormatPromotions);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Returns null when the native side returns IntPtr.Zero. Otherwise it returns a non-owning
        /// TaskGroup.
        /// </summary>
        public new agx.TaskGroup getGroup() {
        IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getGroup__SWIG_0(swigCPtr);
        agx.TaskGroup ret = (cPtr == System.IntPtr.Zero) ? null : new agx.TaskGroup(cPtr, false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Non-owning vector wrapper, not null-checked. getChildren below uses the same pattern.
        /// </summary>
        public new SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t getParents() {
        SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t ret = new SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t(agxSWIGPINVOKE.ParticleEmitterRef_getParents(swigCPtr), false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public new SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t getChildren() {
        SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t ret = new SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t(agxSWIGPINVOKE.ParticleEmitterRef_getChildren(swigCPtr), false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Passes the parent task's handle. removeDependency and hasDependency use the same handle
        /// form.
        /// </summary>
        public new void addDependency(agx.Task parent) {
        agxSWIGPINVOKE.ParticleEmitterRef_addDependency(swigCPtr, agx.Task.getCPtr(parent));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Takes one string of paths, converted to UTF-8 as a whole. Any splitting happens
        /// natively.
        /// </summary>
        public new void addDependencies(string paths) {
        agxSWIGPINVOKE.ParticleEmitterRef_addDependencies(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(paths));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public new void removeDependency(agx.Task parent) {
        agxSWIGPINVOKE.ParticleEmitterRef_removeDependency(swigCPtr, agx.Task.getCPtr(parent));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public new bool hasDependency(agx.Task parent) {
        bool ret = agxSWIGPINVOKE.ParticleEmitterRef_hasDependency(swigCPtr, agx.Task.getCPtr(parent));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Passes the other task's handle. The managed wrappers are left unchanged.
        /// </summary>
        public new void replace(agx.Task other) {
        agxSWIGPINVOKE.ParticleEmitterRef_replace(swigCPtr, agx.Task.getCPtr(other));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public new void print() {
        agxSWIGPINVOKE.ParticleEmitterRef_print(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public new void printBindings() {
        agxSWIGPINVOKE.ParticleEmitterRef_printBindings(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Passes the context object's handle. getContext below returns a non-owning wrapper, or
        /// null.
        /// </summary>
        public new void setContext(agx.agxObject context) {
        agxSWIGPINVOKE.ParticleEmitterRef_setContext(swigCPtr, agx.agxObject.getCPtr(context));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public new void rebind() {
        agxSWIGPINVOKE.ParticleEmitterRef_rebind(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Both path adders send the whole string as UTF-8 bytes.
        /// </summary>
        public new void addTriggerPaths(string paths) {
        agxSWIGPINVOKE.ParticleEmitterRef_addTriggerPaths(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(paths));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public new void addResolvePaths(string paths) {
        agxSWIGPINVOKE.ParticleEmitterRef_addResolvePaths(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(paths));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// The timing getters below return native floats unchanged. There is no managed averaging
        /// or caching.
        /// </summary>
        public new float getWallTime() {
        float ret = agxSWIGPINVOKE.ParticleEmitterRef_getWallTime(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public new float getOverheadTime() {
        float ret = agxSWIGPINVOKE.ParticleEmitterRef_getOverheadTime(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public new float getComputeCost() {
        float ret = agxSWIGPINVOKE.ParticleEmitterRef_getComputeCost(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public new float getAccumulatedWallTime() {
        float ret = agxSWIGPINVOKE.ParticleEmitterRef_getAccumulatedWallTime(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public new float getAccumulatedOverheadTime() {
        float ret = agxSWIGPINVOKE.ParticleEmitterRef_getAccumulatedOverheadTime(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public new float getAccumulatedComputeCost() {
        float ret = agxSWIGPINVOKE.ParticleEmitterRef_getAccumulatedComputeCost(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// A ulong count of the samples that the accumulated timers cover.
        /// </summary>
        public new ulong getNumAccumulationSamples() {
        ulong ret = agxSWIGPINVOKE.ParticleEmitterRef_getNumAccumulationSamples(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// The parameterless overload calls a separate native entry point instead of passing a
        /// default from managed code.
        /// </summary>
        public new void resetAccumulationTimers(bool recursive) {
        agxSWIGPINVOKE.ParticleEmitterRef_resetAccumulationTimers__SWIG_0(swigCPtr, recursive);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public new void resetAccumulationTimers() {
        agxSWIGPINVOKE.ParticleEmitterRef_resetAccumulationTimers__SWIG_1(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public new void beginCallback() {
        agxSWIGPINVOKE.ParticleEmitterRef_beginCallback(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// The single-argument overload calls its own native entry point. No overhead value is
        /// filled in on the managed side.
        /// </summary>
        public new void endCallback(float computeCost, float overheadCost) {
        agxSWIGPINVOKE.ParticleEmitterRef_endCallback__SWIG_0(swigCPtr, computeCost, overheadCost);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public new void endCallback(float computeCost) {
        agxSWIGPINVOKE.ParticleEmitterRef_endCallback__SWIG_1(swigCPtr, computeCost);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Getter returns null for a zero address or a non-owning wrapper. The setter passes the
        /// event handle.
        /// </summary>
        public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t addObjectEvent {
        set {
          agxSWIGPINVOKE.ParticleEmitterRef_addObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t.getCPtr(value));
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_addObjectEvent_get(swigCPtr);
          SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(cPtr, false);
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

        /// <summary>
        /// Same pattern as addObjectEvent, through its own native entry points.
        /// </summary>
        public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t removeObjectEvent {
        set {
          agxSWIGPINVOKE.ParticleEmitterRef_removeObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t.getCPtr(value));
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_removeObjectEvent_get(swigCPtr);
          SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(cPtr, false);
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

        /// <summary>
        /// The assignContext flag selects this overload's native entry point. The one-argument
        /// overload below uses a different entry point.
        /// </summary>
        public new void addObject(agx.agxObject object_, bool assignContext) {
        agxSWIGPINVOKE.ParticleEmitterRef_addObject__SWIG_0(swigCPtr, agx.agxObject.getCPtr(object_), assignContext);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public new void addObject(agx.agxObject object_) {
        agxSWIGPINVOKE.ParticleEmitterRef_addObject__SWIG_1(swigCPtr, agx.agxObject.getCPtr(object_));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public new void removeObject(agx.agxObject object_) {
        agxSWIGPINVOKE.ParticleEmitterRef_removeObject__SWIG_0(swigCPtr, agx.agxObject.getCPtr(object_));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Removes by UTF-8 name plus index. The overloads around it remove by object handle or by
        /// name alone.
        /// </summary>
        public new void removeObject(string name, uint index) {
        agxSWIGPINVOKE.ParticleEmitterRef_removeObject__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), index);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public new void removeObject(string name) {
        agxSWIGPINVOKE.ParticleEmitterRef_removeObject__SWIG_2(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// One native call. No managed wrappers that were handed out earlier are invalidated or
        /// disposed.
        /// </summary>
        public new void removeAllObjects() {
        agxSWIGPINVOKE.ParticleEmitterRef_removeAllObjects(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// The name goes out as UTF-8. A zero result becomes null, otherwise it is a non-owning
        /// agxObject.
        /// </summary>
        public new agx.agxObject getObject(string name) {
        IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getObject__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
        agx.agxObject ret = (cPtr == System.IntPtr.Zero) ? null : new agx.agxObject(cPtr, false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public new uint getNumObjects(string name) {
        uint ret = agxSWIGPINVOKE.ParticleEmitterRef_getNumObjects(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Non-owning vector wrapper, so disposing it leaves the native collection intact.
        /// </summary>
        public new agx.ObjectRefVector getObjects() {
        agx.ObjectRefVector ret = new agx.ObjectRefVector(agxSWIGPINVOKE.ParticleEmitterRef_getObjects(swigCPtr), false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public new void printSubtree() {
        agxSWIGPINVOKE.ParticleEmitterRef_printSubtree(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public new void setEnableRebind(bool flag) {
        agxSWIGPINVOKE.ParticleEmitterRef_setEnableRebind(swigCPtr, flag);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public new bool getEnableRebind() {
        bool ret = agxSWIGPINVOKE.ParticleEmitterRef_getEnableRebind(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// bindPath goes out as UTF-8, and the native bytes come back through Utf8BytesToString.
        /// </summary>
        public new string generateName(string bindPath) {
        string ret = agx.agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ParticleEmitterRef_generateName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(bindPath)));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public new string getImplementationName() {
        string ret = agx.agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ParticleEmitterRef_getImplementationName(swigCPtr));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public new string fullName() {
        string ret = agx.agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ParticleEmitterRef_fullName(swigCPtr));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// The parameterless and root-taking overloads call separate native entry points. Both
        /// decode the result from UTF-8.
        /// </summary>
        public new string fullPath() {
        string ret = agx.agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ParticleEmitterRef_fullPath__SWIG_0(swigCPtr));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public new string fullPath(agx.agxObject root) {
        string ret = agx.agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ParticleEmitterRef_fullPath__SWIG_1(swigCPtr, agx.agxObject.getCPtr(root)));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public new uint getId() {
        uint ret = agxSWIGPINVOKE.ParticleEmitterRef_getId(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Returns null when the native side returns IntPtr.Zero. getRootContext and getNextSibling
        /// follow the same pattern.
        /// </summary>
        public new agx.agxObject getContext() {
        IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getContext__SWIG_0(swigCPtr);
        agx.agxObject ret = (cPtr == System.IntPtr.Zero) ? null : new agx.agxObject(cPtr, false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public new agx.agxObject getRootContext() {
        IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getRootContext__SWIG_0(swigCPtr);
        agx.agxObject ret = (cPtr == System.IntPtr.Zero) ? null : new agx.agxObject(cPtr, false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Passes the node's handle and returns the native bool.
        /// </summary>
        public new bool hasParent(agx.agxObject node) {
        bool ret = agxSWIGPINVOKE.ParticleEmitterRef_hasParent(swigCPtr, agx.agxObject.getCPtr(node));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public new agx.agxObject getNextSibling() {
        IntPtr cPtr = agxSWIGPINVOKE.ParticleEmitterRef_getNextSibling__SWIG_0(swigCPtr);
        agx.agxObject ret = (cPtr == System.IntPtr.Zero) ? null : new agx.agxObject(cPtr, false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public new bool isUnique() {
        bool ret = agxSWIGPINVOKE.ParticleEmitterRef_isUnique(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Forwards the uint unchanged. getId above reads it back.
        /// </summary>
        public new void setId(uint id) {
        agxSWIGPINVOKE.ParticleEmitterRef_setId(swigCPtr, id);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Both overloads act on the native count directly. This wrapper's swigCMemOwn is not
        /// changed by them.
        /// </summary>
        public new void reference(System.IntPtr ptr) {
        agxSWIGPINVOKE.ParticleEmitterRef_reference__SWIG_0(swigCPtr, ptr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public new void reference() {
        agxSWIGPINVOKE.ParticleEmitterRef_reference__SWIG_1(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public new void unreference(System.IntPtr ptr) {
        agxSWIGPINVOKE.ParticleEmitterRef_unreference__SWIG_0(swigCPtr, ptr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Dispose calls this overload in its referenced branch while swigCPtr is still set and
        /// after swigCMemOwn has been cleared. A direct call changes only the native count and
        /// leaves both fields untouched.
        /// </summary>
        public new void unreference() {
        agxSWIGPINVOKE.ParticleEmitterRef_unreference__SWIG_1(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Reads the native count as an int. Constructing or disposing an owning wrapper can change
        /// it.
        /// </summary>
        public new int getReferenceCount() {
        int ret = agxSWIGPINVOKE.ParticleEmitterRef_getReferenceCount(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Forwarded to native code. isFinished below reads the state back.
        /// </summary>
        public new void setFinished() {
        agxSWIGPINVOKE.ParticleEmitterRef_setFinished(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public new bool isFinished() {
        bool ret = agxSWIGPINVOKE.ParticleEmitterRef_isFinished(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// The flag is forwarded. getEnableUuidGeneration returns the native value.
        /// </summary>
        public new void setEnableUuidGeneration(bool flag) {
        agxSWIGPINVOKE.ParticleEmitterRef_setEnableUuidGeneration(swigCPtr, flag);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        public new bool getEnableUuidGeneration() {
        bool ret = agxSWIGPINVOKE.ParticleEmitterRef_getEnableUuidGeneration(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
}
