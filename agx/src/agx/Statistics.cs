/*
 * Exposes a native statistics registry to C#, reached through the static instance(), where
 * providers are registered, timings are reported, and results are read back as strings, TimingInfo
 * values or printed reports. Each call-through method except getOwner hands its stored native
 * pointer to an agxSWIGPINVOKE entry point and then rethrows any exception that call left pending.
 * ProviderHandle wraps nodes of a provider tree (root, parent, children by name or index, plus a
 * table of named data), and AbstractData wraps one reported value. Pointers returned by these
 * calls are wrapped without ownership, so disposing those wrappers leaves the native objects
 * alive.
 */
using agx;
using System;
using System.Runtime.InteropServices;

namespace agx
{
public class Statistics : Singleton {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by Statistics_SWIGUpcast, while swigCPtr keeps the
  /// unconverted one that this class's own native calls use; the two are set from the same cPtr so
  /// they always describe one object.
  /// </summary>
  public Statistics(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Statistics_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so it accepts null: a null wrapper maps to a zero handle, which is what the native call
  /// then receives.
  /// </summary>
  public static HandleRef getCPtr(Statistics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both the derived pointer and the upcast base pointer are replaced together; updating only one
  /// would leave this class and its base addressing different native objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Statistics_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted objects are released by dropping this wrapper's reference rather than by
      // deleting them, and only when this wrapper owns a non-zero pointer.
      if ( isReferencedClass() ) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The ownership flag is cleared before unreference so that a second Dispose call finds
          // swigCMemOwn false and cannot release the same reference twice.
          swigCMemOwn = false;
          try {
            // An AccessViolationException from the native release is swallowed so that disposal
            // still goes on to zero the handle and call base.Dispose.
            unreference();
          } catch(System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // An owning wrapper of a type that is not reference counted cannot be destroyed from here,
        // so Dispose fails with an exception rather than releasing the object.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      // After this, getCPtr returns a zero handle for this wrapper and a repeated Dispose skips
      // both branches above.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public void setEnable(bool arg0) {
    agxSWIGPINVOKE.Statistics_setEnable(swigCPtr, arg0);
    // The native function runs first; if it recorded an exception, Retrieve takes it and it is
    // thrown here, so native errors surface as .NET exceptions after the call returns.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.Statistics_getEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.Statistics_isEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Provider and context go across as raw pointers and name as a plain string, unlike the timing
  /// lookups below, which encode their names as UTF-8 bytes; the bool result comes straight from
  /// the native side.
  /// </summary>
  public bool registerDataProvider(IntPtr provider, string name, IntPtr context) {
    bool ret = agxSWIGPINVOKE.Statistics_registerDataProvider__SWIG_0(swigCPtr, provider, name, context);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload calls its own native entry point instead of forwarding to the three-argument
  /// form, so whatever context applies without one is decided natively.
  /// </summary>
  public bool registerDataProvider(IntPtr provider, string name) {
    bool ret = agxSWIGPINVOKE.Statistics_registerDataProvider__SWIG_1(swigCPtr, provider, name);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__TaskTimingReportHandle registerTaskTimerProvider(IntPtr provider, string name, IntPtr context) {
    IntPtr cPtr = agxSWIGPINVOKE.Statistics_registerTaskTimerProvider(swigCPtr, provider, name, context);
    // A zero pointer becomes null; any other is wrapped with cMemoryOwn false, so disposing the
    // returned handle never releases the native object.
    SWIGTYPE_p_agx__TaskTimingReportHandle ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__TaskTimingReportHandle(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool unregisterDataProvider(IntPtr provider) {
    bool ret = agxSWIGPINVOKE.Statistics_unregisterDataProvider(swigCPtr, provider);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setContext(IntPtr instance, IntPtr context) {
    agxSWIGPINVOKE.Statistics_setContext(swigCPtr, instance, context);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Statistics.AbstractData reportTiming(IntPtr instance, string name, Timer timer) {
    // The timer goes across through Timer.getCPtr, and the instance pointer is passed unchanged.
    IntPtr cPtr = agxSWIGPINVOKE.Statistics_reportTiming(swigCPtr, instance, name, Timer.getCPtr(timer));
    // The result is a non-owning view of data held natively, or null when the native call returns
    // a zero pointer.
    Statistics.AbstractData ret = (cPtr == IntPtr.Zero) ? null : new Statistics.AbstractData(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Statistics.AbstractData reportAdditionalTiming(IntPtr instance, string name, Timer timer) {
    // Same shape as reportTiming but through a separate native entry point, so both calls can be
    // made for one instance and name.
    IntPtr cPtr = agxSWIGPINVOKE.Statistics_reportAdditionalTiming(swigCPtr, instance, name, Timer.getCPtr(timer));
    Statistics.AbstractData ret = (cPtr == IntPtr.Zero) ? null : new Statistics.AbstractData(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getTimingString(string providerName, string dataName, uint providerIndex) {
    // Both names are encoded to UTF-8 bytes for the call and the returned UTF-8 text is decoded
    // back, so non-ASCII names survive the round trip; providerIndex is passed through unchanged.
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.Statistics_getTimingString__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(providerName), agxSWIG.StringToUtf8Bytes(dataName), providerIndex));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getTimingString(string providerName, string dataName) {
    // Overload without providerIndex that uses its own native entry point rather than supplying an
    // index from this side.
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.Statistics_getTimingString__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(providerName), agxSWIG.StringToUtf8Bytes(dataName)));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TimingInfo getTimingInfo(string providerName, string dataName, uint providerIndex) {
    // The TimingInfo is taken directly from the native return value, with no zero-pointer check
    // like the pointer-returning methods have.
    TimingInfo ret = agxSWIGPINVOKE.Statistics_getTimingInfo__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(providerName), agxSWIG.StringToUtf8Bytes(dataName), providerIndex);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TimingInfo getTimingInfo(string providerName, string dataName) {
    TimingInfo ret = agxSWIGPINVOKE.Statistics_getTimingInfo__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(providerName), agxSWIG.StringToUtf8Bytes(dataName));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Statistics.ProviderHandle getProviderHandle(IntPtr instance) {
    IntPtr cPtr = agxSWIGPINVOKE.Statistics_getProviderHandle(swigCPtr, instance);
    // Null when the native lookup finds nothing and returns a zero pointer, so callers must check
    // before using the handle.
    Statistics.ProviderHandle ret = (cPtr == IntPtr.Zero) ? null : new Statistics.ProviderHandle(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Statistics.ProviderHandle getRootProviderHandle() {
    IntPtr cPtr = agxSWIGPINVOKE.Statistics_getRootProviderHandle(swigCPtr);
    // The root handle is wrapped without ownership, like every handle returned here.
    Statistics.ProviderHandle ret = (cPtr == IntPtr.Zero) ? null : new Statistics.ProviderHandle(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Statistics__ProviderHandle_t_t getProviderHandles(string name) {
    // The vector wrapper is constructed even if the native pointer is zero, so this method never
    // returns null; the wrapper does not own the vector.
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Statistics__ProviderHandle_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Statistics__ProviderHandle_t_t(agxSWIGPINVOKE.Statistics_getProviderHandles(swigCPtr, name), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clear() {
    // clear and clearCurrent call separate native entry points and take no arguments from this
    // side.
    agxSWIGPINVOKE.Statistics_clear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearCurrent() {
    agxSWIGPINVOKE.Statistics_clearCurrent(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string printed(bool includeTaskTimers) {
    // The report is decoded from UTF-8; includeTaskTimers is only forwarded, and the parameterless
    // overload leaves that choice to its own native entry point.
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.Statistics_printed__SWIG_0(swigCPtr, includeTaskTimers));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string printed() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.Statistics_printed__SWIG_1(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Statistics instance() {
    IntPtr cPtr = agxSWIGPINVOKE.Statistics_instance();
    // Each call builds a new non-owning wrapper, so two calls return distinct C# objects, and
    // disposing either one never releases the native singleton.
    Statistics ret = (cPtr == IntPtr.Zero) ? null : new Statistics(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool hasInstance() {
    // Allows a check without calling instance(), which would otherwise return null when the native
    // side yields a zero pointer.
    bool ret = agxSWIGPINVOKE.Statistics_hasInstance();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// A provider tree node that uses the same two-pointer scheme as Statistics, with the upcast
  /// going to its Referenced base.
  /// </summary>
  public class ProviderHandle : Referenced {
    /// <summary>
    /// The new keyword hides the base field, so this class's calls use the unconverted pointer
    /// while Referenced keeps the upcast one.
    /// </summary>
    private new HandleRef swigCPtr;

    public ProviderHandle(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Statistics_ProviderHandle_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Statistics.ProviderHandle obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSWIGPINVOKE.Statistics_ProviderHandle_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if ( isReferencedClass() ) {
          // The Dispose rules match Statistics: clear ownership, then unreference, swallow access
          // violations, and reset the handle.
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException) {
            }
          }
        } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// This is the one method here that wraps a handle with ownership set to true, so its Dispose
    /// will unreference the native object; the pending-exception check runs only after the wrapper
    /// is built.
    /// </summary>
    public ProviderHandle(IntPtr owner, Statistics statistics) : this(agxSWIGPINVOKE.new_Statistics_ProviderHandle(owner, Statistics.getCPtr(statistics)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public string getName() {
      string ret = agxSWIGPINVOKE.Statistics_ProviderHandle_getName(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setName(string name) {
      agxSWIGPINVOKE.Statistics_ProviderHandle_setName(swigCPtr, name);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public IntPtr getOwner() {
      // Returns the raw owner pointer and, unlike the other calls, does not check for a pending
      // native exception.
      IntPtr ret = agxSWIGPINVOKE.Statistics_ProviderHandle_getOwner__SWIG_0(swigCPtr);
      return ret;
    }

    public Statistics.ProviderHandle getParent() {
      IntPtr cPtr = agxSWIGPINVOKE.Statistics_ProviderHandle_getParent(swigCPtr);
      // Null when the native parent pointer is zero; otherwise a non-owning wrapper.
      Statistics.ProviderHandle ret = (cPtr == IntPtr.Zero) ? null : new Statistics.ProviderHandle(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void addChild(Statistics.ProviderHandle child) {
      // A null child reaches the native call as a zero handle through getCPtr.
      agxSWIGPINVOKE.Statistics_ProviderHandle_addChild(swigCPtr, Statistics.ProviderHandle.getCPtr(child));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public Statistics.ProviderHandle getChild(string name) {
      IntPtr cPtr = agxSWIGPINVOKE.Statistics_ProviderHandle_getChild__SWIG_0(swigCPtr, name);
      // Looks a child up by name; null when the native side returns a zero pointer.
      Statistics.ProviderHandle ret = (cPtr == IntPtr.Zero) ? null : new Statistics.ProviderHandle(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Statistics.ProviderHandle getChild(uint index) {
      // Looks a child up by position; an index with no child yields whatever the native call
      // returns, and a zero pointer becomes null.
      IntPtr cPtr = agxSWIGPINVOKE.Statistics_ProviderHandle_getChild__SWIG_1(swigCPtr, index);
      Statistics.ProviderHandle ret = (cPtr == IntPtr.Zero) ? null : new Statistics.ProviderHandle(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint getNumChildren() {
      uint ret = agxSWIGPINVOKE.Statistics_ProviderHandle_getNumChildren(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Statistics__ProviderHandle_t_t getChildren() {
      // Like getProviderHandles, this always returns a wrapper, never null, and the wrapper does
      // not own the vector.
      SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Statistics__ProviderHandle_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Statistics__ProviderHandle_t_t(agxSWIGPINVOKE.Statistics_ProviderHandle_getChildren(swigCPtr), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isTaskNode() {
      bool ret = agxSWIGPINVOKE.Statistics_ProviderHandle_isTaskNode(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isImplicit() {
      bool ret = agxSWIGPINVOKE.Statistics_ProviderHandle_isImplicit(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isRoot() {
      bool ret = agxSWIGPINVOKE.Statistics_ProviderHandle_isRoot(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void clear(bool recursive, bool clearAccumulated) {
      // Each clear overload goes to its own native entry point, so the omitted flags are settled
      // natively rather than defaulted here.
      agxSWIGPINVOKE.Statistics_ProviderHandle_clear__SWIG_0(swigCPtr, recursive, clearAccumulated);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void clear(bool recursive) {
      agxSWIGPINVOKE.Statistics_ProviderHandle_clear__SWIG_1(swigCPtr, recursive);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void clear() {
      agxSWIGPINVOKE.Statistics_ProviderHandle_clear__SWIG_2(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SWIGTYPE_p_HashTableT_char_const_p_agx__ref_ptrT_agx__Statistics__AbstractData_t_t getDataTable() {
      // The hash table wrapper is built without a null check or ownership, so it is never null and
      // disposing it leaves the table intact.
      SWIGTYPE_p_HashTableT_char_const_p_agx__ref_ptrT_agx__Statistics__AbstractData_t_t ret = new SWIGTYPE_p_HashTableT_char_const_p_agx__ref_ptrT_agx__Statistics__AbstractData_t_t(agxSWIGPINVOKE.Statistics_ProviderHandle_getDataTable(swigCPtr), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }


  /// <summary>
  /// A single reported value, wrapped with the same pointer and disposal scheme as ProviderHandle.
  /// </summary>
  public class AbstractData : Referenced {
    private new HandleRef swigCPtr;

    public AbstractData(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Statistics_AbstractData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Statistics.AbstractData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSWIGPINVOKE.Statistics_AbstractData_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if ( isReferencedClass() ) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException) {
            }
          }
        } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    public string getName() {
      string ret = agxSWIGPINVOKE.Statistics_AbstractData_getName(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isTiming() {
      bool ret = agxSWIGPINVOKE.Statistics_AbstractData_isTiming(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void toString(SWIGTYPE_p_agx__String result) {
      // Writes the text into a caller-supplied native string through its pointer; the
      // parameterless overload instead returns a decoded C# string.
      agxSWIGPINVOKE.Statistics_AbstractData_toString__SWIG_0(swigCPtr, SWIGTYPE_p_agx__String.getCPtr(result));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public string toString() {
      string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.Statistics_AbstractData_toString__SWIG_1(swigCPtr));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Virtual so that subclasses can override it; the result is null for a zero pointer and
    /// otherwise does not own the value.
    /// </summary>
    public virtual agxData.Value toValue() {
      IntPtr cPtr = agxSWIGPINVOKE.Statistics_AbstractData_toValue(swigCPtr);
      agxData.Value ret = (cPtr == IntPtr.Zero) ? null : new agxData.Value(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void accumulatedToString(SWIGTYPE_p_agx__String result) {
      // The accumulated counterpart of toString, with the same two forms: fill a native string, or
      // return decoded text.
      agxSWIGPINVOKE.Statistics_AbstractData_accumulatedToString__SWIG_0(swigCPtr, SWIGTYPE_p_agx__String.getCPtr(result));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public string accumulatedToString() {
      string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.Statistics_AbstractData_accumulatedToString__SWIG_1(swigCPtr));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void clear(bool clearAccumulated) {
      // clearAccumulated is only forwarded; the parameterless overload calls a separate native
      // entry point instead of passing a default.
      agxSWIGPINVOKE.Statistics_AbstractData_clear__SWIG_0(swigCPtr, clearAccumulated);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void clear() {
      agxSWIGPINVOKE.Statistics_AbstractData_clear__SWIG_1(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setIsTiming(bool isTiming) {
      // The overload without an argument uses its own native entry point, so the flag value it
      // applies comes from the native side.
      agxSWIGPINVOKE.Statistics_AbstractData_setIsTiming__SWIG_0(swigCPtr, isTiming);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setIsTiming() {
      agxSWIGPINVOKE.Statistics_AbstractData_setIsTiming__SWIG_1(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }
}

}
