/*
 * Wraps one contact point held in native memory and exposes its geometry (point, normal, depth,
 * velocity), force and area limits, face indices and features, elastic rest lengths, enabled and
 * holonomic flags, state and contact material. The managed object keeps only a handle to the
 * native instance, and every accessor passes that handle to the matching entry point on
 * agxCollideSWIGPINVOKE. After each native call it checks the interop layer's pending-exception
 * slot and rethrows any error stored there, so native failures surface as managed exceptions.
 * Equality and hashing follow the native address, and Dispose or the finalizer releases the native
 * instance at most once when this wrapper owns it.
 */
namespace agxCollide
{
    using System;
    using System.Runtime.InteropServices;
    
    public class LocalContactPoint : agx.CSBase, IDisposable {
        /// <summary>
        /// Handle to the native instance; the HandleRef keeps this wrapper reachable until a
        /// P/Invoke call using it returns, and Dispose resets it to a zero handle.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper is responsible for releasing the native instance; Dispose clears
        /// it before releasing so the release runs once.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Wraps an existing native pointer without copying it; cMemoryOwn decides whether Dispose
        /// or the finalizer will release it.
        /// </summary>
        public LocalContactPoint(IntPtr cPtr, bool cMemoryOwn) : base(false) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Gives the raw handle for passing to native calls; a null wrapper yields a zero handle
        /// instead of throwing, so a null argument reaches native code as a null pointer.
        /// </summary>
        public static HandleRef getCPtr(LocalContactPoint obj) {
            if(!(obj == null)) {
                return obj.swigCPtr;
            }
            return new HandleRef(null, System.IntPtr.Zero);
        }
        
        /// <summary>
        /// Points this wrapper at a different native instance; swigCMemOwn is left unchanged, so
        /// the caller must make sure ownership still matches the new pointer.
        /// </summary>
        protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Hashes the native address so it agrees with Equals: two wrappers of the same native
        /// point hash alike.
        /// </summary>
        public override int GetHashCode() {
            return swigCPtr.Handle.GetHashCode();
        }
        
        /// <summary>
        /// Two wrappers are equal when they hold the same native address, even if they are distinct
        /// managed objects; anything that is not a LocalContactPoint falls back to reference
        /// equality from the base.
        /// </summary>
        public override bool Equals(object rhs) {
            LocalContactPoint LocalContactPointRhs = rhs as LocalContactPoint;
            if(!(LocalContactPointRhs == null)){
                return (swigCPtr.Handle == LocalContactPointRhs.swigCPtr.Handle);
            }
            else {
                return base.Equals(rhs);
            }
        }
        
        /// <summary>
        /// Casting to object avoids calling this operator again; two nulls compare equal, and null
        /// against a non-null wrapper is false.
        /// </summary>
        public static bool operator ==(LocalContactPoint o1, LocalContactPoint o2) {
            if((object)o1 == null) {
                return (object)o2 == null;
            }
            return o1.Equals(o2);
        }
        
        public static bool operator !=(LocalContactPoint o1, LocalContactPoint o2) {
            return !(o1==o2);
        }
        
        /// <summary>
        /// Finalizer path: passes false, though Dispose(bool) does the same release work either
        /// way.
        /// </summary>
        ~LocalContactPoint() {
            Dispose(false);
        }
        
