/*
 * Wraps a native container format as a subclass of Format, keeping its own pointer next to the
 * upcast one held by the base.
 */
using System;
using System.Runtime.InteropServices;

namespace agxData {
  public class ContainerFormat : Format {
    private HandleRef swigCPtr;

    public ContainerFormat(IntPtr cPtr, bool cMemoryOwn) : base(agxDataSWIGPINVOKE.ContainerFormat_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ContainerFormat obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxDataSWIGPINVOKE.ContainerFormat_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// An owned, non-referenced object cannot be deleted from here: disposal throws
    /// MethodAccessException, with the ownership flag already cleared so a later call does not
    /// throw again.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) {
            }
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            throw new MethodAccessException("C++ destructor does not have public access");
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }
  }
}
