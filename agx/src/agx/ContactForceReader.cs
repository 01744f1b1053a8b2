/*
 * Exposes contact force queries on a native contact force reader to .NET, with every call
 * forwarded through agxSWIGPINVOKE on the native handle stored in swigCPtr. Each query family
 * comes in eight overloads: two rigid bodies, one rigid body, a body and a geometry, two
 * geometries, or one geometry, some with a ContactType filter. Each overload passes the native
 * pointers of its arguments, then checks SWIGPendingException so that a native-side error is
 * thrown in managed code instead of returning a value. Dispose releases the native object once,
 * under a lock, either by unreferencing it or by deleting it.
 */
namespace agx
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Managed proxy that derives from agx.Referenced. The base class and this class each track the
    /// native pointer: the base holds the pointer converted by ContactForceReader_SWIGUpcast, and
    /// this class holds the pointer as received.
    /// </summary>
    public class ContactForceReader : agx.Referenced
    {
        /// <summary>
        /// Native pointer for this object, paired with the wrapper in a HandleRef so the wrapper is
        /// not collected while a platform invoke call is using the pointer. It is reset to
        /// IntPtr.Zero in Dispose.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose will release the
        /// native object. The base receives the upcast pointer, while this class keeps the original
        /// cPtr.
        /// </summary>
        public ContactForceReader(global::System.IntPtr cPtr, bool cMemoryOwn) :
          base(agxSWIGPINVOKE.ContactForceReader_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns the handle to pass to native calls. A null wrapper maps to a HandleRef holding
        /// IntPtr.Zero, so callers can pass null without a NullReferenceException.
        /// </summary>
        public static HandleRef getCPtr(ContactForceReader obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Repoints this wrapper at a different native object. It hides the base method with new,
        /// so it runs only when the static type is ContactForceReader.
        /// </summary>
        protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr)
        {
            // Updates this class's handle first, then hands the base the upcast form of the same
            // pointer so that both views stay consistent.
            swigCPtr = new HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(agxSWIGPINVOKE.ContactForceReader_SWIGUpcast(cPtr));
        }

        /// <summary>
        /// Releases the native object at most once. Holding the lock on this object keeps
        /// concurrent Dispose calls from releasing it twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            lock (this)
            {
                // Reference-counted native objects are released through unreference. Other native
                // objects are destroyed directly with delete_ContactForceReader.
                if (isReferencedClass())
                {
                    // Release happens only when this wrapper owns the native memory and the
                    // pointer is non-zero. A wrapper built with cMemoryOwn false, or already
                    // disposed, skips the release entirely.
                    if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
                    {
                        // Clearing ownership before the release call means a repeated Dispose, or
                        // one reached after an exception, fails the check above and does not
                        // release again.
                        swigCMemOwn = false;
                        try {
                          // An AccessViolationException from unreference is caught and ignored, so
                          // disposal still goes on to clear the handle and call the base Dispose.
                          unreference();
                        } catch (System.AccessViolationException) {
                        }
                    }
                }
                else
                {
                    if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
                    {
                        // Ownership is cleared before the delete for the same reason as in the
                        // reference-counted branch.
                        swigCMemOwn = false;
                        agxSWIGPINVOKE.delete_ContactForceReader(swigCPtr);
                    }
                }
                // Zeroing the handle makes later getCPtr calls return IntPtr.Zero for this
                // wrapper. This runs whether or not a release happened.
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                // The base Dispose runs last, still inside the lock, after this class has dropped
                // its own handle.
                base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// Selects which contacts a query counts. The value is passed to native code as its
        /// integer, so the numbers must stay as they are. Because IMPACT_AND_RESTING is 0, it is
        /// also what default(ContactType) yields.
        /// </summary>
        public enum ContactType {
          /// <summary>
          /// Passed as 1.
          /// </summary>
          IMPACT = 1,
          /// <summary>
          /// Passed as 2.
          /// </summary>
          RESTING = 2,
          /// <summary>
          /// Zero value: an uninitialised ContactType field selects this member.
          /// </summary>
          IMPACT_AND_RESTING = 0
        }

        /// <summary>
        /// Creates a new native reader for the given simulation and takes ownership of it
        /// (cMemoryOwn is true), so Dispose will release it.
        /// </summary>
        public ContactForceReader(agxSDK.Simulation sim) : this(agxSWIGPINVOKE.new_ContactForceReader(agxSDK.Simulation.getCPtr(sim)), true) {
            // If native construction reported an error, it is thrown here, after the wrapper and
            // its handle already exist.
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Net contact force between two rigid bodies, filtered by type. The enum is cast to int
        /// for the native call.
        /// </summary>
        public Vec3 getContactForces(RigidBody body1, RigidBody body2, ContactForceReader.ContactType type) {
            // swigCPtr identifies this reader. Each body is converted to its own native handle
            // before the call.
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getContactForces__SWIG_0(swigCPtr, RigidBody.getCPtr(body1), RigidBody.getCPtr(body2), (int)type);
            // A native error recorded during the call surfaces here as an exception, and ret is
            // discarded.
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same pair query with no type argument. The native overload called here takes no
        /// ContactType and chooses the contact set itself.
        /// </summary>
        public Vec3 getContactForces(RigidBody body1, RigidBody body2) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getContactForces__SWIG_1(swigCPtr, RigidBody.getCPtr(body1), RigidBody.getCPtr(body2));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Single-body overload: only one body's handle reaches native code, with no partner and no
        /// type filter.
        /// </summary>
        public Vec3 getContactForces(RigidBody body1) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getContactForces__SWIG_2(swigCPtr, RigidBody.getCPtr(body1));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Mixed overload that pairs a rigid body with a collision geometry. It calls the native
        /// variant numbered 3 of this family, whose argument list differs from the body-pair
        /// variants.
        /// </summary>
        public Vec3 getContactForces(RigidBody body, agxCollide.Geometry geometry, ContactForceReader.ContactType type) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getContactForces__SWIG_3(swigCPtr, RigidBody.getCPtr(body), agxCollide.Geometry.getCPtr(geometry), (int)type);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Body-and-geometry query with no type filter, forwarded to native variant 4.
        /// </summary>
        public Vec3 getContactForces(RigidBody body, agxCollide.Geometry geometry) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getContactForces__SWIG_4(swigCPtr, RigidBody.getCPtr(body), agxCollide.Geometry.getCPtr(geometry));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Geometry pair with a type filter. Geometries use agxCollide.Geometry.getCPtr rather than
        /// RigidBody.getCPtr to obtain their handles.
        /// </summary>
        public Vec3 getContactForces(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2, ContactForceReader.ContactType type) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getContactForces__SWIG_5(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2), (int)type);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Geometry pair without a filter, forwarded to native variant 6.
        /// </summary>
        public Vec3 getContactForces(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getContactForces__SWIG_6(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Single-geometry overload, forwarded to native variant 7, the last in each family. The
        /// numbering 0 to 7 follows the same argument pattern in every query family below.
        /// </summary>
        public Vec3 getContactForces(agxCollide.Geometry geometry1) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getContactForces__SWIG_7(swigCPtr, agxCollide.Geometry.getCPtr(geometry1));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Normal-force family, built from the same eight argument shapes as getContactForces. Only
        /// the native entry point differs, so the contact force component chosen is decided
        /// natively.
        /// </summary>
        public Vec3 getNormalContactForces(RigidBody body1, RigidBody body2, ContactForceReader.ContactType type) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getNormalContactForces__SWIG_0(swigCPtr, RigidBody.getCPtr(body1), RigidBody.getCPtr(body2), (int)type);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Body pair, no type filter. This maps to getNormalContactForces native variant 1.
        /// </summary>
        public Vec3 getNormalContactForces(RigidBody body1, RigidBody body2) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getNormalContactForces__SWIG_1(swigCPtr, RigidBody.getCPtr(body1), RigidBody.getCPtr(body2));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Single-body normal force query, forwarded to native variant 2.
        /// </summary>
        public Vec3 getNormalContactForces(RigidBody body1) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getNormalContactForces__SWIG_2(swigCPtr, RigidBody.getCPtr(body1));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Body-and-geometry normal query with a type filter, forwarded to native variant 3.
        /// </summary>
        public Vec3 getNormalContactForces(RigidBody body, agxCollide.Geometry geometry, ContactForceReader.ContactType type) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getNormalContactForces__SWIG_3(swigCPtr, RigidBody.getCPtr(body), agxCollide.Geometry.getCPtr(geometry), (int)type);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Body-and-geometry normal query with no type filter, forwarded to native variant 4.
        /// </summary>
        public Vec3 getNormalContactForces(RigidBody body, agxCollide.Geometry geometry) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getNormalContactForces__SWIG_4(swigCPtr, RigidBody.getCPtr(body), agxCollide.Geometry.getCPtr(geometry));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Geometry-pair normal query with a type filter, forwarded to native variant 5.
        /// </summary>
        public Vec3 getNormalContactForces(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2, ContactForceReader.ContactType type) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getNormalContactForces__SWIG_5(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2), (int)type);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Geometry-pair normal query with no filter, forwarded to native variant 6.
        /// </summary>
        public Vec3 getNormalContactForces(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getNormalContactForces__SWIG_6(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Single-geometry normal query, forwarded to native variant 7.
        /// </summary>
        public Vec3 getNormalContactForces(agxCollide.Geometry geometry1) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getNormalContactForces__SWIG_7(swigCPtr, agxCollide.Geometry.getCPtr(geometry1));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Tangential-force family with the same overload layout. An exception check follows each
        /// native call here too.
        /// </summary>
        public Vec3 getTangentialContactForces(RigidBody body1, RigidBody body2, ContactForceReader.ContactType type) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getTangentialContactForces__SWIG_0(swigCPtr, RigidBody.getCPtr(body1), RigidBody.getCPtr(body2), (int)type);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Body pair, no filter: native tangential variant 1.
        /// </summary>
        public Vec3 getTangentialContactForces(RigidBody body1, RigidBody body2) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getTangentialContactForces__SWIG_1(swigCPtr, RigidBody.getCPtr(body1), RigidBody.getCPtr(body2));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Single body: native tangential variant 2.
        /// </summary>
        public Vec3 getTangentialContactForces(RigidBody body1) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getTangentialContactForces__SWIG_2(swigCPtr, RigidBody.getCPtr(body1));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Body and geometry with a filter: native tangential variant 3.
        /// </summary>
        public Vec3 getTangentialContactForces(RigidBody body, agxCollide.Geometry geometry, ContactForceReader.ContactType type) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getTangentialContactForces__SWIG_3(swigCPtr, RigidBody.getCPtr(body), agxCollide.Geometry.getCPtr(geometry), (int)type);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Body and geometry, no filter: native tangential variant 4.
        /// </summary>
        public Vec3 getTangentialContactForces(RigidBody body, agxCollide.Geometry geometry) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getTangentialContactForces__SWIG_4(swigCPtr, RigidBody.getCPtr(body), agxCollide.Geometry.getCPtr(geometry));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Geometry pair with a filter: native tangential variant 5.
        /// </summary>
        public Vec3 getTangentialContactForces(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2, ContactForceReader.ContactType type) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getTangentialContactForces__SWIG_5(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2), (int)type);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Geometry pair, no filter: native tangential variant 6.
        /// </summary>
        public Vec3 getTangentialContactForces(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getTangentialContactForces__SWIG_6(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Single geometry: native tangential variant 7.
        /// </summary>
        public Vec3 getTangentialContactForces(agxCollide.Geometry geometry1) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getTangentialContactForces__SWIG_7(swigCPtr, agxCollide.Geometry.getCPtr(geometry1));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Sum-absolute family with the same eight shapes. The result is a Vec3 from the native
        /// ContactForceReader_getSumAbsoluteContactForces entry points.
        /// </summary>
        public Vec3 getSumAbsoluteContactForces(RigidBody body1, RigidBody body2, ContactForceReader.ContactType type) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getSumAbsoluteContactForces__SWIG_0(swigCPtr, RigidBody.getCPtr(body1), RigidBody.getCPtr(body2), (int)type);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Body pair, no filter: native variant 1 of the sum-absolute family.
        /// </summary>
        public Vec3 getSumAbsoluteContactForces(RigidBody body1, RigidBody body2) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getSumAbsoluteContactForces__SWIG_1(swigCPtr, RigidBody.getCPtr(body1), RigidBody.getCPtr(body2));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Single body: native variant 2.
        /// </summary>
        public Vec3 getSumAbsoluteContactForces(RigidBody body1) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getSumAbsoluteContactForces__SWIG_2(swigCPtr, RigidBody.getCPtr(body1));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Body and geometry with a filter: native variant 3.
        /// </summary>
        public Vec3 getSumAbsoluteContactForces(RigidBody body, agxCollide.Geometry geometry, ContactForceReader.ContactType type) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getSumAbsoluteContactForces__SWIG_3(swigCPtr, RigidBody.getCPtr(body), agxCollide.Geometry.getCPtr(geometry), (int)type);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Body and geometry, no filter: native variant 4.
        /// </summary>
        public Vec3 getSumAbsoluteContactForces(RigidBody body, agxCollide.Geometry geometry) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getSumAbsoluteContactForces__SWIG_4(swigCPtr, RigidBody.getCPtr(body), agxCollide.Geometry.getCPtr(geometry));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Geometry pair with a filter: native variant 5.
        /// </summary>
        public Vec3 getSumAbsoluteContactForces(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2, ContactForceReader.ContactType type) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getSumAbsoluteContactForces__SWIG_5(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2), (int)type);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Geometry pair, no filter: native variant 6.
        /// </summary>
        public Vec3 getSumAbsoluteContactForces(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getSumAbsoluteContactForces__SWIG_6(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Single geometry: native variant 7.
        /// </summary>
        public Vec3 getSumAbsoluteContactForces(agxCollide.Geometry geometry1) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getSumAbsoluteContactForces__SWIG_7(swigCPtr, agxCollide.Geometry.getCPtr(geometry1));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Sum-absolute normal family. Its overloads and argument order match those of
        /// getNormalContactForces.
        /// </summary>
        public Vec3 getSumAbsoluteNormalContactForces(RigidBody body1, RigidBody body2, ContactForceReader.ContactType type) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getSumAbsoluteNormalContactForces__SWIG_0(swigCPtr, RigidBody.getCPtr(body1), RigidBody.getCPtr(body2), (int)type);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Body pair, no filter: native variant 1.
        /// </summary>
        public Vec3 getSumAbsoluteNormalContactForces(RigidBody body1, RigidBody body2) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getSumAbsoluteNormalContactForces__SWIG_1(swigCPtr, RigidBody.getCPtr(body1), RigidBody.getCPtr(body2));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Single body: native variant 2.
        /// </summary>
        public Vec3 getSumAbsoluteNormalContactForces(RigidBody body1) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getSumAbsoluteNormalContactForces__SWIG_2(swigCPtr, RigidBody.getCPtr(body1));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Body and geometry with a filter: native variant 3.
        /// </summary>
        public Vec3 getSumAbsoluteNormalContactForces(RigidBody body, agxCollide.Geometry geometry, ContactForceReader.ContactType type) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getSumAbsoluteNormalContactForces__SWIG_3(swigCPtr, RigidBody.getCPtr(body), agxCollide.Geometry.getCPtr(geometry), (int)type);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Body and geometry, no filter: native variant 4.
        /// </summary>
        public Vec3 getSumAbsoluteNormalContactForces(RigidBody body, agxCollide.Geometry geometry) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getSumAbsoluteNormalContactForces__SWIG_4(swigCPtr, RigidBody.getCPtr(body), agxCollide.Geometry.getCPtr(geometry));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Geometry pair with a filter: native variant 5.
        /// </summary>
        public Vec3 getSumAbsoluteNormalContactForces(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2, ContactForceReader.ContactType type) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getSumAbsoluteNormalContactForces__SWIG_5(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2), (int)type);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Geometry pair, no filter: native variant 6.
        /// </summary>
        public Vec3 getSumAbsoluteNormalContactForces(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getSumAbsoluteNormalContactForces__SWIG_6(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Single geometry: native variant 7.
        /// </summary>
        public Vec3 getSumAbsoluteNormalContactForces(agxCollide.Geometry geometry1) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getSumAbsoluteNormalContactForces__SWIG_7(swigCPtr, agxCollide.Geometry.getCPtr(geometry1));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Sum-absolute tangential family, the last of the six query families. It follows the same
        /// pattern of handle conversion, native call and exception check.
        /// </summary>
        public Vec3 getSumAbsoluteTangentialContactForces(RigidBody body1, RigidBody body2, ContactForceReader.ContactType type) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getSumAbsoluteTangentialContactForces__SWIG_0(swigCPtr, RigidBody.getCPtr(body1), RigidBody.getCPtr(body2), (int)type);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Body pair, no filter: native variant 1.
        /// </summary>
        public Vec3 getSumAbsoluteTangentialContactForces(RigidBody body1, RigidBody body2) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getSumAbsoluteTangentialContactForces__SWIG_1(swigCPtr, RigidBody.getCPtr(body1), RigidBody.getCPtr(body2));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Single body: native variant 2.
        /// </summary>
        public Vec3 getSumAbsoluteTangentialContactForces(RigidBody body1) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getSumAbsoluteTangentialContactForces__SWIG_2(swigCPtr, RigidBody.getCPtr(body1));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Body and geometry with a filter: native variant 3.
        /// </summary>
        public Vec3 getSumAbsoluteTangentialContactForces(RigidBody body, agxCollide.Geometry geometry, ContactForceReader.ContactType type) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getSumAbsoluteTangentialContactForces__SWIG_3(swigCPtr, RigidBody.getCPtr(body), agxCollide.Geometry.getCPtr(geometry), (int)type);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Body and geometry, no filter: native variant 4.
        /// </summary>
        public Vec3 getSumAbsoluteTangentialContactForces(RigidBody body, agxCollide.Geometry geometry) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getSumAbsoluteTangentialContactForces__SWIG_4(swigCPtr, RigidBody.getCPtr(body), agxCollide.Geometry.getCPtr(geometry));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Geometry pair with a filter: native variant 5.
        /// </summary>
        public Vec3 getSumAbsoluteTangentialContactForces(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2, ContactForceReader.ContactType type) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getSumAbsoluteTangentialContactForces__SWIG_5(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2), (int)type);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Geometry pair, no filter: native variant 6.
        /// </summary>
        public Vec3 getSumAbsoluteTangentialContactForces(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getSumAbsoluteTangentialContactForces__SWIG_6(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Single geometry: native variant 7.
        /// </summary>
        public Vec3 getSumAbsoluteTangentialContactForces(agxCollide.Geometry geometry1) {
            Vec3 ret = agxSWIGPINVOKE.ContactForceReader_getSumAbsoluteTangentialContactForces__SWIG_7(swigCPtr, agxCollide.Geometry.getCPtr(geometry1));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes a simulation's native handle to this reader after construction. The managed side
        /// keeps no reference to the simulation, so the caller must keep it alive.
        /// </summary>
        public void setSimulation(agxSDK.Simulation simulation) {
            agxSWIGPINVOKE.ContactForceReader_setSimulation(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
            // A native error from the call is thrown here; the method has no return value to
            // discard.
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