        /// <summary>
        /// Releases now and suppresses the finalizer, so the native release is not attempted a
        /// second time during garbage collection.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Locks on the wrapper so a Dispose and the finalizer, or two Dispose calls, cannot both
        /// release the same native instance.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                // Reference-counted instances are given up through unreference, and the others are
                // deleted directly through the native delete entry point.
                if (this.isReferencedClass()) {
                    // Skipped when this wrapper does not own the instance or the handle is already
                    // zero, e.g. on a second Dispose.
                    if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
                        swigCMemOwn = false;
                        try {
                            // An AccessViolationException raised here is caught and dropped, so
                            // disposal continues and the handle is still cleared.
                            unreference();
                        } catch (System.AccessViolationException) {}
                    }
                } else {
                    if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
                        swigCMemOwn = false;
                        agxCollideSWIGPINVOKE.delete_LocalContactPoint(swigCPtr);
                    }
                }
                // Zeroes the handle whatever branch ran, so a later Dispose finds nothing to
                // release.
                swigCPtr = new HandleRef(null, System.IntPtr.Zero);
            }
        }
        /// <summary>
        /// Creates a new native contact point with its default values; this wrapper owns it and
        /// will release it on Dispose.
        /// </summary>
        public LocalContactPoint() 
                        : this(agxCollideSWIGPINVOKE.new_LocalContactPoint__SWIG_0(), true) {
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Creates an owned native point from position p, single-precision normal n and depth d.
        /// </summary>
        public LocalContactPoint(agx.Vec3 p, agx.Vec3f n, double d) 
                        : this(agxCollideSWIGPINVOKE.new_LocalContactPoint__SWIG_1(p, n, d), true) {
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Same as the Vec3f overload but takes a double-precision normal; C# overload resolution
        /// picks one by the static type of n.
        /// </summary>
        public LocalContactPoint(agx.Vec3 p, agx.Vec3 n, double d) 
                        : this(agxCollideSWIGPINVOKE.new_LocalContactPoint__SWIG_2(p, n, d), true) {
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Named values 1 and 2 use separate bits; state() returns a plain byte, so callers compare
        /// it against these values themselves.
        /// </summary>
        public enum ContactPointState
        {
          IMPACTING = 1,
          NONHOLONOMIC = 2
        }

        /// <summary>
        /// Sets the holonomic flag on the native point; isHolonomic reads it back.
        /// </summary>
        public void setIsHolonomic(bool isHolonomic) {
            agxCollideSWIGPINVOKE.LocalContactPoint_setIsHolonomic(swigCPtr, isHolonomic);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Returns the native point's position as an agx.Vec3; getPoint reaches a separate native
        /// entry point.
        /// </summary>
        public agx.Vec3 point() {
            agx.Vec3 ret = agxCollideSWIGPINVOKE.LocalContactPoint_point(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The normal is returned in single precision (Vec3f) even though setNormal and the
        /// constructors also accept a Vec3.
        /// </summary>
        public agx.Vec3f normal() {
            agx.Vec3f ret = agxCollideSWIGPINVOKE.LocalContactPoint_normal(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Velocity at the contact, in single precision; setVelocity also has a Vec3 overload.
        /// </summary>
        public agx.Vec3f velocity() {
            agx.Vec3f ret = agxCollideSWIGPINVOKE.LocalContactPoint_velocity(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Reads the depth given to the constructor or setDepth.
        /// </summary>
        public double depth() {
            double ret = agxCollideSWIGPINVOKE.LocalContactPoint_depth(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Reads the value set by setMaxNormalForce.
        /// </summary>
        public double maxNormalForce() {
            double ret = agxCollideSWIGPINVOKE.LocalContactPoint_maxNormalForce(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Reads the value set by setArea.
        /// </summary>
        public double area() {
            double ret = agxCollideSWIGPINVOKE.LocalContactPoint_area(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Rest length kept for the first shape; elasticRestLengthShape2 is its counterpart for the
        /// second.
        /// </summary>
        public double elasticRestLengthShape1() {
            double ret = agxCollideSWIGPINVOKE.LocalContactPoint_elasticRestLengthShape1(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Second-shape counterpart of elasticRestLengthShape1.
        /// </summary>
        public double elasticRestLengthShape2() {
            double ret = agxCollideSWIGPINVOKE.LocalContactPoint_elasticRestLengthShape2(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Index into the first shape's faces; faceIndex2 gives the second shape's.
        /// </summary>
        public uint faceIndex1() {
            uint ret = agxCollideSWIGPINVOKE.LocalContactPoint_faceIndex1(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public uint faceIndex2() {
            uint ret = agxCollideSWIGPINVOKE.LocalContactPoint_faceIndex2(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Byte-sized feature value for the first shape, paired with faceIndex1.
        /// </summary>
        public byte faceFeature1() {
            byte ret = agxCollideSWIGPINVOKE.LocalContactPoint_faceFeature1(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Byte-sized feature value for the second shape, paired with faceIndex2.
        /// </summary>
        public byte faceFeature2() {
            byte ret = agxCollideSWIGPINVOKE.LocalContactPoint_faceFeature2(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Reads the flag set by setEnabled.
        /// </summary>
        public bool enabled() {
            bool ret = agxCollideSWIGPINVOKE.LocalContactPoint_enabled(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Wraps the returned pointer without taking ownership (cMemoryOwn false), so disposing the
        /// result never deletes the material; a zero pointer from native code becomes null.
        /// </summary>
        public agx.ContactMaterial material() {
            IntPtr cPtr = agxCollideSWIGPINVOKE.LocalContactPoint_material(swigCPtr);
            agx.ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new agx.ContactMaterial(cPtr, false);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Raw state byte; compare it with the ContactPointState values.
        /// </summary>
        public byte state() {
            byte ret = agxCollideSWIGPINVOKE.LocalContactPoint_state(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Reads the flag set by setIsHolonomic.
        /// </summary>
        public bool isHolonomic() {
            bool ret = agxCollideSWIGPINVOKE.LocalContactPoint_isHolonomic(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Position getter through its own native entry point, alongside point().
        /// </summary>
        public agx.Vec3 getPoint() {
            agx.Vec3 ret = agxCollideSWIGPINVOKE.LocalContactPoint_getPoint(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Normal getter through its own entry point, alongside normal().
        /// </summary>
        public agx.Vec3f getNormal() {
            agx.Vec3f ret = agxCollideSWIGPINVOKE.LocalContactPoint_getNormal(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Depth getter through its own entry point, alongside depth().
        /// </summary>
        public double getDepth() {
            double ret = agxCollideSWIGPINVOKE.LocalContactPoint_getDepth(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Force getter through its own entry point, alongside maxNormalForce().
        /// </summary>
        public double getMaxNormalForce() {
            double ret = agxCollideSWIGPINVOKE.LocalContactPoint_getMaxNormalForce(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Velocity getter through its own entry point, alongside velocity().
        /// </summary>
        public agx.Vec3f getVelocity() {
            agx.Vec3f ret = agxCollideSWIGPINVOKE.LocalContactPoint_getVelocity(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Enabled getter through its own entry point, alongside enabled().
        /// </summary>
        public bool getEnabled() {
            bool ret = agxCollideSWIGPINVOKE.LocalContactPoint_getEnabled(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// First face index through its own entry point, alongside faceIndex1().
        /// </summary>
        public uint getFaceIndex1() {
            uint ret = agxCollideSWIGPINVOKE.LocalContactPoint_getFaceIndex1(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Second face index through its own entry point, alongside faceIndex2().
        /// </summary>
        public uint getFaceIndex2() {
            uint ret = agxCollideSWIGPINVOKE.LocalContactPoint_getFaceIndex2(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// First feature byte through its own entry point, alongside faceFeature1().
        /// </summary>
        public byte getFaceFeature1() {
            byte ret = agxCollideSWIGPINVOKE.LocalContactPoint_getFaceFeature1(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Second feature byte through its own entry point, alongside faceFeature2().
        /// </summary>
        public byte getFaceFeature2() {
            byte ret = agxCollideSWIGPINVOKE.LocalContactPoint_getFaceFeature2(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Area getter through its own entry point, alongside area().
        /// </summary>
        public double getArea() {
            double ret = agxCollideSWIGPINVOKE.LocalContactPoint_getArea(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// First-shape rest length through its own entry point.
        /// </summary>
        public double getElasticRestLengthShape1() {
            double ret = agxCollideSWIGPINVOKE.LocalContactPoint_getElasticRestLengthShape1(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Second-shape rest length through its own entry point.
        /// </summary>
        public double getElasticRestLengthShape2() {
            double ret = agxCollideSWIGPINVOKE.LocalContactPoint_getElasticRestLengthShape2(swigCPtr);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Like material(): the result is a non-owning wrapper, or null for a zero pointer.
        /// </summary>
        public agx.ContactMaterial getContactMaterial() {
            IntPtr cPtr = agxCollideSWIGPINVOKE.LocalContactPoint_getContactMaterial(swigCPtr);
            agx.ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new agx.ContactMaterial(cPtr, false);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Writes the position into the native point.
        /// </summary>
        public void setPoint(agx.Vec3 value) {
            agxCollideSWIGPINVOKE.LocalContactPoint_setPoint(swigCPtr, value);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Sets the normal from a single-precision vector.
        /// </summary>
        public void setNormal(agx.Vec3f value) {
            agxCollideSWIGPINVOKE.LocalContactPoint_setNormal__SWIG_0(swigCPtr, value);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Double-precision overload of setNormal; it calls a separate native entry point from the
        /// Vec3f one.
        /// </summary>
        public void setNormal(agx.Vec3 value) {
            agxCollideSWIGPINVOKE.LocalContactPoint_setNormal__SWIG_1(swigCPtr, value);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Writes the depth read back by depth and getDepth.
        /// </summary>
        public void setDepth(double value) {
            agxCollideSWIGPINVOKE.LocalContactPoint_setDepth(swigCPtr, value);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Writes the value read back by maxNormalForce and getMaxNormalForce.
        /// </summary>
        public void setMaxNormalForce(double value) {
            agxCollideSWIGPINVOKE.LocalContactPoint_setMaxNormalForce(swigCPtr, value);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Sets velocity from a single-precision vector.
        /// </summary>
        public void setVelocity(agx.Vec3f value) {
            agxCollideSWIGPINVOKE.LocalContactPoint_setVelocity__SWIG_0(swigCPtr, value);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Double-precision overload of setVelocity; it calls a separate native entry point from
        /// the Vec3f one.
        /// </summary>
        public void setVelocity(agx.Vec3 value) {
            agxCollideSWIGPINVOKE.LocalContactPoint_setVelocity__SWIG_1(swigCPtr, value);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Writes the flag read back by enabled and getEnabled.
        /// </summary>
        public void setEnabled(bool value) {
            agxCollideSWIGPINVOKE.LocalContactPoint_setEnabled(swigCPtr, value);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// uint argument, so negative indices cannot be passed from C#.
        /// </summary>
        public void setFaceIndex1(uint value) {
            agxCollideSWIGPINVOKE.LocalContactPoint_setFaceIndex1(swigCPtr, value);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Second-shape counterpart of setFaceIndex1.
        /// </summary>
        public void setFaceIndex2(uint value) {
            agxCollideSWIGPINVOKE.LocalContactPoint_setFaceIndex2(swigCPtr, value);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Takes a byte, so values are limited to 0 through 255.
        /// </summary>
        public void setFaceFeature1(byte value) {
            agxCollideSWIGPINVOKE.LocalContactPoint_setFaceFeature1(swigCPtr, value);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Second-shape counterpart of setFaceFeature1, with the same 0 to 255 range.
        /// </summary>
        public void setFaceFeature2(byte value) {
            agxCollideSWIGPINVOKE.LocalContactPoint_setFaceFeature2(swigCPtr, value);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Writes the value read back by area and getArea.
        /// </summary>
        public void setArea(double value) {
            agxCollideSWIGPINVOKE.LocalContactPoint_setArea(swigCPtr, value);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Writes the first shape's rest length.
        /// </summary>
        public void setElasticRestLengthShape1(double value) {
            agxCollideSWIGPINVOKE.LocalContactPoint_setElasticRestLengthShape1(swigCPtr, value);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Writes the second shape's rest length; native errors are rethrown here as they are for
        /// every other setter.
        /// </summary>
        public void setElasticRestLengthShape2(double value) {
            agxCollideSWIGPINVOKE.LocalContactPoint_setElasticRestLengthShape2(swigCPtr, value);
            if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
    }
}
