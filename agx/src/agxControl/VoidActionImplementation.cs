/*
 * Wraps a native VoidActionImplementation, an ActionImplementation built from a time value,
 * keeping its own pointer while the base gets the one converted by
 * VoidActionImplementation_SWIGUpcast. Disposal unreferences reference-counted instances and
 * throws MethodAccessException for owned ones that are not reference counted.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

  public class VoidActionImplementation : ActionImplementation {
    private HandleRef swigCPtr;

    public VoidActionImplementation(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.VoidActionImplementation_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(VoidActionImplementation obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.VoidActionImplementation_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException)
            {
            }
          }
        } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // The throw skips the handle reset and base.Dispose below, though ownership has already
          // been cleared, so a repeated Dispose does not reach this branch.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// The time is passed straight to the native constructor, and the wrapper takes ownership of
    /// the result.
    /// </summary>
    public VoidActionImplementation(double time) : this(agxControlSWIGPINVOKE.new_VoidActionImplementation(time), true) {
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}
