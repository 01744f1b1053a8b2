/*
 * Wraps a native reference handle to a Frame so managed code can reach the frame's transforms,
 * parent and child links, serialization identity and reference counting. Each instance keeps the
 * native address in swigCPtr together with an ownership flag. Every public method passes that
 * handle to an agxSWIGPINVOKE entry point and then checks SWIGPendingException, rethrowing any
 * error the native side recorded during the call. Objects coming back from native code are mostly
 * wrapped without ownership, so native memory is released only by wrappers created with cMemoryOwn
 * true, through Dispose or the finalizer. Equality and hashing follow the Frame that get()
 * reports, not this wrapper's own address.
 */
namespace agx {
    public class FrameRef : CSBase, System.IDisposable {
        /// <summary>
        /// The native address is held in a HandleRef paired with this wrapper, so the wrapper stays
        /// reachable while an interop call is using the address.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must release the native object. Dispose clears it before
        /// releasing, so a repeated Dispose finds nothing left to release.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Adopts an existing native address. With cMemoryOwn false the wrapper is only a view, and
        /// disposing it never reaches delete_FrameRef or unreference.
        /// </summary>
        public FrameRef(nint cPtr, bool cMemoryOwn) : base(false) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef((object)this, cPtr);
        }

        /// <summary>
        /// Unwraps a FrameRef that may be null for an interop call. A null argument becomes a
        /// HandleRef with a zero address, which the interop layer passes as a null pointer.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(FrameRef obj) {
            // This test goes through the overloaded == below, which handles a null left operand
            // with an object cast instead of recursing.
            if (!(obj == (FrameRef)null)) {
                return obj.swigCPtr;
            }
            return new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero);
        }

        /// <summary>
        /// Points the wrapper at a new native address but leaves swigCMemOwn unchanged, so the
        /// existing ownership flag then applies to the new address.
        /// </summary>
        protected void ReconfigureSwigPointer(nint cPtr) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef((object)this, cPtr);
        }

        /// <summary>
        /// Hashes the address of the Frame returned by get(). Two wrappers around different native
        /// refs that point at the same Frame therefore hash alike, which keeps hashing consistent
        /// with Equals. Each call crosses into native code and builds a temporary non-owning Frame
        /// wrapper.
        /// </summary>
        public override int GetHashCode() {
            return Frame.getCPtr(get()).Handle.GetHashCode();
        }

        /// <summary>
        /// Two FrameRefs are equal when their get() results have the same native address, even if
        /// the refs themselves are distinct native objects.
        /// </summary>
        public override bool Equals(object rhs) {
            FrameRef a = rhs as FrameRef;
            if (!(a != (FrameRef)null)) {
                // Anything that is not a FrameRef, including null, is left to the base class
                // comparison.
                return base.Equals(rhs);
            }
            return Frame.getCPtr(get()).Handle == Frame.getCPtr(a.get()).Handle;
        }

        public static bool operator ==(FrameRef o1, FrameRef o2) {
            // The object casts force a reference comparison. Using == on FrameRef here would call
            // this operator again and recurse without end. Two nulls compare equal; a null and a
            // non-null do not.
            if ((object)o1 == null) {
                return (object)o2 == null;
            }
            // For a non-null left side, equality is delegated to Equals, so it compares target
            // Frames rather than wrapper identity.
            return o1.Equals((object)o2);
        }

        public static bool operator !=(FrameRef o1, FrameRef o2) {
            // Defined as the negation of ==, so both operators always agree.
            return !(o1 == o2);
        }

        /// <summary>
        /// The finalizer runs Dispose(false) when Dispose was never called, so an owned native
        /// object is still released once the wrapper is collected.
        /// </summary>
        ~FrameRef() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // The native side has already been released, so the finalizer is suppressed to avoid a
            // second pass through Dispose.
            System.GC.SuppressFinalize((object)this);
        }

        protected virtual void Dispose(bool disposing) {
            // The lock serialises concurrent Dispose calls on the same instance, so the ownership
            // flag is tested and cleared by one caller at a time.
            lock (this) {
                // For classes where isReferencedClass() is true, an owned wrapper releases through
                // unreference() rather than delete_FrameRef. Both exits from this branch return
                // before swigCPtr is reset, so the handle keeps its address while swigCMemOwn is
                // already false.
                if (isReferencedClass()) {
                    if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
                        // The flag is cleared before the native call, so a second Dispose skips
                        // this block even if the call below throws.
                        swigCMemOwn = false;
                        try {
                            unreference();
                            return;
                        } catch (System.AccessViolationException) {
                            return;
                        }
                    }
                } else if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
                    swigCMemOwn = false;
                    agxSWIGPINVOKE.delete_FrameRef(swigCPtr);
                }
                // Reached on every path that did not return from the referenced branch. The
                // wrapper is left holding a zero address, and later calls pass that zero address
                // to native code.
                swigCPtr = new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero);
            }
        }

        /// <summary>
        /// Creates a fresh native FrameRef and owns it. The pending-exception check runs after the
        /// chained constructor has stored the handle, so a native failure surfaces as an exception
        /// thrown from here.
        /// </summary>
        public FrameRef() : this(agxSWIGPINVOKE.new_FrameRef__SWIG_0(), true) {
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Builds an owning native FrameRef around ptr. A null Frame is passed as a zero address.
        /// </summary>
        public FrameRef(Frame ptr) : this(agxSWIGPINVOKE.new_FrameRef__SWIG_1(Frame.getCPtr(ptr)), true) {
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Builds a new owning native FrameRef from rp's handle. A null rp is passed as a zero
        /// address through getCPtr.
        /// </summary>
        public FrameRef(FrameRef rp) : this(agxSWIGPINVOKE.new_FrameRef__SWIG_2(FrameRef.getCPtr(rp)), true) {
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public FrameRef Assign(FrameRef rp) {
            // The native return value is wrapped with ownership false, so disposing the returned
            // FrameRef never deletes or unreferences anything. Only this instance keeps its own
            // ownership.
            FrameRef a = new FrameRef(agxSWIGPINVOKE.FrameRef_Assign__SWIG_0(swigCPtr, FrameRef.getCPtr(rp)), false);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public FrameRef Assign(Frame ptr) {
            FrameRef a = new FrameRef(agxSWIGPINVOKE.FrameRef_Assign__SWIG_1(swigCPtr, Frame.getCPtr(ptr)), false);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public bool LessThan(FrameRef rp) {
            // The ordering is computed by native code. It is separate from ==, which compares
            // target addresses on the managed side.
            bool a = agxSWIGPINVOKE.FrameRef_LessThan(swigCPtr, FrameRef.getCPtr(rp));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public Frame __ref__() {
            // Unlike __deref__ and get, this result is always wrapped, even when the native
            // address is zero, so a Frame holding a zero handle can be returned instead of null.
            Frame a = new Frame(agxSWIGPINVOKE.FrameRef___ref__(swigCPtr), false);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public Frame __deref__() {
            nint a = agxSWIGPINVOKE.FrameRef___deref__(swigCPtr);
            // A zero address becomes null, so callers test the result for null. The wrapper is
            // built before the pending check and is simply dropped if an exception is rethrown.
            // Because it is non-owning, dropping it frees nothing.
            Frame b = ((a == System.IntPtr.Zero) ? ((Frame)null) : new Frame(a, false));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return b;
        }

        public Frame @get() {
            // Equals and GetHashCode rely on this call, so its result defines identity for
            // FrameRef comparisons.
            nint a = agxSWIGPINVOKE.FrameRef_get(swigCPtr);
            Frame b = ((a == System.IntPtr.Zero) ? ((Frame)null) : new Frame(a, false));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return b;
        }

        public bool Not() {
            // The ref is tested through a native call. The class defines no ! operator, so this
            // method is the managed way to reach that test.
            bool a = agxSWIGPINVOKE.FrameRef_Not(swigCPtr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public bool isValid() {
            bool a = agxSWIGPINVOKE.FrameRef_isValid(swigCPtr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public Frame release() {
            nint a = agxSWIGPINVOKE.FrameRef_release(swigCPtr);
            // The Frame wrapper is created with ownership false, so releasing through this method
            // does not make the managed side responsible for deleting the Frame.
            Frame b = ((a == System.IntPtr.Zero) ? ((Frame)null) : new Frame(a, false));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return b;
        }

        public void forceClear() {
            agxSWIGPINVOKE.FrameRef_forceClear(swigCPtr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public void swap(FrameRef rp) {
            // Targets are exchanged at the native level, while each managed wrapper keeps its own
            // handle. Equals results involving either wrapper can change after the call.
            agxSWIGPINVOKE.FrameRef_swap(swigCPtr, FrameRef.getCPtr(rp));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public bool setParent(Frame frame) {
            // Returns the native success flag. A null frame is passed as a zero address.
            bool a = agxSWIGPINVOKE.FrameRef_setParent(swigCPtr, Frame.getCPtr(frame));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public Frame getParent() {
            nint a = agxSWIGPINVOKE.FrameRef_getParent__SWIG_0(swigCPtr);
            // A zero address from native code, meaning no parent, comes back as null rather than
            // as an empty wrapper.
            Frame b = ((a == System.IntPtr.Zero) ? ((Frame)null) : new Frame(a, false));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return b;
        }

        public bool hasParent() {
            bool a = agxSWIGPINVOKE.FrameRef_hasParent(swigCPtr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public void setMatrix(AffineMatrix4x4 matrix) {
            // AffineMatrix4x4 is handed to the interop call by value rather than through getCPtr.
            // The same holds for Vec3, Quat and EulerAngles in the setters below.
            agxSWIGPINVOKE.FrameRef_setMatrix(swigCPtr, matrix);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public AffineMatrix4x4 getMatrix() {
            AffineMatrix4x4 a = agxSWIGPINVOKE.FrameRef_getMatrix(swigCPtr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public bool isFinite() {
            bool a = agxSWIGPINVOKE.FrameRef_isFinite(swigCPtr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public void setLocalMatrix(AffineMatrix4x4 matrix) {
            agxSWIGPINVOKE.FrameRef_setLocalMatrix(swigCPtr, matrix);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public AffineMatrix4x4 getLocalMatrix() {
            AffineMatrix4x4 a = agxSWIGPINVOKE.FrameRef_getLocalMatrix(swigCPtr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public Vec3 getTranslate() {
            Vec3 a = agxSWIGPINVOKE.FrameRef_getTranslate(swigCPtr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public void setTranslate(Vec3 translate) {
            agxSWIGPINVOKE.FrameRef_setTranslate__SWIG_0(swigCPtr, translate);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public void setTranslate(double x, double y, double z) {
            agxSWIGPINVOKE.FrameRef_setTranslate__SWIG_1(swigCPtr, x, y, z);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public Vec3 getLocalTranslate() {
            Vec3 a = agxSWIGPINVOKE.FrameRef_getLocalTranslate(swigCPtr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public void setLocalTranslate(Vec3 translate) {
            agxSWIGPINVOKE.FrameRef_setLocalTranslate__SWIG_0(swigCPtr, translate);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public void setLocalTranslate(double x, double y, double z) {
            agxSWIGPINVOKE.FrameRef_setLocalTranslate__SWIG_1(swigCPtr, x, y, z);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public Quat getRotate() {
            Quat a = agxSWIGPINVOKE.FrameRef_getRotate(swigCPtr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public void setRotate(Quat rotation) {
            agxSWIGPINVOKE.FrameRef_setRotate__SWIG_0(swigCPtr, rotation);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public void setRotate(OrthoMatrix3x3 rotation) {
            // OrthoMatrix3x3 is a wrapped class, so its native handle is passed through getCPtr.
            // The Quat and EulerAngles overloads pass the value itself.
            agxSWIGPINVOKE.FrameRef_setRotate__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(rotation));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public void setRotate(EulerAngles euler) {
            agxSWIGPINVOKE.FrameRef_setRotate__SWIG_2(swigCPtr, euler);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public Quat getLocalRotate() {
            Quat a = agxSWIGPINVOKE.FrameRef_getLocalRotate(swigCPtr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public void setLocalRotate(Quat rotation) {
            agxSWIGPINVOKE.FrameRef_setLocalRotate__SWIG_0(swigCPtr, rotation);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public void setLocalRotate(EulerAngles rotation) {
            agxSWIGPINVOKE.FrameRef_setLocalRotate__SWIG_1(swigCPtr, rotation);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public Vec3 transformVectorToWorld(Vec3 vectorLocal) {
            Vec3 a = agxSWIGPINVOKE.FrameRef_transformVectorToWorld__SWIG_0(swigCPtr, vectorLocal);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public Vec3 transformVectorToWorld(double vx, double vy, double vz) {
            Vec3 a = agxSWIGPINVOKE.FrameRef_transformVectorToWorld__SWIG_1(swigCPtr, vx, vy, vz);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public Vec3 transformVectorToWorld(Vec3 localVector, ref Vec3 worldVector) {
            // This overload adds an output slot: worldVector is passed by ref for the native call
            // to fill, and the native return value is returned as well. The point and local
            // overloads below follow the same pattern.
            Vec3 a = agxSWIGPINVOKE.FrameRef_transformVectorToWorld__SWIG_2(swigCPtr, localVector, ref worldVector);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public Vec3 transformPointToWorld(Vec3 pointLocal) {
            Vec3 a = agxSWIGPINVOKE.FrameRef_transformPointToWorld__SWIG_0(swigCPtr, pointLocal);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public Vec3 transformPointToWorld(double px, double py, double pz) {
            Vec3 a = agxSWIGPINVOKE.FrameRef_transformPointToWorld__SWIG_1(swigCPtr, px, py, pz);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public Vec3 transformPointToWorld(Vec3 localPoint, ref Vec3 worldPoint) {
            // Points and vectors use separate entry points, so the native side can treat them
            // differently, for example in whether translation applies.
            Vec3 a = agxSWIGPINVOKE.FrameRef_transformPointToWorld__SWIG_2(swigCPtr, localPoint, ref worldPoint);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public Vec3 transformVectorToLocal(Vec3 worldVector) {
            Vec3 a = agxSWIGPINVOKE.FrameRef_transformVectorToLocal__SWIG_0(swigCPtr, worldVector);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public Vec3 transformVectorToLocal(double vx, double vy, double vz) {
            Vec3 a = agxSWIGPINVOKE.FrameRef_transformVectorToLocal__SWIG_1(swigCPtr, vx, vy, vz);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public Vec3 transformVectorToLocal(Vec3 vectorWorld, ref Vec3 vectorLocal) {
            Vec3 a = agxSWIGPINVOKE.FrameRef_transformVectorToLocal__SWIG_2(swigCPtr, vectorWorld, ref vectorLocal);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public Vec3 transformPointToLocal(Vec3 pointWorld) {
            Vec3 a = agxSWIGPINVOKE.FrameRef_transformPointToLocal__SWIG_0(swigCPtr, pointWorld);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public Vec3 transformPointToLocal(double px, double py, double pz) {
            Vec3 a = agxSWIGPINVOKE.FrameRef_transformPointToLocal__SWIG_1(swigCPtr, px, py, pz);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public Vec3 transformPointToLocal(Vec3 pointWorld, ref Vec3 pointLocal) {
            Vec3 a = agxSWIGPINVOKE.FrameRef_transformPointToLocal__SWIG_2(swigCPtr, pointWorld, ref pointLocal);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public void transferDataIntoLeaves(bool keepLocalVelocity, bool clearTransform) {
            // The three overloads map to separate native entry points. The shorter ones do not
            // pass the omitted flags, so the native side chooses those values.
            agxSWIGPINVOKE.FrameRef_transferDataIntoLeaves__SWIG_0(swigCPtr, keepLocalVelocity, clearTransform);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public void transferDataIntoLeaves(bool keepLocalVelocity) {
            agxSWIGPINVOKE.FrameRef_transferDataIntoLeaves__SWIG_1(swigCPtr, keepLocalVelocity);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public void transferDataIntoLeaves() {
            agxSWIGPINVOKE.FrameRef_transferDataIntoLeaves__SWIG_2(swigCPtr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public void setAllowTransferIntoChildren(bool allow) {
            agxSWIGPINVOKE.FrameRef_setAllowTransferIntoChildren(swigCPtr, allow);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public bool allowTransferDataIntoChildren() {
            bool a = agxSWIGPINVOKE.FrameRef_allowTransferDataIntoChildren(swigCPtr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public void transferChildren(Frame newParent) {
            // A null newParent is passed as a zero address. Any checks on it happen in native
            // code.
            agxSWIGPINVOKE.FrameRef_transferChildren(swigCPtr, Frame.getCPtr(newParent));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public bool hasChildren() {
            bool a = agxSWIGPINVOKE.FrameRef_hasChildren(swigCPtr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public bool removeChild(Frame frame) {
            // Returns the native result. A null frame is passed as a zero address.
            bool a = agxSWIGPINVOKE.FrameRef_removeChild(swigCPtr, Frame.getCPtr(frame));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public void removeAllChildren() {
            agxSWIGPINVOKE.FrameRef_removeAllChildren(swigCPtr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public RigidBody getRigidBody() {
            nint a = agxSWIGPINVOKE.FrameRef_getRigidBody__SWIG_0(swigCPtr);
            // Unlike the Frame getters, the pending check comes first here, so no pooled item is
            // taken when the native call fails.
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            agx.RigidBody b1 = null;
            if (a != System.IntPtr.Zero) {
                // RigidBody wrappers are taken from a shared pool and repointed at the native
                // address with ownership false, so disposing the returned body does not delete it.
                // A zero address yields null and leaves the pool untouched.
                var pool = agx.RigidBody.GetObjectPool();
                b1 = pool.GetItem();
                b1.ReconfigurePooledObject(a, false);
            }
            return b1;
        }

        public void updateLocalMatrix() {
            agxSWIGPINVOKE.FrameRef_updateLocalMatrix(swigCPtr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public void updateLocalMatrixSSE() {
            agxSWIGPINVOKE.FrameRef_updateLocalMatrixSSE(swigCPtr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public Frame fromSerializable(Serializable obj) {
            nint a = agxSWIGPINVOKE.FrameRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
            // The native result is wrapped without ownership. A zero address gives null, so
            // callers must test for null before use.
            Frame b = ((a == System.IntPtr.Zero) ? ((Frame)null) : new Frame(a, false));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return b;
        }

        public Serializable asSerializable() {
            nint a = agxSWIGPINVOKE.FrameRef_asSerializable(swigCPtr);
            // Same rule as fromSerializable: a zero address gives null, and any non-null
            // Serializable is a non-owning view.
            Serializable b = ((a == System.IntPtr.Zero) ? ((Serializable)null) : new Serializable(a, false));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return b;
        }

        public Uuid getUuid() {
            nint a = agxSWIGPINVOKE.FrameRef_getUuid(swigCPtr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            agx.Uuid b1 = null;
            if (a != System.IntPtr.Zero) {
                // Uuid wrappers also come from a pool, but they are reconfigured with ownership
                // true. That makes the returned Uuid responsible for the native object at that
                // address, unlike the RigidBody from getRigidBody.
                var pool = agx.Uuid.GetObjectPool();
                b1 = pool.GetItem();
                b1.ReconfigurePooledObject(a, true);
            }
            return b1;
        }

        public uint getIndex() {
            uint a = agxSWIGPINVOKE.FrameRef_getIndex(swigCPtr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public string getClassName() {
            // The string is marshalled from the native return value by the interop layer before
            // the pending check runs.
            string a = agxSWIGPINVOKE.FrameRef_getClassName(swigCPtr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public void setEnableSerialization(bool flag) {
            agxSWIGPINVOKE.FrameRef_setEnableSerialization(swigCPtr, flag);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public void setUuid(Uuid uuid) {
            // Passes the Uuid's native handle through getCPtr. A null uuid becomes a zero address.
            agxSWIGPINVOKE.FrameRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public bool getEnableSerialization() {
            bool a = agxSWIGPINVOKE.FrameRef_getEnableSerialization(swigCPtr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public void reference(nint ptr) {
            // The overloads that take ptr forward a raw address unchanged. The managed side
            // applies no wrapper and no null check to it.
            agxSWIGPINVOKE.FrameRef_reference__SWIG_0(swigCPtr, ptr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public void reference() {
            agxSWIGPINVOKE.FrameRef_reference__SWIG_1(swigCPtr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public void unreference(nint ptr) {
            agxSWIGPINVOKE.FrameRef_unreference__SWIG_0(swigCPtr, ptr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public void unreference() {
            // This parameterless form is the one Dispose calls for referenced classes. Calling it
            // directly as well as disposing an owning wrapper issues two native calls.
            agxSWIGPINVOKE.FrameRef_unreference__SWIG_1(swigCPtr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public int getReferenceCount() {
            // Reads the count from native code as it stands. Dispose does not consult it when
            // choosing a release path.
            int a = agxSWIGPINVOKE.FrameRef_getReferenceCount(swigCPtr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public void setFinished() {
            // Takes no arguments; any state it changes lives in native code and is read back by
            // isFinished.
            agxSWIGPINVOKE.FrameRef_setFinished(swigCPtr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public bool isFinished() {
            bool a = agxSWIGPINVOKE.FrameRef_isFinished(swigCPtr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }

        public void setEnableUuidGeneration(bool flag) {
            // Like the other setters here, this passes the flag straight through, and
            // getEnableUuidGeneration reads it back from native code.
            agxSWIGPINVOKE.FrameRef_setEnableUuidGeneration(swigCPtr, flag);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public bool getEnableUuidGeneration() {
            bool a = agxSWIGPINVOKE.FrameRef_getEnableUuidGeneration(swigCPtr);
            if (agxSWIGPINVOKE.SWIGPendingException.Pending) {
                throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return a;
        }
    }
}
