/*
 * Wraps one native triangle record behind a handle: it exposes state flags, area, world normal,
 * vertex data and an index as properties that read and write the native fields, along with native
 * area, normal and status queries. Each member passes swigCPtr to agxModelSWIGPINVOKE and then
 * rethrows any exception the native side left pending. The default constructor creates and owns a
 * native object, while the pointer constructor wraps one owned as cMemoryOwn says. Dispose or the
 * finalizer releases it at most once and zeroes the handle. Equality and hashing follow the native
 * address, not the C# instance.
 */
namespace agxModel
{
    public class TriangleData : agx.CSBase, System.IDisposable
    {
        /// <summary>
        /// The values are distinct powers of two (1, 2, 4, 8), so they can be combined with |; for
        /// example BELOW_SURFACE | CLIPPED gives 5.
        /// </summary>
        public enum State
        {
            BELOW_SURFACE = 1 << 0,
            ABOVE_SURFACE = 1 << 1,
            CLIPPED       = 1 << 2,
            CALCULATIONS_ENABLE = 1 << 3
        }

        /// <summary>
        /// The native address. HandleRef keeps this wrapper reachable for the length of each native
        /// call, so the finalizer cannot release the object during a call.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True only while this wrapper is responsible for deleting the native object.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps an existing native pointer; pass cMemoryOwn false for objects owned elsewhere, or
        /// Dispose will release them.
        /// </summary>
        public TriangleData(System.IntPtr cPtr, bool cMemoryOwn) : base(false)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so a null argument reaches native code as a null
        /// pointer.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(TriangleData obj)
        {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Re-points the wrapper without touching swigCMemOwn; the previous pointer is neither
        /// released nor checked.
        /// </summary>
        protected void ReconfigureSwigPointer(System.IntPtr cPtr)
        {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Hashes the native address, matching Equals, so wrappers of the same object land in the
        /// same hash bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return swigCPtr.Handle.GetHashCode();
        }

        /// <summary>
        /// Two distinct wrappers around the same address are equal; objects of any other type fall
        /// back to base.Equals.
        /// </summary>
        public override bool Equals(object rhs)
        {
            TriangleData rhsImpl = rhs as TriangleData;
            if (rhsImpl != null)
                return swigCPtr.Handle == rhsImpl.swigCPtr.Handle;
            return base.Equals(rhs);
        }
        public static bool operator ==(TriangleData o1, TriangleData o2)
        {
            // The casts to object avoid calling this operator recursively: null == null is true,
            // and null against a non-null wrapper is false.
            if((object)o1 == (object)null) return (object)o2 == (object)null;
            return o1.Equals(o2);
        }
        public static bool operator !=(TriangleData o1, TriangleData o2)
        {
            return !(o1 == o2);
        }

        /// <summary>
        /// The finalizer takes the same release path as Dispose(), only on the finalizer thread.
        /// </summary>
        ~TriangleData()
        {
          Dispose(false);
        }

        public void Dispose()
        {
          Dispose(true);
          // After an explicit release, finalization is suppressed so the finalizer does not run
          // Dispose again.
          System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// disposing is not read, so explicit disposal and finalization behave the same. The lock
        /// serialises concurrent calls on one wrapper.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
          lock(this)
          {
            // isReferencedClass, from the base class, chooses between unreferencing the native
            // object and deleting it directly.
            if(isReferencedClass()) {
              if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero)
              {
                // The flag is cleared before the release, so a second Dispose call skips this
                // block.
                swigCMemOwn = false;
                try
                {
                  // C# proxy class for a SWIG C++ director class.
                  // Calls C# dispose(bool) method to release pointer
                  // and corresponding memory.
                  unreference();    // Mark *this as deleted in C++, so upcoming call to C++ destructor doesn't trigger Dispose(true).
                  // Overrides and exception handlers in C# director class checks whether *this is marked, so any call to C# callbacks doesn't propagate to derived C#
                  // classes. Further calls to C# methods are checked, too, and raises an exception if the corresponding method is overriden.
                }
                catch (System.AccessViolationException)
                {
                }
              }
            }
            else
            {
              if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero)
              {
                swigCMemOwn = false;
                // Only an owned, non-zero handle is deleted. The handle is cleared afterwards.
                agxModelSWIGPINVOKE.delete_TriangleData(swigCPtr);
              }
            }
            // The handle is zeroed in both branches, so any later call on this wrapper passes a
            // null pointer to native code.
            swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
          }
        }

