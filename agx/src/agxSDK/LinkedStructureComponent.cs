/*
 * Wraps a native component of a linked structure, forwarding its name, simulation and
 * owning-structure queries through agxSDKSWIGPINVOKE and rethrowing pending native exceptions. Its
 * Dispose follows the same rule as LinkedStructure: release at most once when owned, then zero the
 * handle. getLinkedStructure returns a pooled, non-owning LinkedStructure wrapper instead of a new
 * one.
 */
namespace agxSDK {
    using System;
    using System.Runtime.InteropServices;
    
    public class LinkedStructureComponent : agx.Referenced {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        
        /// <summary>
        /// cMemoryOwn marks whether Dispose must unreference the native component; the base
        /// Referenced gets the pointer converted by LinkedStructureComponent_SWIGUpcast.
        /// </summary>
        public LinkedStructureComponent(global::System.IntPtr cPtr, bool cMemoryOwn) : 
                base(agxSDKSWIGPINVOKE.LinkedStructureComponent_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(LinkedStructureComponent obj) {
            return ((obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
        
        protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.LinkedStructureComponent_SWIGUpcast(cPtr));
        }
        
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (isReferencedClass()) {
                    if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
                        // Clearing ownership first stops a repeated Dispose from calling
                        // unreference a second time.
                        swigCMemOwn = false;
                        try {
                            unreference();
                        }
                        catch(AccessViolationException) {
                        }
                    }
                }
                else {
                    if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
                        swigCMemOwn = false;
                        // Throwing here skips the handle reset and base disposal below.
                        throw new global::System.MethodAccessException("C++ destructor does not have public access");
                    }
                }
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                base.Dispose(disposing);
            }
        }

        public string getName() {
          // The native name arrives as UTF-8 bytes and is decoded to a managed string.
          string ret = agx.agxSWIG.Utf8BytesToString(agxSDKSWIGPINVOKE.LinkedStructureComponent_getName(swigCPtr));
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void setName(string name) {
          agxSDKSWIGPINVOKE.LinkedStructureComponent_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public agxSDK.Simulation getSimulation() {
          global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedStructureComponent_getSimulation(swigCPtr);
          // A zero pointer means the component is not in a simulation, giving null; otherwise a
          // new non-owning wrapper is returned.
          agxSDK.Simulation ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxSDK.Simulation(cPtr, false);
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public agxSDK.LinkedStructure getLinkedStructure() {
          global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedStructureComponent_getLinkedStructure(swigCPtr);
          if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
          agxSDK.LinkedStructure ret = null;
          if (cPtr != global::System.IntPtr.Zero) {
            // Takes a wrapper from LinkedStructure's shared pool and makes it non-owning, so
            // returning it to the pool never releases the native structure.
            ret = agxSDK.LinkedStructure.GetObjectPool().GetItem();
            ret.ReconfigurePooledObject(cPtr, false);
          }
          return ret;
        }
    }

}
