/*
 * Wraps a native generator whose values come from a DataListener callback; getValue asks the
 * native side for the current result. As in the other generators, the derived pointer is kept here
 * and the upcast pointer goes to the DataGenerator base.
 */
namespace weldaVia {
    using global::System;
    using global::System.Runtime.InteropServices;

    public class CallbackDataGenerator : DataGenerator {
        private HandleRef swigCPtr;
        
        public CallbackDataGenerator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(weldaViaSWIGPINVOKE.CallbackDataGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public static HandleRef getCPtr(CallbackDataGenerator obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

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
          // A non-referenced owned instance cannot be deleted from .NET, so disposal throws
          // MethodAccessException after clearing ownership, leaving before the handle reset and
          // base.Dispose below.
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new MethodAccessException("C++ destructor does not have public access");
          }
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(weldaViaSWIGPINVOKE.CallbackDataGenerator_SWIGUpcast(cPtr));
    }

        /// <summary>
        /// The listener is passed as a native pointer, so a null callback becomes a zero handle;
        /// the new native object is owned by this wrapper.
        /// </summary>
        public CallbackDataGenerator(DataListener callback) : this(weldaViaSWIGPINVOKE.new_CallbackDataGenerator(DataListener.getCPtr(callback)), true) {
          if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public override DataGenerator.Result getValue() {
          DataGenerator.Result ret = new DataGenerator.Result(weldaViaSWIGPINVOKE.CallbackDataGenerator_getValue(swigCPtr), true);
          if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
    }

}
