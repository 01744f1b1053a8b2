/*
 * Wraps a native two-body tire that connects a tire rigid body to a hub rigid body, and builds on
 * Tire through an upcast pointer. It exposes the radii, the reference frame, the hinge, friction
 * multipliers, and per-DeformationMode stiffness and damping. The class keeps two handles, its own
 * raw pointer and the upcast one held by Tire, and updates and releases them together. Body and
 * hinge getters return pooled, non-owning wrappers. The static find and findAll methods look up
 * tires by UTF-8 name in a simulation or an assembly. Every native call is followed by a rethrow
 * of any pending native exception.
 */
namespace agxModel
{
    public class TwoBodyTire : Tire
    {
        /// <summary>
        /// Each mode crosses to native code as its int value, 0 to 3.
        /// </summary>
        public enum DeformationMode
        {
            RADIAL = 0,
            LATERAL = 1,
            BENDING = 2,
            TORSIONAL = 3
        }

        /// <summary>
        /// The handle to the TwoBodyTire pointer itself; Tire holds a separate handle to the upcast
        /// pointer.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// Tire receives the upcast pointer and the ownership flag, and this class keeps the raw
        /// pointer for its own native calls.
        /// </summary>
        public TwoBodyTire(System.IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.TwoBodyTire_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// new hides Tire.getCPtr, so callers get the derived handle that TwoBodyTire native
        /// entries expect, not the upcast one.
        /// </summary>
        public static new System.Runtime.InteropServices.HandleRef getCPtr(TwoBodyTire obj)
        {
          return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Both handles are replaced together so the derived and base views keep pointing at the
        /// same object.
        /// </summary>
        protected void ReconfigureSwigPointer(System.IntPtr cPtr)
        {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.TwoBodyTire_SWIGUpcast(cPtr));
        }

        /// <summary>
        /// swigCMemOwn is not declared here; it comes from the base chain and is shared with Tire's
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
          lock(this)
          {
            if(isReferencedClass()) {
              // For referenced instances the owned object is unreferenced rather than deleted, and
              // access violations raised by that call are swallowed.
              if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero)
              {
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
                // The flag is cleared before the throw, so a repeated call does not throw again.
                // In this branch the exception leaves before the handle is zeroed and before
                // base.Dispose runs.
                swigCMemOwn = false;
                throw new System.MethodAccessException("C++ destructor does not have public access");
              }
            }
            // Zeroes this class's handle, then lets Tire release its upcast handle under the same
            // lock.
            swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
            base.Dispose(disposing);
          }
        }

