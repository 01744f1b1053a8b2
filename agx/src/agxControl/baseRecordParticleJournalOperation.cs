/*
 * Wraps a native particle-journal recording sensor operation for .NET. Each method passes its
 * arguments, plus the held native address, to a matching agxControlSWIGPINVOKE entry point, then
 * rethrows any exception the native side left pending. Construction hands the native address to
 * this class and, after upcasting, to SensorOperation, so each level keeps the address of its own
 * native type. Dispose clears ownership before releasing, so the release is attempted at most
 * once. Members declared with new shadow the base ones and call this type's own native entry
 * points.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

	public class BaseRecordParticleJournalOperation : SensorOperation {
		/// <summary>
		/// Native address of the object viewed as this class; the base class holds its upcast
		/// address separately. Wrapping it in HandleRef keeps this wrapper from being collected
		/// while a native call that receives it is running.
		/// </summary>
		private HandleRef swigCPtr;

		/// <summary>
		/// cMemoryOwn tells disposal whether to release the native object; wrappers created with
		/// false, such as those from fromSerializable, never release it.
		/// </summary>
		public BaseRecordParticleJournalOperation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.BaseRecordParticleJournalOperation_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
		/// this method throwing.
		/// </summary>
		public static HandleRef getCPtr(BaseRecordParticleJournalOperation obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Repoints the wrapper at another native object. This field and the base's upcast copy
		/// must change together, or calls through base members would act on the old object.
		/// </summary>
		protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
			swigCPtr = new HandleRef(this, cPtr);
			base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.BaseRecordParticleJournalOperation_SWIGUpcast(cPtr));
		}

		/// <summary>
		/// Runs under lock(this) so two concurrent Dispose calls cannot both see ownership set.
		/// swigCMemOwn is cleared before releasing, so later calls skip the release.
		/// </summary>
		protected override void Dispose(bool disposing) {
			lock(this) {
				if (isReferencedClass()) {
					if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
						swigCMemOwn = false;
						try {
							// An AccessViolationException thrown while releasing is swallowed, so
							// disposal still goes on to clear the handle and dispose the base.
							unreference();
						} catch (System.AccessViolationException) {
							// for memory gurads, we presume this is safe to write for now.
						}
					}
				} else {
					if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
						swigCMemOwn = false;
						// This throw exits before the handle is zeroed and before base.Dispose
						// runs. Ownership is already cleared, so a later Dispose only zeroes the
						// handle.
						throw new global::System.MethodAccessException("C++ destructor does not have public access");
					}
				}
				// Zeroing the handle makes getCPtr hand out a null pointer for a disposed wrapper.
				swigCPtr = new HandleRef(null, IntPtr.Zero);
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Strings cross to native code as UTF-8 byte arrays, and the frame crosses by its native
		/// address. The new object is owned (true) by this wrapper.
		/// </summary>
		public BaseRecordParticleJournalOperation(string name, string journalPath, agx.Frame sourceOffset) : this(agxControlSWIGPINVOKE.new_BaseRecordParticleJournalOperation__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(journalPath), agx.Frame.getCPtr(sourceOffset)), true) {
			// Native constructors report failure by leaving a pending exception, which is rethrown
			// here once the wrapper exists.
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Same as the three-argument overload, but calls a separate native constructor that takes
		/// no source offset frame.
		/// </summary>
		public BaseRecordParticleJournalOperation(string name, string journalPath) : this(agxControlSWIGPINVOKE.new_BaseRecordParticleJournalOperation__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(journalPath)), true) {
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public override void update(double arg0) {
			agxControlSWIGPINVOKE.BaseRecordParticleJournalOperation_update(swigCPtr, arg0);
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public override void addNotification(EventSensor sensor) {
			agxControlSWIGPINVOKE.BaseRecordParticleJournalOperation_addNotification(swigCPtr, EventSensor.getCPtr(sensor));
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public override void triggerEvent(double arg0, agxSDK.Simulation arg1, agxCollide.GeometryContact arg2, EventSensor arg3) {
			agxControlSWIGPINVOKE.BaseRecordParticleJournalOperation_triggerEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(arg1), agxCollide.GeometryContact.getCPtr(arg2), EventSensor.getCPtr(arg3));
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public override void triggerParticleEvent(double arg0, agxSDK.Simulation arg1, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance arg2, SWIGTYPE_p_agx__Physics__ParticleData arg3, SWIGTYPE_p_agx__Physics__GeometryData arg4, EventSensor arg5) {
			agxControlSWIGPINVOKE.BaseRecordParticleJournalOperation_triggerParticleEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(arg1), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(arg2), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(arg3), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(arg5));
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public override void postContactHandling(agxSDK.Simulation arg0, EventSensor arg1) {
			agxControlSWIGPINVOKE.BaseRecordParticleJournalOperation_postContactHandling(swigCPtr, agxSDK.Simulation.getCPtr(arg0), EventSensor.getCPtr(arg1));
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns null when the native conversion yields a zero pointer. Otherwise it returns a
		/// non-owning wrapper that never releases the object.
		/// </summary>
		public new static BaseRecordParticleJournalOperation fromSerializable(agx.Serializable obj) {
		global::System.IntPtr cPtr = agxControlSWIGPINVOKE.BaseRecordParticleJournalOperation_fromSerializable(agx.Serializable.getCPtr(obj));
		BaseRecordParticleJournalOperation ret = (cPtr == global::System.IntPtr.Zero) ? null : new BaseRecordParticleJournalOperation(cPtr, false);
		if (agxControlSWIGPINVOKE.SWIGPendingException.Pending)
			throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		return ret;
		}

		public new agx.Serializable asSerializable() {
		global::System.IntPtr cPtr = agxControlSWIGPINVOKE.BaseRecordParticleJournalOperation_asSerializable(swigCPtr);
		agx.Serializable ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
		if (agxControlSWIGPINVOKE.SWIGPendingException.Pending)
			throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		return ret;
		}

		/// <summary>
		/// Takes a recycled Uuid from its object pool and points it at the returned native value
		/// with ownership true, so disposing that Uuid releases it. A zero pointer gives null.
		/// </summary>
		public new agx.Uuid getUuid() {
		global::System.IntPtr cPtr = agxControlSWIGPINVOKE.BaseRecordParticleJournalOperation_getUuid(swigCPtr);
		if (agxControlSWIGPINVOKE.SWIGPendingException.Pending)
			throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		agx.Uuid pooled = null;
		if (cPtr != global::System.IntPtr.Zero ) {
			pooled  = agx.Uuid.GetObjectPool().GetItem();
			pooled.ReconfigurePooledObject( cPtr, true );
		} 
		return pooled;
}

		/// <summary>
		/// new hides the base method rather than overriding it, so a caller holding a
		/// SensorOperation reference runs the base version instead.
		/// </summary>
		public new uint getIndex() {
		uint ret = agxControlSWIGPINVOKE.BaseRecordParticleJournalOperation_getIndex(swigCPtr);
		if (agxControlSWIGPINVOKE.SWIGPendingException.Pending)
			throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		return ret;
		}

		public new string getClassName() {
		string ret = agxControlSWIGPINVOKE.BaseRecordParticleJournalOperation_getClassName(swigCPtr);
		if (agxControlSWIGPINVOKE.SWIGPendingException.Pending)
			throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		return ret;
		}

		public new void setEnableSerialization(bool flag) {
			agxControlSWIGPINVOKE.BaseRecordParticleJournalOperation_setEnableSerialization(swigCPtr, flag);
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public new void setUuid(agx.Uuid uuid) {
			agxControlSWIGPINVOKE.BaseRecordParticleJournalOperation_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public new bool getEnableSerialization() {
			bool ret = agxControlSWIGPINVOKE.BaseRecordParticleJournalOperation_getEnableSerialization(swigCPtr);
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

}

}
