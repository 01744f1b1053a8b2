namespace agxSDK {

using System;
using System.Runtime.InteropServices;

/*! The ExecuteFilter provides functionality for filtering out wether
a listeners function should be called. It can be used with both the StepEventListener and with
ContactEventListener.
The filter has pure-virtual functions which should be used to configure the subclasses for the
types of matches performed. Returns true if the object should be matched. The match function
arguments are the respective event type.
*/
public class ExecuteFilter : agx.Referenced {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Holds the derived pointer here and gives the upcast pointer to agx.Referenced. Both must stay
  /// in step.
  /// </summary>
  public ExecuteFilter(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.ExecuteFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static new System.Runtime.InteropServices.HandleRef getCPtr(ExecuteFilter obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.ExecuteFilter_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
                unreference();
            } catch(System.AccessViolationException) { }
          }
        }
      else {
				// Filters that are not reference counted cannot be deleted from managed code.
				// Owning one makes Dispose throw.
				if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
					swigCMemOwn = false;
					throw new System.MethodAccessException("C++ destructor does not have public access");
				}
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Virtual so that subclasses can override it. The base version forwards to the native match for
  /// a geometry contact.
  /// </summary>
  public virtual bool match(agxCollide.GeometryContact gc) {
    bool ret = agxSDKSWIGPINVOKE.ExecuteFilter_match__SWIG_0(swigCPtr, agxCollide.GeometryContact.getCPtr(gc));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool match(agxCollide.GeometryPair geometryPair) {
    bool ret = agxSDKSWIGPINVOKE.ExecuteFilter_match__SWIG_1(swigCPtr, agxCollide.GeometryPair.getCPtr(geometryPair));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload for two geometries. Its arguments are passed in the order given, and the native side
  /// decides whether that order matters.
  /// </summary>
  public virtual bool match(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2) {
    bool ret = agxSDKSWIGPINVOKE.ExecuteFilter_match__SWIG_2(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
