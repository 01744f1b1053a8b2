/*
 * Wraps a native wire material whose stretch and bend stiffness and damping are read and written
 * through agxSWIGPINVOKE calls, each followed by a pending-exception rethrow. The wrapper keeps
 * its own handle while the Referenced base holds the pointer converted by WireMaterial_SWIGUpcast.
 * ReconfigureSwigPointer and Dispose update both handles. copy hands another wrapper's native
 * handle to the native copy routine.
 */
namespace agx {
	using global::System;
	using global::System.Runtime.InteropServices;

	public class WireMaterial : Referenced {
		private HandleRef swigCPtr;

		/// <summary>
		/// The base receives the upcast pointer and the ownership flag; this class keeps the
		/// original pointer for its own native calls.
		/// </summary>
		public WireMaterial(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.WireMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		public static HandleRef getCPtr(WireMaterial obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Declared with new, so a call through a Referenced reference runs only the base version;
		/// this one rebinds both handles.
		/// </summary>
		protected new void ReconfigureSwigPointer(IntPtr cPtr) {
			swigCPtr = new HandleRef(this, cPtr);
			base.ReconfigureSwigPointer(agxSWIGPINVOKE.WireMaterial_SWIGUpcast(cPtr));
		}

		/// <summary>
		/// Locks the wrapper and releases an owned, non-zero handle once. Reference-counted objects
		/// are unreferenced; others reach the throw below. Otherwise the handle is zeroed and
		/// base.Dispose runs.
		/// </summary>
		protected override void Dispose(bool disposing) {
			lock (this) {
				if (isReferencedClass() ) {
					if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
						swigCMemOwn = false;
						try {
							unreference();
						} catch (AccessViolationException) {}
					}
				} else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
					swigCMemOwn = false;
					// Ownership is cleared before the throw, so a second Dispose skips this
					// branch, zeroes the handle and reaches base.Dispose.
					throw new MethodAccessException("C++ destructor does not have public access");
				}
				
				swigCPtr = new HandleRef(null, IntPtr.Zero);
				base.Dispose(disposing);
			}
		}

		public WireMaterial() : this(agxSWIGPINVOKE.new_WireMaterial(), true) {if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public double getYoungsModulusStretch() {
			double ret = agxSWIGPINVOKE.WireMaterial_getYoungsModulusStretch(swigCPtr);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public double getDampingStretch() {
			double ret = agxSWIGPINVOKE.WireMaterial_getDampingStretch(swigCPtr);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public double getYoungsModulusBend() {
			double ret = agxSWIGPINVOKE.WireMaterial_getYoungsModulusBend(swigCPtr);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public double getDampingBend() {
			double ret = agxSWIGPINVOKE.WireMaterial_getDampingBend(swigCPtr);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void setYoungsModulusStretch(double youngsStretch) {
			agxSWIGPINVOKE.WireMaterial_setYoungsModulusStretch(swigCPtr, youngsStretch);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public void setDampingStretch(double dampingStretch) {
			agxSWIGPINVOKE.WireMaterial_setDampingStretch(swigCPtr, dampingStretch);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public void setYoungsModulusBend(double youngsBend) {
			agxSWIGPINVOKE.WireMaterial_setYoungsModulusBend(swigCPtr, youngsBend);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public void setDampingBend(double dampingBend) {
			agxSWIGPINVOKE.WireMaterial_setDampingBend(swigCPtr, dampingBend);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool isDirty() {
			bool ret = agxSWIGPINVOKE.WireMaterial_isDirty(swigCPtr);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void setDirty(bool flag) {
			agxSWIGPINVOKE.WireMaterial_setDirty(swigCPtr, flag);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// A null source is passed to native code as a zero handle.
		/// </summary>
		public void copy(WireMaterial source) {
			agxSWIGPINVOKE.WireMaterial_copy(swigCPtr, WireMaterial.getCPtr(source));if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
		}
	}
}
