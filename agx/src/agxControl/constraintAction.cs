/*
 * Wraps a native constraint action for .NET, forwarding to agxControlSWIGPINVOKE with this class's
 * native address while Action keeps the upcast one. Exceptions the native side leaves pending are
 * rethrown.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

	public class ConstraintAction : Action {
		private HandleRef swigCPtr;

		public ConstraintAction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.ConstraintAction_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		public static HandleRef getCPtr(ConstraintAction obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
			swigCPtr = new HandleRef(this, cPtr);
			base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.ConstraintAction_SWIGUpcast(cPtr));
		}

		protected override void Dispose(bool disposing) {
			lock(this) {
				if (isReferencedClass()) {
					if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
						swigCMemOwn = false;
						try {
							unreference();
						} catch (System.AccessViolationException) {
							// for memory gurads, we presume this is safe to write for now.
						}
					}
				} else {
					if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
						swigCMemOwn = false;
						// An owned instance outside the referenced branch is not deleted here. The
						// throw skips zeroing the handle and base.Dispose, but ownership is
						// already cleared for any later call.
						throw new global::System.MethodAccessException("C++ destructor does not have public access");
					}
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Returns a pooled agx.Constraint with ownership false, so disposing it leaves the native
		/// constraint alive. A zero pointer yields null.
		/// </summary>
		public agx.Constraint getConstraint() {
		global::System.IntPtr cPtr = agxControlSWIGPINVOKE.ConstraintAction_getConstraint(swigCPtr);
		if (agxControlSWIGPINVOKE.SWIGPendingException.Pending)
			throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		agx.Constraint pooled = null;
		if (cPtr != global::System.IntPtr.Zero ) {
			pooled  = agx.Constraint.GetObjectPool().GetItem();
			pooled.ReconfigurePooledObject( cPtr, false );
		} 
		return pooled;
}

		public ConstraintAction() : this(agxControlSWIGPINVOKE.new_ConstraintAction(), true) {
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}
	}
}
