/*
 * Wraps a native operation built from a start time, an end time, a rigid body and a target
 * position, exposing activate, update and deactivate as virtual forwarders that each take a time.
 * Unlike the Action wrappers, it derives directly from agx.CSBase and keeps its own ownership
 * flag. It implements IDisposable and equality by native address itself.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

	public class BodyPositionOperation : agx.CSBase, IDisposable {
		private HandleRef swigCPtr;
		/// <summary>
		/// True while disposing this wrapper should still release the native object.
		/// </summary>
		protected bool swigCMemOwn;

		/// <summary>
		/// Ownership is tracked here in swigCMemOwn rather than passed to agx.CSBase.
		/// </summary>
		public BodyPositionOperation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
			this.swigCMemOwn = cMemoryOwn;
			this.swigCPtr = new HandleRef(this, cPtr);
		}

		public static HandleRef getCPtr(BodyPositionOperation obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		public override int GetHashCode() {
			return swigCPtr.Handle.GetHashCode();
		}

		/// <summary>
		/// Two wrappers are equal when they hold the same native address. For example, two wrappers
		/// built over one pointer compare equal and share a GetHashCode value. Objects of other
		/// types fall back to base.Equals.
		/// </summary>
		public override bool Equals(object rhs) {

			BodyPositionOperation other = rhs as BodyPositionOperation;

			if( other != null )
				return swigCPtr.Handle == other.swigCPtr.Handle;
			else
				return base.Equals( rhs );

		}

		public static bool operator ==(BodyPositionOperation o1, BodyPositionOperation o2) {

			// Casting to object avoids re-entering this operator. Two nulls are equal, and a null
			// against a wrapper is not.
			if( (object)o1 == null )
				return (object)o2 == null;

			return o1.Equals( (object)o2 );
		}


		public static bool operator !=(BodyPositionOperation o1, BodyPositionOperation o2) {

			return !(o1 == o2);
		}

		/// <summary>
		/// The finalizer passes false. Dispose() passes true and suppresses finalization, so the
		/// release is not attempted twice.
		/// </summary>
		~BodyPositionOperation() {
			Dispose(false);
		}

		public void Dispose() {
			Dispose(true);
			global::System.GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) {
			lock(this) {
				if (isReferencedClass()) {
					if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
						swigCMemOwn = false;
						try {
							unreference();
						} catch (System.AccessViolationException) {
							// for memory gurads, we presume this is safe to write for now.
						}
						// This early return leaves swigCPtr holding the old address, so equality
						// and hashing still use it after disposal.
						return ;
					}
				} else {
					if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
						swigCMemOwn = false;
						throw new global::System.MethodAccessException("C++ destructor does not have public access");
					}
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
		}

		/// <summary>
		/// targetPosition crosses directly rather than through getCPtr, while the body is passed by
		/// its native address.
		/// </summary>
		public BodyPositionOperation(double startTime, double endTime, agx.RigidBody body, agx.Vec3 targetPosition) : this(agxControlSWIGPINVOKE.new_BodyPositionOperation__SWIG_0(startTime, endTime, agx.RigidBody.getCPtr(body), targetPosition), true) {
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public virtual void activate(double time) {
			agxControlSWIGPINVOKE.BodyPositionOperation_activate(swigCPtr, time);
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public virtual void update(double time) {
			agxControlSWIGPINVOKE.BodyPositionOperation_update(swigCPtr, time);
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public virtual void deactivate(double time) {
			agxControlSWIGPINVOKE.BodyPositionOperation_deactivate(swigCPtr, time);
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public BodyPositionOperation() : this(agxControlSWIGPINVOKE.new_BodyPositionOperation__SWIG_1(), true) {
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}
	}
}