        /// <summary>
        /// Both bodies are passed by handle, so a null body reaches native code as a zero pointer.
        /// The new native tire is owned by this wrapper.
        /// </summary>
        public TwoBodyTire(agx.RigidBody tireBody, double outerRadius, agx.RigidBody hubBody, double innerRadius, agx.AffineMatrix4x4 localTransform) : this(agxModelSWIGPINVOKE.new_TwoBodyTire__SWIG_0(agx.RigidBody.getCPtr(tireBody), outerRadius, agx.RigidBody.getCPtr(hubBody), innerRadius, localTransform), true) {
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Calls a separate native entry that takes no localTransform.
        /// </summary>
        public TwoBodyTire(agx.RigidBody tireBody, double outerRadius, agx.RigidBody hubBody, double innerRadius) : this(agxModelSWIGPINVOKE.new_TwoBodyTire__SWIG_1(agx.RigidBody.getCPtr(tireBody), outerRadius, agx.RigidBody.getCPtr(hubBody), innerRadius), true) {
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The pending exception is checked before wrapping, so no pooled item is taken on failure.
        /// A pooled RigidBody is then re-pointed with owner false, or null is returned for a zero
        /// pointer.
        /// </summary>
        public agx.RigidBody getTireRigidBody()
        {
            System.IntPtr cPtr = agxModelSWIGPINVOKE.TwoBodyTire_getTireRigidBody__SWIG_0(swigCPtr);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            agx.RigidBody ret = null;
            if (cPtr != System.IntPtr.Zero)
            {
              ret = agx.RigidBody.GetObjectPool().GetItem();
              ret.ReconfigurePooledObject(cPtr, false);
            }
            return ret;
        }

        /// <summary>
        /// Follows the same pooled, non-owning path as getTireRigidBody, for the hub body.
        /// </summary>
        public agx.RigidBody getHubRigidBody()
        {
            System.IntPtr cPtr = agxModelSWIGPINVOKE.TwoBodyTire_getHubRigidBody__SWIG_0(swigCPtr);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            agx.RigidBody ret = null;
            if (cPtr != System.IntPtr.Zero)
            {
              ret = agx.RigidBody.GetObjectPool().GetItem();
              ret.ReconfigurePooledObject(cPtr, false);
            }
            return ret;
        }

        public double getOuterRadius()
        {
            double ret = agxModelSWIGPINVOKE.TwoBodyTire_getOuterRadius(swigCPtr);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public double getInnerRadius()
        {
            double ret = agxModelSWIGPINVOKE.TwoBodyTire_getInnerRadius(swigCPtr);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual bool isValid()
        {
            bool ret = agxModelSWIGPINVOKE.TwoBodyTire_isValid(swigCPtr);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Each call builds a new non-owning Frame wrapper, or returns null for a zero pointer.
        /// Here the pending exception is checked after wrapping.
        /// </summary>
        public agx.Frame getReferenceFrame()
        {
            System.IntPtr cPtr = agxModelSWIGPINVOKE.TwoBodyTire_getReferenceFrame(swigCPtr);
            agx.Frame ret = (cPtr == System.IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public agx.Vec2 getImplicitFrictionMultiplier()
        {
            agx.Vec2 ret = agxModelSWIGPINVOKE.TwoBodyTire_getImplicitFrictionMultiplier(swigCPtr);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The Vec2 is passed by value to native code.
        /// </summary>
        public void setImplicitFrictionMultiplier(agx.Vec2 implicitFrictionMultiplier)
        {
            agxModelSWIGPINVOKE.TwoBodyTire_setImplicitFrictionMultiplier(swigCPtr, implicitFrictionMultiplier);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Overrides Tire's loaded radius with the two-body native computation.
        /// </summary>
        public override double getLoadedRadius()
        {
            double ret = agxModelSWIGPINVOKE.TwoBodyTire_getLoadedRadius(swigCPtr);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the native success flag. The mode is sent as an int; for example, TORSIONAL
        /// sends 3.
        /// </summary>
        public virtual bool setStiffness(double stiffness, TwoBodyTire.DeformationMode mode)
        {
            bool ret = agxModelSWIGPINVOKE.TwoBodyTire_setStiffness(swigCPtr, stiffness, (int)mode);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual double getStiffness(TwoBodyTire.DeformationMode mode)
        {
            double ret = agxModelSWIGPINVOKE.TwoBodyTire_getStiffness(swigCPtr, (int)mode);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Uses the same int mode mapping as setStiffness and likewise returns the native success
        /// flag.
        /// </summary>
        public virtual bool setDampingCoefficient(double dampingCoefficient, TwoBodyTire.DeformationMode mode)
        {
            bool ret = agxModelSWIGPINVOKE.TwoBodyTire_setDampingCoefficient(swigCPtr, dampingCoefficient, (int)mode);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual double getDampingCoefficient(TwoBodyTire.DeformationMode mode)
        {
            double ret = agxModelSWIGPINVOKE.TwoBodyTire_getDampingCoefficient(swigCPtr, (int)mode);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The name is converted to UTF-8 bytes. No match yields null, and a match yields a
        /// non-owning wrapper because the simulation keeps the tire.
        /// </summary>
        public static TwoBodyTire find(agxSDK.Simulation simulation, string name)
        {
            System.IntPtr cPtr = agxModelSWIGPINVOKE.TwoBodyTire_find__SWIG_0(agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name));
            TwoBodyTire ret = (cPtr == System.IntPtr.Zero) ? null : new TwoBodyTire(cPtr, false);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same lookup, scoped to an assembly instead of a whole simulation.
        /// </summary>
        public static TwoBodyTire find(agxSDK.Assembly assembly, string name)
        {
            System.IntPtr cPtr = agxModelSWIGPINVOKE.TwoBodyTire_find__SWIG_1(agxSDK.Assembly.getCPtr(assembly), agx.agxSWIG.StringToUtf8Bytes(name));
            TwoBodyTire ret = (cPtr == System.IntPtr.Zero) ? null : new TwoBodyTire(cPtr, false);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The returned vector wrapper owns its native vector. The nameless overload calls a
        /// separate native entry.
        /// </summary>
        public static SWIGTYPE_p_agx__VectorPODT_agxModel__TwoBodyTire_p_t findAll(agxSDK.Simulation simulation, string name)
        {
            SWIGTYPE_p_agx__VectorPODT_agxModel__TwoBodyTire_p_t ret = new SWIGTYPE_p_agx__VectorPODT_agxModel__TwoBodyTire_p_t(agxModelSWIGPINVOKE.TwoBodyTire_findAll__SWIG_0(agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name)), true);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static SWIGTYPE_p_agx__VectorPODT_agxModel__TwoBodyTire_p_t findAll(agxSDK.Simulation simulation)
        {
            SWIGTYPE_p_agx__VectorPODT_agxModel__TwoBodyTire_p_t ret = new SWIGTYPE_p_agx__VectorPODT_agxModel__TwoBodyTire_p_t(agxModelSWIGPINVOKE.TwoBodyTire_findAll__SWIG_1(agxSDK.Simulation.getCPtr(simulation)), true);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns a pooled, non-owning Hinge wrapper on the same pattern as the body getters, or
        /// null for a zero pointer.
        /// </summary>
        public agx.Hinge getHinge()
        {
            System.IntPtr cPtr = agxModelSWIGPINVOKE.TwoBodyTire_getHinge(swigCPtr);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            agx.Hinge ret = null;
            if (cPtr != System.IntPtr.Zero)
            {
              ret = agx.Hinge.GetObjectPool().GetItem();
              ret.ReconfigurePooledObject(cPtr, false);
            }
            return ret;
        }

    }
}