        /// <summary>
        /// The result comes from a native entry separate from the area property's field; nothing
        /// here writes it into area.
        /// </summary>
        public double calculateArea()
        {
            double ret = agxModelSWIGPINVOKE.TriangleData_calculateArea(swigCPtr);
            if(agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public agx.Vec3 calculateNormal()
        {
            agx.Vec3 ret = agxModelSWIGPINVOKE.TriangleData_calculateNormal(swigCPtr);
            if(agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool isClipped()
        {
            bool ret = agxModelSWIGPINVOKE.TriangleData_isClipped(swigCPtr);
            if(agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool isBelowSurface()
        {
            bool ret = agxModelSWIGPINVOKE.TriangleData_isBelowSurface(swigCPtr);
            if(agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool isCalculationsEnable()
        {
            bool ret = agxModelSWIGPINVOKE.TriangleData_isCalculationsEnable(swigCPtr);
            if(agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

          /// <summary>
          /// Each get builds a new wrapper with cMemoryOwn false around the native pointer, or
          /// returns null when the pointer is zero. A null value on set is sent as a zero handle.
          /// </summary>
          public VertexData vertices
          {
            set {
              agxModelSWIGPINVOKE.TriangleData_vertices_set(swigCPtr, VertexData.getCPtr(value));
              if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
              System.IntPtr cPtr = agxModelSWIGPINVOKE.TriangleData_vertices_get(swigCPtr);
              VertexData ret = (cPtr == System.IntPtr.Zero) ? null : new VertexData(cPtr, false);
              if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
              return ret;
            } 
          }

          /// <summary>
          /// The getter returns the native value directly, without the pending-exception check that
          /// the other accessors make.
          /// </summary>
          public agx.Vec3 worldNormal
          {
            set {
              agxModelSWIGPINVOKE.TriangleData_worldNormal_set(swigCPtr, value);
              if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
              return agxModelSWIGPINVOKE.TriangleData_worldNormal_get(swigCPtr);
            } 
          }

          public double area
          {
            set {
              agxModelSWIGPINVOKE.TriangleData_area_set(swigCPtr, value);
              if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
              double ret = agxModelSWIGPINVOKE.TriangleData_area_get(swigCPtr);
              if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
              return ret;
            } 
          }

          /// <summary>
          /// A plain int in both directions, so State values must be cast, e.g. (int)State.CLIPPED
          /// gives 4.
          /// </summary>
          public int state
          {
            set {
              agxModelSWIGPINVOKE.TriangleData_state_set(swigCPtr, value);
              if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
              int ret = agxModelSWIGPINVOKE.TriangleData_state_get(swigCPtr);
              if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
              return ret;
            } 
          }

          /// <summary>
          /// The value passes to and from native code unchanged as an unsigned 64-bit integer.
          /// </summary>
          public ulong pfrIndex
          {
            set {
              agxModelSWIGPINVOKE.TriangleData_pfrIndex_set(swigCPtr, value);
              if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
              ulong ret = agxModelSWIGPINVOKE.TriangleData_pfrIndex_get(swigCPtr);
              if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
              return ret;
            } 
          }

        /// <summary>
        /// The native object is created and owned before the body runs. If an exception is pending,
        /// it is thrown after the wrapper already holds the owned handle.
        /// </summary>
        public TriangleData() : this(agxModelSWIGPINVOKE.new_TriangleData(), true) {
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
