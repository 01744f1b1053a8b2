/*
 * Wraps a native graph writer that writes a dimensions graph to a file, starting from a PowerLine,
 * a Unit or a collection of roots. Each instance keeps its own native handle and hands a converted
 * handle to the agx.Referenced base. Every native call is followed by a check of
 * cylaRiaSWIGPINVOKE.SWIGPendingException, so errors raised on the native side surface as managed
 * exceptions. Units for dimensions can be registered with registerUnit before writing.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {
public class DotGraphWriter : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer as converted by DotGraphWriter_SWIGUpcast, while this class
  /// keeps the raw pointer, and the two must stay in step.
  /// </summary>
  public DotGraphWriter(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.DotGraphWriter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DotGraphWriter obj) {
    // A null writer maps to a zero handle, so native code gets a null pointer instead of the call
    // failing with a managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.DotGraphWriter_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on the instance. swigCMemOwn is cleared before the release, so a second
  /// Dispose, or the finalizer after it, finds nothing to release. The handle is zeroed before the
  /// base class disposes its own.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && this.swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
         unreference();
         } catch (System.AccessViolationException) {
         }
        }
      } else {
        if (swigCMemOwn && this.swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public DotGraphWriter(string rotRateUnit, string transRateUnit) : this(cylaRiaSWIGPINVOKE.new_DotGraphWriter__SWIG_0(rotRateUnit, transRateUnit), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public DotGraphWriter(string rotRateUnit) : this(cylaRiaSWIGPINVOKE.new_DotGraphWriter__SWIG_1(rotRateUnit), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public DotGraphWriter() : this(cylaRiaSWIGPINVOKE.new_DotGraphWriter__SWIG_2(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerUnit(string dimensionName, string unitName) {
    cylaRiaSWIGPINVOKE.DotGraphWriter_registerUnit(swigCPtr, dimensionName, unitName);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool writeDimensionsGraph(string filename, PowerLine powerline) {
    // Only the filename is converted to UTF-8 bytes here, and the result is whatever the native
    // writer reports.
    bool ret = cylaRiaSWIGPINVOKE.DotGraphWriter_writeDimensionsGraph__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filename), PowerLine.getCPtr(powerline));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool writeDimensionsGraph(string filename, Unit startUnit) {
    bool ret = cylaRiaSWIGPINVOKE.DotGraphWriter_writeDimensionsGraph__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filename), Unit.getCPtr(startUnit));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool writeDimensionsGraph(string filename, SWIGTYPE_p_UnitPtrPowerLinePtrHashVector roots) {
    bool ret = cylaRiaSWIGPINVOKE.DotGraphWriter_writeDimensionsGraph__SWIG_2(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filename), SWIGTYPE_p_UnitPtrPowerLinePtrHashVector.getCPtr(roots));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
