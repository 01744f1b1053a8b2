/*
 * Wraps a native iterator over the segments of a linked segment container. It supports stepping in
 * both directions, offset arithmetic and comparison, and gives access to the current segment's
 * body, constraint, extents and positions. begin, end, incremented, the constructors, Plus, the
 * iterator form of Minus, next and prev all yield owning wrappers, whose native iterator is
 * deleted or unreferenced on Dispose or ClearObjectForPool. inc, dec and Assign return borrowing
 * wrappers. Every segment handed out is a borrowing pooled BeamSegment wrapper.
 */
namespace agxModel {
    using System;
    using System.Runtime.InteropServices;
    
    public class BeamSegmentIterator : agx.CSBase , agx.IPoolable {
        /// <summary>
        /// Address of the native iterator. Equals and GetHashCode compare this address, not the
        /// position it refers to.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True while this wrapper is responsible for deleting or unreferencing the native
        /// iterator. It is cleared before each release, so the release happens at most once per
        /// pointer.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Only stores the pointer and ownership flag, without touching native state; pooled
        /// wrappers are re-pointed later through ReconfigurePooledObject.
        /// </summary>
        public BeamSegmentIterator(IntPtr cPtr, bool cMemoryOwn) : base(false) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(BeamSegmentIterator obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        protected void ReconfigureSwigPointer(IntPtr cPtr)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public override int GetHashCode() {
            // Hashing the address keeps GetHashCode consistent with Equals, which compares the
            // same address.
            return swigCPtr.Handle.GetHashCode();
        }

        public override bool Equals(object rhs)
        {
            BeamSegmentIterator other_type = (rhs as BeamSegmentIterator);
            if (other_type != null)
                return swigCPtr.Handle == other_type.swigCPtr.Handle;
            // Any object that is not an iterator falls back to the base comparison.
            return base.Equals(rhs);
        }

        public static bool operator == (BeamSegmentIterator o1, BeamSegmentIterator o2)
        {
            // ReferenceEquals is used because == here would recurse into this operator. Two nulls
            // are equal; a null and a non-null are not.
            if (Object.ReferenceEquals(o1, null))
                return Object.ReferenceEquals(o2, null);
            return o1.Equals(o2);
        }
        public static bool operator != (BeamSegmentIterator o1, BeamSegmentIterator o2)
        {
            return !(o1 == o2);
        }
            
        ~BeamSegmentIterator() {
          // The finalizer passes false and runs the same release logic as an explicit Dispose.
          Dispose(false);
        }

        public void Dispose() {
          Dispose(true);
          // Suppressing finalization after an explicit Dispose keeps the finalizer from running
          // the release a second time.
          GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
              if (isReferencedClass()) {
                if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
                  swigCMemOwn = false;
                  try
                  {
                     unreference();
                     // Both branches return at once. For a referenced iterator only ownership is
                     // dropped, and the handle keeps its value after the release.
                     return;
                  }
                  catch(AccessViolationException)
                  {
                    return;
                  }
                }
              }
              else
              {
                if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) 
                {
                  swigCMemOwn = false;
                  // Non-referenced iterators are destroyed outright rather than reference-counted.
                  agxModelSWIGPINVOKE.delete_BeamSegmentIterator(swigCPtr);
                }
              } //if (isReferencedClass()
              // Reached for non-referenced iterators, or when nothing was owned. Zeroing the
              // handle makes a later ClearObjectForPool report false.
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            } //lock(this)
        }

   public static agx.ObjectPool< BeamSegmentIterator > GetObjectPool() {
      return agx.ObjectPool< BeamSegmentIterator >.Instance;
   }


   public bool ClearObjectForPool() {
      bool cleared = false;
      lock(this) {
        	// A wrapper without a handle reports false, so ReturnToPool does not push it into the
        	// pool again until it has been reconfigured.
        	if (swigCPtr.Handle != IntPtr.Zero)
        	{
        		if (swigCMemOwn)
        		{
        			swigCMemOwn = false;
        			// Unlike Dispose, this path deletes an owned iterator without consulting
        			// isReferencedClass and never calls unreference.
        			agxModelSWIGPINVOKE.delete_BeamSegmentIterator(swigCPtr);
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
      // The owner flag is stored first, then the handle, so the reused wrapper takes the new
      // pointer with its matching release policy.
      swigCMemOwn = owner;
      ReconfigureSwigPointer(ptr);      
   }


    public static BeamSegmentIterator begin(agxSDK.LinkedSegmentRefContainer segments) {
      IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentIterator_begin(agxSDK.LinkedSegmentRefContainer.getCPtr(segments));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      BeamSegmentIterator ret = null;
      if (cPtr != System.IntPtr.Zero)
      {
        ret = BeamSegmentIterator.GetObjectPool().GetItem();
        // begin and end return owning wrappers. A zero pointer from native code yields null
        // instead of a wrapper.
        ret.ReconfigurePooledObject(cPtr, true);
      }
      return ret;
    }

    public static BeamSegmentIterator end(agxSDK.LinkedSegmentRefContainer segments) {
      IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentIterator_end(agxSDK.LinkedSegmentRefContainer.getCPtr(segments));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      BeamSegmentIterator ret = null;
      if (cPtr != System.IntPtr.Zero)
      {
        ret = BeamSegmentIterator.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, true);
      }
      return ret;
    }

    public static BeamSegmentIterator incremented(BeamSegmentIterator it, ulong numSegments) {
      // Static form that takes the iterator as an argument. Like Plus, it returns a new owning
      // wrapper.
      IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentIterator_incremented(BeamSegmentIterator.getCPtr(it), numSegments);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      BeamSegmentIterator ret = null;
      if (cPtr != System.IntPtr.Zero)
      {
        ret = BeamSegmentIterator.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, true);
      }
      return ret;
    }

    public BeamSegmentIterator() : this(agxModelSWIGPINVOKE.new_BeamSegmentIterator__SWIG_0(), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// index is the starting position and segments is the container to walk. The boundaryless flag
    /// can be read back with isBoundaryless.
    /// </summary>
    public BeamSegmentIterator(ulong index, bool boundaryless, agxSDK.LinkedSegmentRefContainer segments) : this(agxModelSWIGPINVOKE.new_BeamSegmentIterator__SWIG_1(index, boundaryless, agxSDK.LinkedSegmentRefContainer.getCPtr(segments)), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public BeamSegmentIterator(BeamSegment segment) : this(agxModelSWIGPINVOKE.new_BeamSegmentIterator__SWIG_2(BeamSegment.getCPtr(segment)), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The new wrapper owns the native iterator constructed from other. It does not share other's
    /// handle, so the two compare unequal under ==.
    /// </summary>
    public BeamSegmentIterator(BeamSegmentIterator other) : this(agxModelSWIGPINVOKE.new_BeamSegmentIterator__SWIG_3(BeamSegmentIterator.getCPtr(other)), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public BeamSegmentIterator Assign(BeamSegmentIterator other) {
      IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentIterator_Assign(swigCPtr, BeamSegmentIterator.getCPtr(other));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      BeamSegmentIterator ret = null;
      if (cPtr != System.IntPtr.Zero)
      {
        ret = BeamSegmentIterator.GetObjectPool().GetItem();
        // The result borrows its native iterator, so disposing it releases nothing.
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    public bool EqualWith(BeamSegmentIterator other) {
      // Comparison is done by native code on both handles, whereas == on the wrappers only
      // compares handle addresses.
      bool ret = agxModelSWIGPINVOKE.BeamSegmentIterator_EqualWith(swigCPtr, BeamSegmentIterator.getCPtr(other));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool NotEqualWith(BeamSegmentIterator other) {
      bool ret = agxModelSWIGPINVOKE.BeamSegmentIterator_NotEqualWith(swigCPtr, BeamSegmentIterator.getCPtr(other));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public BeamSegmentIterator Plus(ulong numSegments) {
      // numSegments is unsigned, so stepping backwards goes through Minus. The result is a new
      // owning iterator.
      IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentIterator_Plus(swigCPtr, numSegments);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      BeamSegmentIterator ret = null;
      if (cPtr != System.IntPtr.Zero)
      {
        ret = BeamSegmentIterator.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, true);
      }
      return ret;
    }

    public BeamSegmentIterator Minus(ulong numSegments) {
      IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentIterator_Minus__SWIG_0(swigCPtr, numSegments);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      BeamSegmentIterator ret = null;
      if (cPtr != System.IntPtr.Zero)
      {
        ret = BeamSegmentIterator.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, true);
      }
      return ret;
    }

    public ulong Minus(BeamSegmentIterator other) {
      // This overload returns an unsigned segment count instead of an iterator.
      ulong ret = agxModelSWIGPINVOKE.BeamSegmentIterator_Minus__SWIG_1(swigCPtr, BeamSegmentIterator.getCPtr(other));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public BeamSegment __ref__() {
      // __ref__, __deref__ and get all return borrowing segment wrappers, so releasing them leaves
      // the native segment alive.
      IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentIterator___ref__(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      BeamSegment ret = null;
      if (cPtr != System.IntPtr.Zero)
      {
        ret = BeamSegment.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    public BeamSegment __deref__() {
      IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentIterator___deref__(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      BeamSegment ret = null;
      if (cPtr != System.IntPtr.Zero)
      {
        ret = BeamSegment.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    public BeamSegment @get() {
      IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentIterator_get(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      BeamSegment ret = null;
      if (cPtr != System.IntPtr.Zero)
      {
        ret = BeamSegment.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    public BeamSegmentIterator inc() {
      // inc and dec return borrowing wrappers, while next and prev return owning ones. Only the
      // latter free native memory when disposed.
      IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentIterator_inc(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      BeamSegmentIterator ret = null;
      if (cPtr != System.IntPtr.Zero)
      {
        ret = BeamSegmentIterator.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    public BeamSegmentIterator dec() {
      IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentIterator_dec(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      BeamSegmentIterator ret = null;
      if (cPtr != System.IntPtr.Zero)
      {
        ret = BeamSegmentIterator.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    public BeamSegmentIterator next() {
      IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentIterator_next(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      BeamSegmentIterator ret = null;
      if (cPtr != System.IntPtr.Zero)
      {
        ret = BeamSegmentIterator.GetObjectPool().GetItem();
        // The result owns its native iterator, so it is deleted when the wrapper is disposed or
        // cleared for the pool.
        ret.ReconfigurePooledObject(cPtr, true);
      }
      return ret;
    }

    public BeamSegmentIterator prev() {
      IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentIterator_prev(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      BeamSegmentIterator ret = null;
      if (cPtr != System.IntPtr.Zero)
      {
        ret = BeamSegmentIterator.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, true);
      }
      return ret;
    }

    public bool equals(BeamSegmentIterator other) {
      bool ret = agxModelSWIGPINVOKE.BeamSegmentIterator_equals(swigCPtr, BeamSegmentIterator.getCPtr(other));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public ulong index() {
      ulong ret = agxModelSWIGPINVOKE.BeamSegmentIterator_index(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public ulong findNextIndex(ulong index) {
      ulong ret = agxModelSWIGPINVOKE.BeamSegmentIterator_findNextIndex(swigCPtr, index);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public ulong findPrevIndex(ulong index) {
      ulong ret = agxModelSWIGPINVOKE.BeamSegmentIterator_findPrevIndex(swigCPtr, index);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isBoundaryless() {
      bool ret = agxModelSWIGPINVOKE.BeamSegmentIterator_isBoundaryless(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isEnd() {
      bool ret = agxModelSWIGPINVOKE.BeamSegmentIterator_isEnd(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public BeamSegment fromSerializable(agx.Serializable obj) {
      // Instance form of the serializable lookup. The segment wrapper it returns is borrowing.
      IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentIterator_fromSerializable(swigCPtr, agx.Serializable.getCPtr(obj));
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
      IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentIterator_asSerializable(swigCPtr);
      agx.Serializable ret = (cPtr == System.IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public agx.Uuid getUuid() {
      IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentIterator_getUuid(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.Uuid ret = null;
      if (cPtr != System.IntPtr.Zero)
      {
        // The Uuid wrapper owns its native object, unlike the segment, body and constraint
        // wrappers this class returns.
        ret = agx.Uuid.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, true);
      }
      return ret;
    }

    public uint getIndex() {
      uint ret = agxModelSWIGPINVOKE.BeamSegmentIterator_getIndex(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string getClassName() {
      string ret = agxModelSWIGPINVOKE.BeamSegmentIterator_getClassName(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setEnableSerialization(bool flag) {
      agxModelSWIGPINVOKE.BeamSegmentIterator_setEnableSerialization(swigCPtr, flag);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setUuid(agx.Uuid uuid) {
      agxModelSWIGPINVOKE.BeamSegmentIterator_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getEnableSerialization() {
      bool ret = agxModelSWIGPINVOKE.BeamSegmentIterator_getEnableSerialization(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public agx.RigidBody getRigidBody() {
      // From this call to the end of the class, no pending-exception check follows the native
      // call, so a pending native error is not rethrown by these methods.
      IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentIterator_getRigidBody(swigCPtr);
      agx.RigidBody ret = null;
      if (cPtr != System.IntPtr.Zero)
      {
        ret = agx.RigidBody.GetObjectPool().GetItem();
        // The body wrapper borrows the native body; a zero pointer yields null.
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    public agx.Constraint getConstraint() {
      IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentIterator_getConstraint(swigCPtr);
      agx.Constraint ret = null;
      if (cPtr != System.IntPtr.Zero)
      {
        ret = agx.Constraint.GetObjectPool().GetItem();
        // The constraint wrapper is borrowing as well, and is null when native code returns no
        // constraint.
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    public agx.Vec3 getHalfExtents() {
      // Vec3 results are returned directly by the native call, with no pooled wrapper or ownership
      // flag involved.
      agx.Vec3 ret = agxModelSWIGPINVOKE.BeamSegmentIterator_getHalfExtents(swigCPtr);
      return ret;
    }

    public double getLength() {
      double ret = agxModelSWIGPINVOKE.BeamSegmentIterator_getLength(swigCPtr);
      return ret;
    }

    public double getCurrentLength() {
      double ret = agxModelSWIGPINVOKE.BeamSegmentIterator_getCurrentLength(swigCPtr);
      return ret;
    }

    public agx.Vec3 getBeginPosition() {
      agx.Vec3 ret = agxModelSWIGPINVOKE.BeamSegmentIterator_getBeginPosition(swigCPtr);
      return ret;
    }

    public agx.Vec3 getEndPosition() {
      agx.Vec3 ret = agxModelSWIGPINVOKE.BeamSegmentIterator_getEndPosition(swigCPtr);
      return ret;
    }

    public agx.Vec3 getCenterPosition() {
      agx.Vec3 ret = agxModelSWIGPINVOKE.BeamSegmentIterator_getCenterPosition(swigCPtr);
      return ret;
    }

    public agx.Vec3 getDirection() {
      agx.Vec3 ret = agxModelSWIGPINVOKE.BeamSegmentIterator_getDirection(swigCPtr);
      return ret;
    }

    public agxSDK.LinkedStructure getLinkedStructure() {
      IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentIterator_getLinkedStructure(swigCPtr);
      agxSDK.LinkedStructure ret = null;
      if (cPtr != System.IntPtr.Zero)
      {
        ret = agxSDK.LinkedStructure.GetObjectPool().GetItem();
        // The linked structure wrapper is borrowing, so releasing it leaves the structure alive.
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    public void reference(IntPtr ptr) {
      agxModelSWIGPINVOKE.BeamSegmentIterator_reference__SWIG_0(swigCPtr, ptr);
    }

    /// <summary>
    /// reference and unreference adjust the native reference count read by getReferenceCount. The
    /// parameterless unreference is the one Dispose calls for referenced iterators.
    /// </summary>
    public void reference() {
      agxModelSWIGPINVOKE.BeamSegmentIterator_reference__SWIG_1(swigCPtr);
    }

    public void unreference(IntPtr ptr) {
      agxModelSWIGPINVOKE.BeamSegmentIterator_unreference__SWIG_0(swigCPtr, ptr);
    }

    public void unreference() {
      agxModelSWIGPINVOKE.BeamSegmentIterator_unreference__SWIG_1(swigCPtr);
    }

    public int getReferenceCount() {
      int ret = agxModelSWIGPINVOKE.BeamSegmentIterator_getReferenceCount(swigCPtr);
      return ret;
    }

    public void setFinished() {
      // Forwards straight to native code with this iterator's handle; isFinished reads the
      // resulting state back.
      agxModelSWIGPINVOKE.BeamSegmentIterator_setFinished(swigCPtr);
    }

    public bool isFinished() {
      bool ret = agxModelSWIGPINVOKE.BeamSegmentIterator_isFinished(swigCPtr);
      return ret;
    }

    public void setEnableUuidGeneration(bool flag) {
      // Forwards the flag to native code; getEnableUuidGeneration reads it back.
      agxModelSWIGPINVOKE.BeamSegmentIterator_setEnableUuidGeneration(swigCPtr, flag);
    }

    public bool getEnableUuidGeneration() {
      bool ret = agxModelSWIGPINVOKE.BeamSegmentIterator_getEnableUuidGeneration(swigCPtr);
      return ret;
    }

}
}
