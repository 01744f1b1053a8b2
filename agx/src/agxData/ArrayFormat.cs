/*
 * Exposes a native array format to managed code. Each element operation (initialize, construct,
 * destroy, copy, move, permute or swap, for one element or for a buffer of numElements) forwards
 * this object's pointer and the caller's raw addresses to a matching native function. It then
 * rethrows any native error left pending. No method here reads the buffers itself. Lifetime
 * follows the handle pattern of the other wrappers, with either a reference-counted or a directly
 * owned native object.
 */
namespace agxData {
  public class ArrayFormat : ContainerFormat {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// The base receives the pointer converted by ArrayFormat_SWIGUpcast, while swigCPtr keeps the
    /// unconverted pointer that the ArrayFormat_* calls below use.
    /// </summary>
    public ArrayFormat(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxDataSWIGPINVOKE.ArrayFormat_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(ArrayFormat obj) {
      // A null wrapper maps to a zero handle, so passing null gives native code a null pointer.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Declared with new rather than override, so this level's handle and the base's upcast handle
    /// are replaced together; calling only the base version would leave swigCPtr pointing at the
    /// old object.
    /// </summary>
    protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxDataSWIGPINVOKE.ArrayFormat_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      // Locking the wrapper serializes concurrent Dispose calls on the same object.
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              // Reference-counted native objects are released through unreference instead of being
              // deleted, and an access violation raised by that call is ignored.
              unreference();
            } catch (global::System.AccessViolationException) {
              // ignore this exception sucker
            }
          }
        } else if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          // When the native object is owned but not reference-counted, disposal ends here with
          // MethodAccessException after ownership is cleared, so the handle reset and base.Dispose
          // below are skipped in that case.
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    public override void initializeElement(System.IntPtr element, System.IntPtr value) {
      agxDataSWIGPINVOKE.ArrayFormat_initializeElement(swigCPtr, element, value);
      // Each operation checks for a pending native exception right after the call and throws it,
      // so a failure inside native code reaches the caller instead of being lost.
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void initializeElements(System.IntPtr buffer, System.IntPtr value, uint numElements) {
      agxDataSWIGPINVOKE.ArrayFormat_initializeElements(swigCPtr, buffer, value, numElements);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void constructElement(System.IntPtr element) {
      agxDataSWIGPINVOKE.ArrayFormat_constructElement(swigCPtr, element);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void constructElements(System.IntPtr buffer, uint numElements) {
      agxDataSWIGPINVOKE.ArrayFormat_constructElements(swigCPtr, buffer, numElements);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void destroyElement(System.IntPtr element) {
      agxDataSWIGPINVOKE.ArrayFormat_destroyElement(swigCPtr, element);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void destroyElements(System.IntPtr buffer, uint numElements) {
      agxDataSWIGPINVOKE.ArrayFormat_destroyElements(swigCPtr, buffer, numElements);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void copyElement(System.IntPtr target, System.IntPtr source) {
      agxDataSWIGPINVOKE.ArrayFormat_copyElement(swigCPtr, target, source);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void copyElements(System.IntPtr target, System.IntPtr source, uint numElements) {
      agxDataSWIGPINVOKE.ArrayFormat_copyElements(swigCPtr, target, source, numElements);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void moveElement(System.IntPtr target, System.IntPtr source) {
      agxDataSWIGPINVOKE.ArrayFormat_moveElement(swigCPtr, target, source);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void moveElements(System.IntPtr target, System.IntPtr source, uint numElements) {
      agxDataSWIGPINVOKE.ArrayFormat_moveElements(swigCPtr, target, source, numElements);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// permutation is passed by reference, so the native side receives the address of the caller's
    /// uint rather than a copy.
    /// </summary>
    public override void permuteElements(System.IntPtr target, System.IntPtr source, ref uint permutation, uint numElements) {
      agxDataSWIGPINVOKE.ArrayFormat_permuteElements(swigCPtr, target, source, ref permutation, numElements);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void swapElements(System.IntPtr element1, System.IntPtr element2) {
      agxDataSWIGPINVOKE.ArrayFormat_swapElements(swigCPtr, element1, element2);
      if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
