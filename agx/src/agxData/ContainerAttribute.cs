/*
 * Wraps a native container attribute, built from a name, a scalar element attribute and a
 * container type, as a subclass of Attribute. The constructor converts the name to UTF-8 bytes and
 * passes native pointers for the other two arguments. This class and its base each keep their own
 * handle, so pointer changes and disposal update both.
 */
using System;
using System.Runtime.InteropServices;

namespace agxData {
  public class ContainerAttribute : Attribute {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base receives the pointer converted by ContainerAttribute_SWIGUpcast, while this class
    /// keeps the unconverted one.
    /// </summary>
    public ContainerAttribute(IntPtr cPtr, bool cMemoryOwn) : base(agxDataSWIGPINVOKE.ContainerAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ContainerAttribute obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      // The base must be handed the upcast pointer too, or the two handles would point at
      // different objects.
      base.ReconfigureSwigPointer(agxDataSWIGPINVOKE.ContainerAttribute_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            // Clearing the shared swigCMemOwn flag here means base.Dispose then sees an unowned
            // object.
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) {
            }
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            agxDataSWIGPINVOKE.delete_ContainerAttribute(swigCPtr);
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    public ContainerAttribute(string name, ScalarAttribute elementAttribute, Type containerType) : this(agxDataSWIGPINVOKE.new_ContainerAttribute(agx.agxSWIG.StringToUtf8Bytes(name), ScalarAttribute.getCPtr(elementAttribute), Type.getCPtr(containerType)), true) {
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The returned wrapper does not own the attribute, so disposing it leaves the native attribute
    /// alive; a zero pointer gives null.
    /// </summary>
    public ScalarAttribute getElementAttribute() {
      IntPtr cPtr = agxDataSWIGPINVOKE.ContainerAttribute_getElementAttribute__SWIG_0(swigCPtr);
      ScalarAttribute ret = (cPtr == IntPtr.Zero) ? null : new ScalarAttribute(cPtr, false);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
