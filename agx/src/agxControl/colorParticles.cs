/*
 * Wraps a native sensor operation that takes a name, a color and a mix-colors flag, with accessors
 * for those values and an override of triggerParticleEvent that forwards each particle contact to
 * native code. The constructor overloads drop trailing arguments from the right. Each overload
 * maps to its own native constructor, so omitted values are chosen on the native side. After every
 * native call, a pending native exception is rethrown as a .NET exception.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

	public class ColorParticles : SensorOperation {
		/// <summary>
		/// Native address viewed as ColorParticles; SensorOperation keeps the upcast copy.
		/// </summary>
		private HandleRef swigCPtr;

		public ColorParticles(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.ColorParticles_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		public static HandleRef getCPtr(ColorParticles obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
			swigCPtr = new HandleRef(this, cPtr);
			base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.ColorParticles_SWIGUpcast(cPtr));
		}

		/// <summary>
		/// Disposal clears ownership before releasing. For an owned instance outside the referenced
		/// branch, it throws MethodAccessException before zeroing the handle or calling
		/// base.Dispose.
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
						throw new global::System.MethodAccessException("C++ destructor does not have public access");
					}
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// The name is sent as UTF-8 bytes, and the color is passed directly rather than by native
		/// address.
		/// </summary>
		public ColorParticles(string name, agx.Vec3 color, bool mixColors) : this(agxControlSWIGPINVOKE.new_ColorParticles__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name), color, mixColors), true) {
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public ColorParticles(string name, agx.Vec3 color) : this(agxControlSWIGPINVOKE.new_ColorParticles__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(name), color), true) {
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public ColorParticles(string name) : this(agxControlSWIGPINVOKE.new_ColorParticles__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public ColorParticles() : this(agxControlSWIGPINVOKE.new_ColorParticles__SWIG_3(), true) {
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Each argument wrapper becomes its native address through getCPtr, so a null argument is
		/// sent as a zero pointer instead of throwing here.
		/// </summary>
		public override void triggerParticleEvent(double t, agxSDK.Simulation simulation, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_agx__Physics__ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData geometryData, EventSensor sensor) {
			agxControlSWIGPINVOKE.ColorParticles_triggerParticleEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData), EventSensor.getCPtr(sensor));
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool getEnableMixColors() {
			bool ret = agxControlSWIGPINVOKE.ColorParticles_getEnableMixColors(swigCPtr);
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void setEnableMixColors(bool mixColors) {
			agxControlSWIGPINVOKE.ColorParticles_setEnableMixColors(swigCPtr, mixColors);
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public agx.Vec3 getColor() {
			// The color is read back from the native object on each call rather than kept in this
			// wrapper.
			agx.Vec3 ret = agxControlSWIGPINVOKE.ColorParticles_getColor(swigCPtr);
			if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
	}
}
