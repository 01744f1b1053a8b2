/*
 * Wraps a native callback action for .NET. Calls go through agxControlSWIGPINVOKE with this
 * class's native address while Action keeps the upcast address, and pending native exceptions are
 * rethrown after each call.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

	public class CallbackAction : Action {
		private HandleRef swigCPtr;

		public CallbackAction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.CallbackAction_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		public static HandleRef getCPtr(CallbackAction obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
			swigCPtr = new HandleRef(this, cPtr);
			base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.CallbackAction_SWIGUpcast(cPtr));
		}

		/// <summary>
		/// Owned instances are released through unreference() when isReferencedClass() reports
		/// true, and through delete_CallbackAction otherwise. Ownership is cleared first, so a
		/// repeat disposal does nothing.
		/// </summary>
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
						agxControlSWIGPINVOKE.delete_CallbackAction(swigCPtr);
					}
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Passes the implementation by its native address; a null implementation reaches native
		/// code as a zero pointer through getCPtr.
		/// </summary>
		public CallbackAction(ActionImplementation implementation) : this(agxControlSWIGPINVOKE.new_CallbackAction__SWIG_0(ActionImplementation.getCPtr(implementation)), true) {
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public CallbackAction() : this(agxControlSWIGPINVOKE.new_CallbackAction__SWIG_1(), true) {
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}
	}
}
