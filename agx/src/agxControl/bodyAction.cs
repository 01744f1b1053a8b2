/*
 * Wraps a native body action for .NET, forwarding calls through agxControlSWIGPINVOKE with its own
 * native address while Action holds the upcast one. Any exception the native side leaves pending
 * is rethrown.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

	public class BodyAction : Action {
		private HandleRef swigCPtr;

		public BodyAction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.BodyAction_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		public static HandleRef getCPtr(BodyAction obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
			swigCPtr = new HandleRef(this, cPtr);
			base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.BodyAction_SWIGUpcast(cPtr));
		}

		protected override void Dispose(bool disposing) {
			lock(this) {
				// An owned instance outside the referenced branch is released with
				// delete_BodyAction. Ownership is cleared first, so a repeat Dispose does nothing.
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
						agxControlSWIGPINVOKE.delete_BodyAction(swigCPtr);
					}
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// The rigid body comes back in a pooled wrapper with ownership false, so disposing it does
		/// not release the body. A zero pointer gives null.
		/// </summary>
		public agx.RigidBody getRigidBody() {
		global::System.IntPtr cPtr = agxControlSWIGPINVOKE.BodyAction_getRigidBody(swigCPtr);
		if (agxControlSWIGPINVOKE.SWIGPendingException.Pending)
			throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		agx.RigidBody pooled = null;
		if (cPtr != global::System.IntPtr.Zero ) {
			pooled  = agx.RigidBody.GetObjectPool().GetItem();
			pooled.ReconfigurePooledObject( cPtr, false );
		} 
		return pooled;
}

		/// <summary>
		/// Builds a native BodyAction owned by this wrapper, with no body given here.
		/// </summary>
		public BodyAction() : this(agxControlSWIGPINVOKE.new_BodyAction(), true) {
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}
	}
}
