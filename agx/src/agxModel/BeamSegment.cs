/*
 * Wraps a native beam segment behind a managed handle so it can be created, looked up from a rigid
 * body or a serializable, and recycled through a shared object pool. A wrapper is either owning or
 * borrowing. The parameterless constructor owns its new object. get and fromSerializable hand out
 * pooled wrappers that do not own their segment, so disposing or clearing them leaves the native
 * segment alive. A pooled wrapper is reused by calling ClearObjectForPool to drop its handle, then
 * ReconfigurePooledObject to install a new pointer and ownership flag.
 */
namespace agxModel {
    using System;
    using System.Runtime.InteropServices;
    
    public class BeamSegment : agxSDK.LinkedSegment , agx.IPoolable {
        /// <summary>
        /// Address of the native segment itself; the base class holds the upcast pointer, and
        /// ReconfigureSwigPointer updates both together.
        /// </summary>
        private HandleRef swigCPtr;

        public BeamSegment(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.BeamSegment_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(BeamSegment obj) {
            // A null wrapper maps to a zero handle, so native calls receive a null pointer instead
            // of the lookup throwing.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
      
        protected void ReconfigureSwigPointer(IntPtr cPtr)
        {
            swigCPtr = new HandleRef(this, cPtr);
            // The base receives the pointer converted by BeamSegment_SWIGUpcast rather than cPtr
            // itself, so its calls act on the linked-segment view of the same object.
            base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.BeamSegment_SWIGUpcast(cPtr));
        }

        protected override void Dispose(bool disposing) {
            lock(this) {
              if (isReferencedClass()) {
                if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
                  // Ownership is dropped before unreference so that a second Dispose, or a later
                  // ClearObjectForPool, cannot release the reference again; an access violation
                  // during release is swallowed.
                  swigCMemOwn = false;
                  try
                  {
                     unreference();
                  }
                  catch(AccessViolationException)
                  {                   
                  }
                }
              }
              else
              {
                if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) 
                {
                  swigCMemOwn = false;
                  // Owned segments of a non-referenced kind cannot be destroyed from here. The
                  // throw leaves the handle set and skips base.Dispose.
                  throw new System.MethodAccessException("C++ destructor does not have public access");
                }
              } //if (isReferencedClass()
              swigCPtr = new HandleRef(null, IntPtr.Zero);
              base.Dispose(disposing);
            } // lock(this)
        }

   public static agx.ObjectPool< BeamSegment > GetObjectPool() {
      return agx.ObjectPool< BeamSegment >.Instance;
   }


   public bool ClearObjectForPool() {
      bool cleared = false;
      lock(this) {
        	// Only a wrapper that still holds a handle counts as cleared. A second call returns
        	// false, which keeps ReturnToPool from adding the same wrapper to the pool twice.
        	if (swigCPtr.Handle != IntPtr.Zero)
        	{
        		if (swigCMemOwn)
        		{
        			swigCMemOwn = false;
            //delete not required
						unreference();
        		}
        		cleared = true;
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        	} // if (swigCPtr.Handle != IntPtr.Zero)
      } //lock

			return cleared;
   } // ClearObjectForPool


   public void ReturnToPool() {
      if (ClearObjectForPool())
      {
        GetObjectPool().ReturnToPool(this);
      } // if ClearObjectForPool()
   } // ReturnToPool

   public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
      // The owner flag decides whether a later Dispose or ClearObjectForPool unreferences the new
      // pointer.
      swigCMemOwn = owner;
      ReconfigureSwigPointer(ptr);      
   }


    public static BeamSegment get(agx.RigidBody rb) {
      IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegment_get__SWIG_0(agx.RigidBody.getCPtr(rb));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      BeamSegment ret = null;
      if (cPtr != System.IntPtr.Zero)
      {
        ret = BeamSegment.GetObjectPool().GetItem();
        // The result borrows the segment, so releasing the wrapper does not unreference it; a zero
        // pointer yields null.
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    public static BeamSegment fromSerializable(agx.Serializable obj) {
      IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegment_fromSerializable(agx.Serializable.getCPtr(obj));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      BeamSegment ret = null;
      if (cPtr != System.IntPtr.Zero)
      {
        ret = BeamSegment.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    public agx.Serializable asSerializable() {
      IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegment_asSerializable(swigCPtr);
      agx.Serializable ret = (cPtr == System.IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public agx.Uuid getUuid() {
      IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegment_getUuid(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.Uuid ret = null;
      if (cPtr != System.IntPtr.Zero)
      {
        ret = agx.Uuid.GetObjectPool().GetItem();
        // Unlike the segment lookups, the returned Uuid wrapper owns its native object and
        // releases it when cleared or disposed.
        ret.ReconfigurePooledObject(cPtr, true);
      }
      return ret;
    }

    public uint getIndex() {
      uint ret = agxModelSWIGPINVOKE.BeamSegment_getIndex(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string getClassName() {
      string ret = agxModelSWIGPINVOKE.BeamSegment_getClassName(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setEnableSerialization(bool flag) {
      agxModelSWIGPINVOKE.BeamSegment_setEnableSerialization(swigCPtr, flag);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setUuid(agx.Uuid uuid) {
      agxModelSWIGPINVOKE.BeamSegment_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getEnableSerialization() {
      bool ret = agxModelSWIGPINVOKE.BeamSegment_getEnableSerialization(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The new native segment is owned by this wrapper, so Dispose unreferences it.
    /// </summary>
    public BeamSegment() : this(agxModelSWIGPINVOKE.new_BeamSegment(), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

	}

}
