/*
 * Wraps a native ball joint built from one or two rigid bodies and their attachment frames,
 * exposed as a BallJoint. The wrapper keeps its own handle while the base holds the upcast
 * pointer. ReconfigureSwigPointer and Dispose keep both handles in step, and each constructor
 * rethrows any pending native exception.
 */
namespace agx {
	using global::System;
	using global::System.Runtime.InteropServices;

	public class WorldFrameBallJoint : BallJoint {
		private HandleRef swigCPtr;

		/// <summary>
		/// The base gets the pointer converted by WorldFrameBallJoint_SWIGUpcast plus the ownership
		/// flag; this class keeps the unconverted one.
		/// </summary>
		public WorldFrameBallJoint(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.WorldFrameBallJoint_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		public static HandleRef getCPtr(WorldFrameBallJoint obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		protected new void ReconfigureSwigPointer(IntPtr cPtr) {
			swigCPtr = new HandleRef(this, cPtr);
			base.ReconfigureSwigPointer(agxSWIGPINVOKE.WorldFrameBallJoint_SWIGUpcast(cPtr));
		}

		/// <summary>
		/// Owned reference-counted joints are unreferenced. An owned non-reference-counted one
		/// throws, with ownership already cleared, so a retry only zeroes the handle and calls
		/// base.Dispose.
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
					throw new MethodAccessException("C++ destructor does not have public access");
				}
				
				swigCPtr = new HandleRef(null, IntPtr.Zero);
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Four-argument form. The overloads below drop rb2AttachmentFrame and then rb2, and each
		/// calls its own native constructor; null arguments become zero handles through getCPtr.
		/// </summary>
		public WorldFrameBallJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(agxSWIGPINVOKE.new_WorldFrameBallJoint__SWIG_0(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public WorldFrameBallJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(agxSWIGPINVOKE.new_WorldFrameBallJoint__SWIG_1(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public WorldFrameBallJoint(RigidBody rb1, Frame rb1AttachmentFrame) : this(agxSWIGPINVOKE.new_WorldFrameBallJoint__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
		}
	}
}
