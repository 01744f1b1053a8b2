/*
 * Wraps a native operation built from a start time, an end time, a one-degree-of-freedom
 * constraint and a target angle, with an optional useHermite flag and a winding value that can be
 * set and read. It derives directly from agx.CSBase, holds its own ownership flag, and implements
 * IDisposable, equality by native address, and == / != itself. The activate, update and deactivate
 * methods are virtual; each forwards a time to native code, then rethrows any pending native
 * exception.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

	public class ConstraintAngleOperation : agx.CSBase, IDisposable {
		private HandleRef swigCPtr;
		/// <summary>
		/// Set from the constructor's cMemoryOwn and cleared on the first Dispose, so the release
		/// is attempted once.
		/// </summary>
		protected bool swigCMemOwn;

		public ConstraintAngleOperation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
			this.swigCMemOwn = cMemoryOwn;
			this.swigCPtr = new HandleRef(this, cPtr);
		}

		public static HandleRef getCPtr(ConstraintAngleOperation obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// Hashing and Equals both use the native address, so wrappers sharing one pointer land in
		/// the same bucket and compare equal.
		/// </summary>
		public override int GetHashCode() {
			return swigCPtr.Handle.GetHashCode();
		}

		public override bool Equals(object rhs) {

			ConstraintAngleOperation other = rhs as ConstraintAngleOperation;

			if( other != null )
				return swigCPtr.Handle == other.swigCPtr.Handle;
			else
				return base.Equals( rhs );

		}

		public static bool operator ==(ConstraintAngleOperation o1, ConstraintAngleOperation o2) {

			// Casting to object keeps this operator from calling itself; a null on either side is
			// equal only to another null.
			if( (object)o1 == null )
				return (object)o2 == null;

			return o1.Equals( (object)o2 );
		}


		public static bool operator !=(ConstraintAngleOperation o1, ConstraintAngleOperation o2) {

			return !(o1 == o2);
		}

		~ConstraintAngleOperation() {
			Dispose(false);
		}

		public void Dispose() {
			Dispose(true);
			global::System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// lock(this) keeps two Dispose calls on the same instance from both passing the ownership
		/// check.
		/// </summary>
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
						// Returning here skips zeroing swigCPtr, so a disposed referenced instance
						// still reports its old address through getCPtr, Equals and GetHashCode.
						return ;
					}
				} else {
					if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
						swigCMemOwn = false;
						// Because Dispose() throws here before GC.SuppressFinalize, the finalizer
						// still runs later. With ownership already cleared, that finalizer run
						// only zeroes the handle.
						throw new global::System.MethodAccessException("C++ destructor does not have public access");
					}
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
		}

		/// <summary>
		/// useHermite is only passed through; the four-argument overload below calls a separate
		/// native constructor without it.
		/// </summary>
		public ConstraintAngleOperation(double startTime, double endTime, agx.Constraint1DOF constraint, double targetAngle, bool useHermite) : this(agxControlSWIGPINVOKE.new_ConstraintAngleOperation__SWIG_0(startTime, endTime, agx.Constraint1DOF.getCPtr(constraint), targetAngle, useHermite), true) {
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public ConstraintAngleOperation(double startTime, double endTime, agx.Constraint1DOF constraint, double targetAngle) : this(agxControlSWIGPINVOKE.new_ConstraintAngleOperation__SWIG_1(startTime, endTime, agx.Constraint1DOF.getCPtr(constraint), targetAngle), true) {
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The winding is stored on the native object, and getWinding reads it back from there.
		/// </summary>
		public void setWinding(double winding) {
			agxControlSWIGPINVOKE.ConstraintAngleOperation_setWinding(swigCPtr, winding);
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public double getWinding() {
			double ret = agxControlSWIGPINVOKE.ConstraintAngleOperation_getWinding(swigCPtr);
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual void activate(double time) {
			agxControlSWIGPINVOKE.ConstraintAngleOperation_activate(swigCPtr, time);
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public virtual void update(double time) {
			agxControlSWIGPINVOKE.ConstraintAngleOperation_update(swigCPtr, time);
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public virtual void deactivate(double time) {
			agxControlSWIGPINVOKE.ConstraintAngleOperation_deactivate(swigCPtr, time);
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public ConstraintAngleOperation() : this(agxControlSWIGPINVOKE.new_ConstraintAngleOperation__SWIG_2(), true) {
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}
	}
}
