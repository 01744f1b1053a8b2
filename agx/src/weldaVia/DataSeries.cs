/*
 * Wraps a native data series: a named sequence of double values with a unit, a logarithmic flag,
 * settings, an optional statistic and a JSON description. Constructors choose where values come
 * from: an entity id with a data path in a simulation, an opaque native function, a DataListener,
 * a DataGenerator, a data path alone, a copy of another series, a pair of series, or nothing but a
 * name. Values enter through push or generateCurrentValue and are read back through getAllValues.
 * Every member forwards to one native call and then rethrows any exception the native side
 * recorded. There are no director callbacks, so overriding members in a subclass does not change
 * native behaviour.
 */
namespace weldaVia {

using global::System;
using global::System.Runtime.InteropServices;

public class DataSeries : agx.Referenced {
  /// <summary>
  /// Pointer to the native series; the base Referenced holds the upcast pointer.
  /// </summary>
  internal new global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer; with cMemoryOwn true, Dispose drops the native
  /// reference.
  /// </summary>
  public DataSeries(global::System.IntPtr cPtr, bool cMemoryOwn) : base(weldaViaSWIGPINVOKE.DataSeries_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(DataSeries obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles are swapped together so the base and derived pointers agree.
  /// </summary>
  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(weldaViaSWIGPINVOKE.DataSeries_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Clears ownership before releasing so repeated Dispose calls do not drop the reference twice,
  /// then zeroes the handle and disposes the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (!isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Strings are converted to UTF-8 bytes before crossing to native code. entityId and simulation
  /// are passed as native pointers, and a null argument becomes a zero pointer through getCPtr.
  /// </summary>
  public DataSeries(agx.Uuid entityId, string dataPath, agxSDK.Simulation simulation, string name) : this(weldaViaSWIGPINVOKE.new_DataSeries__SWIG_0(agx.Uuid.getCPtr(entityId), agx.agxSWIG.StringToUtf8Bytes(dataPath), agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// lambdaFunction is an opaque handle to a native function object and is passed through by
  /// pointer.
  /// </summary>
  public DataSeries(SWIGTYPE_p_std__functionT_double_fF_t lambdaFunction, string name) : this(weldaViaSWIGPINVOKE.new_DataSeries__SWIG_1(SWIGTYPE_p_std__functionT_double_fF_t.getCPtr(lambdaFunction), agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The listener is passed by native pointer; this wrapper keeps no managed reference to it.
  /// </summary>
  public DataSeries(DataListener listener, string name) : this(weldaViaSWIGPINVOKE.new_DataSeries__SWIG_2(DataListener.getCPtr(listener), agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The generator is passed by native pointer only; no managed reference to it is kept here.
  /// </summary>
  public DataSeries(DataGenerator dataGenerator, string name) : this(weldaViaSWIGPINVOKE.new_DataSeries__SWIG_3(DataGenerator.getCPtr(dataGenerator), agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataSeries(string dataPath, agxSDK.Simulation simulation, string name) : this(weldaViaSWIGPINVOKE.new_DataSeries__SWIG_4(agx.agxSWIG.StringToUtf8Bytes(dataPath), agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native series from source and owns the result.
  /// </summary>
  public DataSeries(DataSeries source) : this(weldaViaSWIGPINVOKE.new_DataSeries__SWIG_5(DataSeries.getCPtr(source)), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes two existing series by pointer; neither wrapper is consumed or disposed here.
  /// </summary>
  public DataSeries(DataSeries sourceA, DataSeries sourceB) : this(weldaViaSWIGPINVOKE.new_DataSeries__SWIG_6(DataSeries.getCPtr(sourceA), DataSeries.getCPtr(sourceB)), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataSeries(string name) : this(weldaViaSWIGPINVOKE.new_DataSeries__SWIG_7(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataSeries() : this(weldaViaSWIGPINVOKE.new_DataSeries__SWIG_8(), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One native call per value; there is no batching on the managed side.
  /// </summary>
  public void push(double value) {
    weldaViaSWIGPINVOKE.DataSeries_push(swigCPtr, value);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void generateCurrentValue() {
    weldaViaSWIGPINVOKE.DataSeries_generateCurrentValue(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned as an unsigned 32-bit value straight from native code.
  /// </summary>
  public uint getNewValueMarker() {
    uint ret = weldaViaSWIGPINVOKE.DataSeries_getNewValueMarker(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.RealVector getAllValues() {
    // The vector wrapper does not own its memory: disposing it frees nothing, and it must not be
    // used after this series is released.
    agx.RealVector ret = new agx.RealVector(weldaViaSWIGPINVOKE.DataSeries_getAllValues(swigCPtr), false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clearData() {
    weldaViaSWIGPINVOKE.DataSeries_clearData(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resetDirty() {
    weldaViaSWIGPINVOKE.DataSeries_resetDirty(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setName(string name) {
    // The name goes in as UTF-8 bytes, and getName decodes UTF-8 on the way back, so non-ASCII
    // names survive the round trip.
    weldaViaSWIGPINVOKE.DataSeries_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    string ret = agx.agxSWIG.Utf8BytesToString(weldaViaSWIGPINVOKE.DataSeries_getName(swigCPtr));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUnit(string unit) {
    // Same UTF-8 conversion as setName; getUnit decodes it back.
    weldaViaSWIGPINVOKE.DataSeries_setUnit(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(unit));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getUnit() {
    string ret = agx.agxSWIG.Utf8BytesToString(weldaViaSWIGPINVOKE.DataSeries_getUnit(swigCPtr));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLogarithmic(bool isLogarithmic) {
    weldaViaSWIGPINVOKE.DataSeries_setLogarithmic(swigCPtr, isLogarithmic);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getLogarithmic() {
    bool ret = weldaViaSWIGPINVOKE.DataSeries_getLogarithmic(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw ushort; Settings values can be passed by casting them to ushort.
  /// </summary>
  public void setSettings(ushort settings) {
    weldaViaSWIGPINVOKE.DataSeries_setSettings(swigCPtr, settings);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getDescription(SWIGTYPE_p_agxJson__Value root) {
    // Fills the JSON value the caller supplies instead of returning a new one; setFromDescription
    // reads from the same kind of value.
    weldaViaSWIGPINVOKE.DataSeries_getDescription(swigCPtr, SWIGTYPE_p_agxJson__Value.getCPtr(root));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFromDescription(SWIGTYPE_p_agxJson__Value root) {
    weldaViaSWIGPINVOKE.DataSeries_setFromDescription(swigCPtr, SWIGTYPE_p_agxJson__Value.getCPtr(root));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setStatistic(agxUtil.Statistic statistic) {
    // Two overloads take a plain statistic or a handle reference. The call passes each by native
    // pointer and keeps no managed reference.
    weldaViaSWIGPINVOKE.DataSeries_setStatistic__SWIG_0(swigCPtr, agxUtil.Statistic.getCPtr(statistic));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setStatistic(agxUtil.StatisticHandleRef statistic) {
    weldaViaSWIGPINVOKE.DataSeries_setStatistic__SWIG_1(swigCPtr, agxUtil.StatisticHandleRef.getCPtr(statistic));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agxUtil.Statistic getStatistic() {
    global::System.IntPtr cPtr = weldaViaSWIGPINVOKE.DataSeries_getStatistic(swigCPtr);
    // A zero pointer gives null. Otherwise the wrapper is non-owning, so it is valid only while
    // the native statistic lives.
    agxUtil.Statistic ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxUtil.Statistic(cPtr, false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isTime() {
    bool ret = weldaViaSWIGPINVOKE.DataSeries_isTime(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasImportedJournalData() {
    bool ret = weldaViaSWIGPINVOKE.DataSeries_hasImportedJournalData(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasDataPath() {
    bool ret = weldaViaSWIGPINVOKE.DataSeries_hasDataPath(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending exception is checked before a pooled Uuid is taken, so a failing call does not
  /// consume a pool item.
  /// </summary>
  public agx.Uuid getEntityId() {
    global::System.IntPtr cPtr = weldaViaSWIGPINVOKE.DataSeries_getEntityId(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if (cPtr != global::System.IntPtr.Zero)
    {
      ret = agx.Uuid.GetObjectPool().GetItem();
      // A pooled wrapper is reused and pointed at the returned id, with ownership true so that
      // releasing it frees that native copy. A zero pointer returns null instead.
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public void importedJournal() {
    weldaViaSWIGPINVOKE.DataSeries_importedJournal(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getDataPath() {
    string ret = agx.agxSWIG.Utf8BytesToString(weldaViaSWIGPINVOKE.DataSeries_getDataPath(swigCPtr));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getID() {
    // Native 64-bit unsigned id returned as is.
    ulong ret = weldaViaSWIGPINVOKE.DataSeries_getID(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Numeric values intended for setSettings: 0 for none and 1 for the time setting.
  /// </summary>
  public enum Settings {
    DATASERIES_SETTINGS_NONE = 0,
    DATASERIES_SETTINGS_ISTIME = 1
  }

}

}
