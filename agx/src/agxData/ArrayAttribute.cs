/*
 * Wraps a native array attribute that is built from a name, an element ScalarAttribute and an
 * array Type, and keeps it behind a managed handle. The constructor stores the raw pointer for
 * this level and passes an upcast pointer to ContainerAttribute. Dispose then either drops a
 * reference or deletes the native object, depending on isReferencedClass.
 */
namespace agxData {
  public class ArrayAttribute : ContainerAttribute {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    public ArrayAttribute(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxDataSWIGPINVOKE.ArrayAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(ArrayAttribute obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxDataSWIGPINVOKE.ArrayAttribute_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          // Ownership is cleared before the release, so a second Dispose (from the finalizer or
          // another caller) finds swigCMemOwn false and releases nothing.
          if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (global::System.AccessViolationException) {
              // ignore this exception sucker
            }
          }
        } else if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          agxDataSWIGPINVOKE.delete_ArrayAttribute(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// The new native object is owned (true), and an error raised in native code during
    /// construction surfaces here as a managed exception.
    /// </summary>
    public ArrayAttribute(string name, ScalarAttribute elementAttribute, Type arrayType) : this(agxDataSWIGPINVOKE.new_ArrayAttribute(agx.agxSWIG.StringToUtf8Bytes(name), ScalarAttribute.getCPtr(elementAttribute), Type.getCPtr(arrayType)), true) {
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
