/*
 * Wraps a native buffer data generator for .NET. A constructor creates the native object from an
 * entity id, a data path and a simulation, getValue reads its current result, and Dispose releases
 * it. swigCPtr keeps the pointer to the derived native type while the DataGenerator base holds the
 * upcast pointer, so both must be set or replaced together.
 */
namespace weldaVia {
    using global::System;
    using global::System.Runtime.InteropServices;

    public class BufferDataGenerator : DataGenerator {
        private HandleRef swigCPtr;
        
        public BufferDataGenerator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(weldaViaSWIGPINVOKE.BufferDataGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public static HandleRef getCPtr(BufferDataGenerator obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

    /// <summary>
    /// Ownership is cleared before the release, so a repeated call (for example from a finalizer
    /// after Dispose) finds nothing to free. Referenced objects drop a reference instead of being
    /// deleted.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) {
            }
          }
        } else {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            weldaViaSWIGPINVOKE.delete_BufferDataGenerator(swigCPtr);
          }
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(weldaViaSWIGPINVOKE.BufferDataGenerator_SWIGUpcast(cPtr));
    }

      /// <summary>
      /// dataPath is sent as UTF-8 bytes, and entityId and simulation go by native pointer, so a
      /// null one arrives as a zero handle; the new native object is owned by this wrapper.
      /// </summary>
      public BufferDataGenerator(agx.Uuid entityId, string dataPath, agxSDK.Simulation simulation) : this(weldaViaSWIGPINVOKE.new_BufferDataGenerator(agx.Uuid.getCPtr(entityId), agx.agxSWIG.StringToUtf8Bytes(dataPath), agxSDK.Simulation.getCPtr(simulation)), true) {
          if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      public override DataGenerator.Result getValue() {
          // The Result wrapper is built with ownership true, so disposing it frees the native
          // result; a recorded native error is rethrown only after the wrapper exists.
          DataGenerator.Result ret = new DataGenerator.Result(weldaViaSWIGPINVOKE.BufferDataGenerator_getValue(swigCPtr), true);
          if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
      }

  }

}
