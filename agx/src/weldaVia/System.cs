/*
 * Wraps a native system that holds outputs and data series, manages windows and stores or restores
 * its setup. Outputs go in through add and remove and come back through getOutputs. Data series
 * are registered with addDataSeries and found by id with getDataSeries. Methods that return
 * objects wrap native pointers without owning them, mapping a zero pointer to null where they
 * check for it. Each call rethrows an error recorded in SWIGPendingException, and the two static
 * methods need no instance.
 */
namespace weldaVia {
using global::System;
using global::System.Runtime.InteropServices;

public class System : agx.Referenced {
  private new HandleRef swigCPtr;

  /// <summary>
  /// Keeps the raw pointer here and gives agx.Referenced the pointer from System_SWIGUpcast; pass
  /// cMemoryOwn true only when this wrapper should release the object.
  /// </summary>
  public System(IntPtr cPtr, bool cMemoryOwn) : base(weldaViaSWIGPINVOKE.System_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(System obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  new protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(weldaViaSWIGPINVOKE.System_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// A referenced object is released through unreference, with AccessViolationException swallowed
  /// so disposal continues.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (global::System.AccessViolationException) {
          }
        }
      } else {
        // For a non-referenced owned object this throws MethodAccessException instead of deleting.
        // swigCMemOwn is already false, so a later Dispose does not throw again, but this call
        // leaves before the handle is zeroed and before the base is disposed.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public System() : this(weldaViaSWIGPINVOKE.new_System(), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Window getOrCreateWindow(string windowId) {
    // The window id is sent as UTF-8 bytes; the returned Window is not owned by its wrapper and is
    // null when native code returns a zero pointer.
    IntPtr cPtr = weldaViaSWIGPINVOKE.System_getOrCreateWindow__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(windowId));
    Window ret = (cPtr == IntPtr.Zero) ? null : new Window(cPtr, false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Window getOrCreateWindow() {
    // Overload without an id; ownership and null handling are the same as above.
    IntPtr cPtr = weldaViaSWIGPINVOKE.System_getOrCreateWindow__SWIG_1(swigCPtr);
    Window ret = (cPtr == IntPtr.Zero) ? null : new Window(cPtr, false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTimeStep(double timeStep) {
    weldaViaSWIGPINVOKE.System_setTimeStep(swigCPtr, timeStep);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool shouldUpdate() {
    bool ret = weldaViaSWIGPINVOKE.System_shouldUpdate(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void add(Output output) {
    // A null Output is passed as a zero handle.
    weldaViaSWIGPINVOKE.System_add(swigCPtr, Output.getCPtr(output));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void remove(Output output) {
    weldaViaSWIGPINVOKE.System_remove(swigCPtr, Output.getCPtr(output));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void generateData() {
    weldaViaSWIGPINVOKE.System_generateData(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void refresh() {
    weldaViaSWIGPINVOKE.System_refresh(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool addDataSeries(DataSeries dataSeries) {
    // Returns the native result of registering the series; a null series is passed as a zero
    // handle.
    bool ret = weldaViaSWIGPINVOKE.System_addDataSeries(swigCPtr, DataSeries.getCPtr(dataSeries));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataSeries getDataSeries(ulong id) {
    // Returns null when native code gives a zero pointer for id; otherwise returns a non-owning
    // wrapper.
    IntPtr cPtr = weldaViaSWIGPINVOKE.System_getDataSeries(swigCPtr, id);
    DataSeries ret = (cPtr == IntPtr.Zero) ? null : new DataSeries(cPtr, false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OutputRefVector getOutputs() {
    // The vector wrapper does not own the native collection, and there is no null check, so the
    // result is never null.
    OutputRefVector ret = new OutputRefVector(weldaViaSWIGPINVOKE.System_getOutputs(swigCPtr), false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasAnyWindow() {
    bool ret = weldaViaSWIGPINVOKE.System_hasAnyWindow(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getDescription(SWIGTYPE_p_agxJson__Value root, bool includeData) {
    // Both description methods pass root as its native handle, so a null root becomes a zero
    // handle.
    weldaViaSWIGPINVOKE.System_getDescription(swigCPtr, SWIGTYPE_p_agxJson__Value.getCPtr(root), includeData);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFromDescription(SWIGTYPE_p_agxJson__Value root) {
    weldaViaSWIGPINVOKE.System_setFromDescription(swigCPtr, SWIGTYPE_p_agxJson__Value.getCPtr(root));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void save() {
    weldaViaSWIGPINVOKE.System_save(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void load() {
    weldaViaSWIGPINVOKE.System_load(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void closeOutputs() {
    weldaViaSWIGPINVOKE.System_closeOutputs(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearDataSeries() {
    weldaViaSWIGPINVOKE.System_clearDataSeries(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void disableWindows() {
    weldaViaSWIGPINVOKE.System_disableWindows(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_agx__Event1T_weldaVia__Output_p_t outputAdded {
    set {
      // The setter passes the holder's handle, zero for null.
      weldaViaSWIGPINVOKE.System_outputAdded_set(swigCPtr, SWIGTYPE_p_agx__Event1T_weldaVia__Output_p_t.getCPtr(value));
      if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The getter returns a non-owning holder, or null for a zero pointer.
      IntPtr cPtr = weldaViaSWIGPINVOKE.System_outputAdded_get(swigCPtr);
      SWIGTYPE_p_agx__Event1T_weldaVia__Output_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event1T_weldaVia__Output_p_t(cPtr, false);
      if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Static calls that need no System instance.
  /// </summary>
  public static void disableAllPlotting() {
    weldaViaSWIGPINVOKE.System_disableAllPlotting();
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool plottingDisabled() {
    bool ret = weldaViaSWIGPINVOKE.System_plottingDisabled();
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
