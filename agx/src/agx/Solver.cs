/*
 * Exposes a native physics solver to .NET by forwarding every call to a matching agxSWIGPINVOKE
 * entry point with the stored native handle, then checking SWIGPendingException and rethrowing
 * anything the native side recorded, so a native error surfaces as a managed exception right after
 * the call that caused it. The Solver keeps two handles in step: its own, and an upcast one given
 * to its Serializable base. Getters wrap returned native pointers with the ownership flag false,
 * so the wrappers they hand out do not free what they point to. The nested NlMcpConfig reads and
 * writes solver parameters as properties, and it owns its native object only when built through
 * createDefault.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

/**
 <summary>
    agx.Solver solves a NL-MCP
 </summary>
*/
public class Solver : Serializable {
  /// <summary>
  /// Handle to the native solver as this class sees it. Native calls in this class use this one,
  /// while the base class holds the upcast form passed in the constructor.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is given the pointer converted by Solver_SWIGUpcast, and this class keeps the
  /// unconverted one. Each layer then passes its own form of the pointer to its own native
  /// functions. cMemoryOwn decides whether Dispose releases the native object.
  /// </summary>
  public Solver(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Solver_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass a null Solver to native functions: a null argument becomes a zero handle
  /// instead of throwing a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(Solver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces both handles together, so this class and its base keep pointing at the same native
  /// object after a rebind. Updating only one would split them.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Solver_SWIGUpcast(cPtr));
  }


  /**
   <summary>
     Protected destructor that calls the destroyMethod specified by swig
   </summary>
  */
  protected override void Dispose(bool disposing) {
    // Locking on the wrapper serializes concurrent Dispose calls, so only one of them can see the
    // ownership flag set and act on it.
    lock(this) {
      // ReferenceCounted objects are handled differently.
      if (isReferencedClass()) {
        // Only an owning wrapper with a live handle releases anything. Non-owning wrappers, such
        // as those returned by other objects' getters, skip straight to clearing the handle.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared before the release call, so a second Dispose, or one that runs
          // after an exception here, finds nothing to release.
          swigCMemOwn = false;

          // An access violation from unreference is caught and ignored, so disposal still reaches
          // the handle reset and base.Dispose below.
          try {
            unreference();
          }
          catch (System.AccessViolationException) { }
        }
      }
      // If we are not a referenced class, we were allocoted directly through new
      // and we may delete it directly.
      else {
        // When the native object is not reference counted and this wrapper owns it, there is no
        // public native destructor to call.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // The flag was already cleared, so a repeated Dispose on the same object skips this
          // throw and takes the normal path through the handle reset and base.Dispose.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Zeroing the handle makes later getCPtr calls on this object return a zero pointer instead
      // of a pointer to a released native object.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // The base is disposed last, after this class has dropped its own handle.
      base.Dispose(disposing);
    }
  }

  /**
  <summary>
    look up the unique integer identifier for a user data type.
  </summary>
  <param name="name">user data name</param>
  <returns>unique integer identifier</returns>
  */
  public static uint getInteractionTag(string name) {
    // The name crosses to native code as UTF-8 bytes produced by agxSWIG.StringToUtf8Bytes, so
    // non-ASCII names keep their characters.
    uint ret = agxSWIGPINVOKE.Solver_getInteractionTag(agxSWIG.StringToUtf8Bytes(name));
    // The native call cannot throw across the boundary, so it records the error, and this check
    // rethrows it in managed code. Every method below follows the same order: call, check, then
    // return. Returning before the check would let an error go unnoticed until some unrelated
    // later call.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  <summary>
    reverse mapping: gets the user data name associated with the id
  </summary>
  <param name="id">unique identifier</param>
  <returns>user data name, or empty string if the id is unrecognized.</returns>
  */
  public static string getTagName(uint id) {
    // The native result arrives as UTF-8 bytes and is decoded by agxSWIG.Utf8BytesToString. The
    // documented empty string for an unknown id comes back as an empty managed string, not null.
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.Solver_getTagName(id));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  <summary>
    Returns a representation of the given enum value.
  </summary>
  <param name="mcpAlgorithm">instance of McpAlgoritmType</param>
  <returns>String representation of the input</returns>
  */
  public static string getDescription(Solver.McpAlgoritmType mcpAlgorithm) {
    // The enum crosses as its int value, for example KELLER becomes 1. Any int-cast value,
    // including NUM_MCP_ALGORITHMS, is passed on unchecked.
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.Solver_getDescription((int)mcpAlgorithm));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  <summary>
    Default constructor - set parameter defaults.
  </summary>
  */
  public Solver() : this(agxSWIGPINVOKE.new_Solver(), true) {
    // new_Solver runs while the constructor chain is evaluated. This check runs afterwards, so if
    // creation recorded an error, the exception is thrown after the wrapper is already built with
    // ownership true.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Iteration counts are ulong, so negative values cannot be passed. The native side alone decides
  /// what 0 means.
  /// </summary>
  public ulong getNumRestingIterations() {
    ulong ret = agxSWIGPINVOKE.Solver_getNumRestingIterations(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is written straight into the native solver. It takes effect in whatever later solve
  /// reads it, not at this call.
  /// </summary>
  public void setNumRestingIterations(ulong numIterations) {
    agxSWIGPINVOKE.Solver_setNumRestingIterations(swigCPtr, numIterations);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same get and set pattern as above for the PPGS resting iteration count.
  /// </summary>
  public ulong getNumPPGSRestingIterations() {
    ulong ret = agxSWIGPINVOKE.Solver_getNumPPGSRestingIterations(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNumPPGSRestingIterations(ulong numPPGSIterations) {
    agxSWIGPINVOKE.Solver_setNumPPGSRestingIterations(swigCPtr, numPPGSIterations);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getNumDryFrictionIterations() {
    ulong ret = agxSWIGPINVOKE.Solver_getNumDryFrictionIterations(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNumDryFrictionIterations(ulong numIterations) {
    agxSWIGPINVOKE.Solver_setNumDryFrictionIterations(swigCPtr, numIterations);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getNumImpactIterations() {
    ulong ret = agxSWIGPINVOKE.Solver_getNumImpactIterations(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNumImpactIterations(ulong numIterations) {
    agxSWIGPINVOKE.Solver_setNumImpactIterations(swigCPtr, numIterations);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is stored natively. It is not cached in this wrapper, so the getter always reflects
  /// the native value.
  /// </summary>
  public bool isForceIterative() {
    bool ret = agxSWIGPINVOKE.Solver_isForceIterative(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setForceIterative(bool flag) {
    agxSWIGPINVOKE.Solver_setForceIterative(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Solver.NlMcpConfig getNlMcpConfig() {
    // The config is wrapped without ownership, so disposing it never deletes the native config.
    // Property writes on it go directly to the native object this pointer refers to. The result is
    // never null, even though no zero-pointer check is made.
    Solver.NlMcpConfig ret = new Solver.NlMcpConfig(agxSWIGPINVOKE.Solver_getNlMcpConfig__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMcpAlgorithmType(Solver.McpAlgoritmType mcpType) {
    // The algorithm is passed as its int value, for example HYBRID_PIVOT becomes 2.
    agxSWIGPINVOKE.Solver_setMcpAlgorithmType(swigCPtr, (int)mcpType);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Solver.McpAlgoritmType getMcpAlgorithmType() {
    int ret = agxSWIGPINVOKE.Solver_getMcpAlgorithmType(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    // Casting an int to an enum in C# never fails. An out-of-range native value such as 7 would
    // come back as an undefined McpAlgoritmType, not as an exception.
    return (Solver.McpAlgoritmType)ret;
  }

  /// <summary>
  /// The threshold is passed through unchanged. No range check is made here.
  /// </summary>
  public void setImpactSpeedThreshold(double threshold) {
    agxSWIGPINVOKE.Solver_setImpactSpeedThreshold(swigCPtr, threshold);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getImpactSpeedThreshold() {
    double ret = agxSWIGPINVOKE.Solver_getImpactSpeedThreshold(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  <summary>
    The NL-MCP Config is a collection of accelerator parameters for the solver.
  </summary>
  */
  public class NlMcpConfig : CSBase, IDisposable {
    /// <summary>
    /// Native config pointer. It is zeroed on Dispose.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper must release the native config, as for objects built by
    /// createDefault. Cleared before release so it happens once.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// The flag is stored as given. Wrappers from Solver.getNlMcpConfig pass false, and
    /// createDefault passes true.
    /// </summary>
    public NlMcpConfig(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Null becomes a zero handle, which lets a null config be passed to native functions.
    /// </summary>
    public static HandleRef getCPtr(NlMcpConfig obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Only the handle changes here. The ownership flag stays as it was.
    /// </summary>
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Hashes the native address, so the hash agrees with Equals: wrappers around the same native
    /// config hash alike.
    /// </summary>
    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    /// <summary>
    /// Two wrappers are equal when they wrap the same native address, even if they are distinct
    /// managed objects. Non-config arguments fall back to base.Equals.
    /// </summary>
    public override bool Equals(object rhs) {
      NlMcpConfig otherSwigClass = rhs as NlMcpConfig;
      return (otherSwigClass == null) ? base.Equals(rhs) : swigCPtr.Handle == otherSwigClass.swigCPtr.Handle;
    }
    /// <summary>
    /// The casts to object avoid calling this operator again. Two nulls are equal, and a null on
    /// the left is unequal to any non-null config.
    /// </summary>
    public static bool operator ==(NlMcpConfig o1, NlMcpConfig o2) {
      return ((object) o1) == null ? ((object) o2) == null : o1.Equals((object) o2);
    }

    public static bool operator !=(NlMcpConfig o1, NlMcpConfig o2) {
      return !(o1 == o2);
    }


    /// <summary>
    /// Finalizer path: passes false and runs the same release logic as an explicit Dispose.
    /// </summary>
    ~NlMcpConfig() {
      Dispose(false);
    }

    /// <summary>
    /// After an explicit dispose the finalizer is suppressed, so release is attempted only once.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Unlike Solver.Dispose, this has no base.Dispose to call and, for non-reference-counted
    /// objects, deletes the native config itself.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // ReferenceCounted objects are handled differently.
        if (isReferencedClass()) {
          // Non-owning wrappers, such as those from Solver.getNlMcpConfig, fall through to the
          // handle reset without touching native memory.
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;

            try {
              unreference();
            }
            catch (System.AccessViolationException) { }
          }
        }
        // If we are not a referenced class, we were allocoted directly through new
        // and we may delete it directly.
        else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;

            // Deletes the native config. After this, other wrappers over the same address hold a
            // released pointer, since they are equal by address but unaware of this deletion.
            agxSWIGPINVOKE.delete_Solver_NlMcpConfig(swigCPtr);
          }
        }
        // Zeroing the handle makes a later Dispose, or the finalizer, a no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// The only path shown that creates an owning config. The caller should Dispose it so the
    /// native object is deleted.
    /// </summary>
    public static NlMcpConfig createDefault() {
      NlMcpConfig ret = new NlMcpConfig(agxSWIGPINVOKE.Solver_NlMcpConfig_createDefault(), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each access goes to native memory. Reads are not cached, and writes take effect on the
    /// native config at once. The enum crosses as int, for example BLOCK_PIVOT becomes 0.
    /// </summary>
    public Solver.McpAlgoritmType mcpAlgorithmType {
      set {
        agxSWIGPINVOKE.Solver_NlMcpConfig_mcpAlgorithmType_set(swigCPtr, (int)value);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = agxSWIGPINVOKE.Solver_NlMcpConfig_mcpAlgorithmType_get(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return (Solver.McpAlgoritmType)ret;
      } 
    }

    /// <summary>
    /// ulong counts cannot be negative. Any limit on them is enforced natively, if at all.
    /// </summary>
    public ulong numMcpIterations {
      set {
        agxSWIGPINVOKE.Solver_NlMcpConfig_numMcpIterations_set(swigCPtr, value);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        ulong ret = agxSWIGPINVOKE.Solver_NlMcpConfig_numMcpIterations_get(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public ulong numOuterIterations {
      set {
        agxSWIGPINVOKE.Solver_NlMcpConfig_numOuterIterations_set(swigCPtr, value);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        ulong ret = agxSWIGPINVOKE.Solver_NlMcpConfig_numOuterIterations_get(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Tolerances are doubles passed unchanged. This wrapper does not reject zero, negative or NaN
    /// values.
    /// </summary>
    public double mcpTolerance {
      set {
        agxSWIGPINVOKE.Solver_NlMcpConfig_mcpTolerance_set(swigCPtr, value);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = agxSWIGPINVOKE.Solver_NlMcpConfig_mcpTolerance_get(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public double outerTolerance {
      set {
        agxSWIGPINVOKE.Solver_NlMcpConfig_outerTolerance_set(swigCPtr, value);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = agxSWIGPINVOKE.Solver_NlMcpConfig_outerTolerance_get(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Boolean written and read directly from the native config.
    /// </summary>
    public bool indexSetWarmStarting {
      set {
        agxSWIGPINVOKE.Solver_NlMcpConfig_indexSetWarmStarting_set(swigCPtr, value);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = agxSWIGPINVOKE.Solver_NlMcpConfig_indexSetWarmStarting_get(swigCPtr);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

  }

  /// <summary>
  /// The file name crosses as UTF-8 bytes. Whether the file opens is decided natively, and a
  /// recorded failure is rethrown by the check below.
  /// </summary>
  public void enableNlSolveDataH5(string filename) {
    agxSWIGPINVOKE.Solver_enableNlSolveDataH5(swigCPtr, agxSWIG.StringToUtf8Bytes(filename));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void disableNlSolveDataH5() {
    agxSWIGPINVOKE.Solver_disableNlSolveDataH5(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports the native enable state, which enableNlSolveDataH5 and disableNlSolveDataH5 change.
  /// </summary>
  public bool getEnableNlSolveDataH5() {
    bool ret = agxSWIGPINVOKE.Solver_getEnableNlSolveDataH5(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer becomes null, so callers must check for null, for example when the data
  /// recording has not been enabled or created.
  /// </summary>
  public SWIGTYPE_p_agx__INlSolveDataH5 getNlSolveDataH5() {
    IntPtr cPtr = agxSWIGPINVOKE.Solver_getNlSolveDataH5(swigCPtr);
    SWIGTYPE_p_agx__INlSolveDataH5 ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__INlSolveDataH5(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null when the native pointer is zero. Each call builds a new
  /// wrapper object.
  /// </summary>
  public MobilitySolver getMobilitySolver() {
    IntPtr cPtr = agxSWIGPINVOKE.Solver_getMobilitySolver(swigCPtr);
    MobilitySolver ret = (cPtr == IntPtr.Zero) ? null : new MobilitySolver(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as getMobilitySolver, for the reference solver.
  /// </summary>
  public MobilitySolver getMobilityReferenceSolver() {
    IntPtr cPtr = agxSWIGPINVOKE.Solver_getMobilityReferenceSolver(swigCPtr);
    MobilitySolver ret = (cPtr == IntPtr.Zero) ? null : new MobilitySolver(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  <summary>
    This is really internal only. Please do not use.
  </summary>
  */
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__SolveKernel_t_t getKernels() {
    // No zero-pointer check is made, so the result is always a wrapper object, even if it wraps a
    // zero pointer.
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__SolveKernel_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__SolveKernel_t_t(agxSWIGPINVOKE.Solver_getKernels(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each kernel getter returns null for a zero native pointer, otherwise a new non-owning
  /// SolveKernel wrapper. Repeated calls give distinct managed objects for the same native kernel.
  /// </summary>
  public SolveKernel getStoreContactForcesKernel() {
    IntPtr cPtr = agxSWIGPINVOKE.Solver_getStoreContactForcesKernel(swigCPtr);
    SolveKernel ret = (cPtr == IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SolveKernel getCommitDirectVelocitiesKernel() {
    IntPtr cPtr = agxSWIGPINVOKE.Solver_getCommitDirectVelocitiesKernel(swigCPtr);
    SolveKernel ret = (cPtr == IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SolveKernel getPrepareDirectSolverKernel() {
    IntPtr cPtr = agxSWIGPINVOKE.Solver_getPrepareDirectSolverKernel(swigCPtr);
    SolveKernel ret = (cPtr == IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SolveKernel getDirectRhsKernel() {
    IntPtr cPtr = agxSWIGPINVOKE.Solver_getDirectRhsKernel(swigCPtr);
    SolveKernel ret = (cPtr == IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SolveKernel getDirectSolverKernel() {
    IntPtr cPtr = agxSWIGPINVOKE.Solver_getDirectSolverKernel(swigCPtr);
    SolveKernel ret = (cPtr == IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SolveKernel getSynchronizeIterativeSolverKernel() {
    IntPtr cPtr = agxSWIGPINVOKE.Solver_getSynchronizeIterativeSolverKernel(swigCPtr);
    SolveKernel ret = (cPtr == IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SolveKernel getUpdateBoundsSolverKernel() {
    IntPtr cPtr = agxSWIGPINVOKE.Solver_getUpdateBoundsSolverKernel(swigCPtr);
    SolveKernel ret = (cPtr == IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SolveKernel getSynchronizeDirectSolverKernel() {
    IntPtr cPtr = agxSWIGPINVOKE.Solver_getSynchronizeDirectSolverKernel(swigCPtr);
    SolveKernel ret = (cPtr == IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SolveKernel getUpdateIterationCountKernel() {
    IntPtr cPtr = agxSWIGPINVOKE.Solver_getUpdateIterationCountKernel(swigCPtr);
    SolveKernel ret = (cPtr == IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The kernel's native pointer is passed through SolveKernel.getCPtr, so a null kernel reaches
  /// native code as a zero pointer.
  /// </summary>
  public void addKernel(SolveKernel kernel) {
    agxSWIGPINVOKE.Solver_addKernel(swigCPtr, SolveKernel.getCPtr(kernel));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removal is matched natively by pointer, so any wrapper over the same native kernel identifies
  /// it.
  /// </summary>
  public void removeKernel(SolveKernel kernel) {
    agxSWIGPINVOKE.Solver_removeKernel(swigCPtr, SolveKernel.getCPtr(kernel));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
  <summary>
    Must be called prior to solve. Builds the jobs needed for stepping the contacts in iterations.
  </summary>
  */
  public void generateSolveJobs(SWIGTYPE_p_agx__Physics__SolveIslandData solveIsland, SWIGTYPE_p_agx__Physics__SolveGroupData solveGroup, agxSDK.Simulation simulation, SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneData zone, SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneDependencyData zoneDependency, SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZonePtr iterationStartZone, SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZonePtr iterationEndZone, ulong numTiers) {
    // Each wrapper argument is turned into its native handle by its own getCPtr, so any null
    // argument becomes a zero pointer.
    agxSWIGPINVOKE.Solver_generateSolveJobs(swigCPtr, SWIGTYPE_p_agx__Physics__SolveIslandData.getCPtr(solveIsland), SWIGTYPE_p_agx__Physics__SolveGroupData.getCPtr(solveGroup), agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneData.getCPtr(zone), SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneDependencyData.getCPtr(zoneDependency), SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZonePtr.getCPtr(iterationStartZone), SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZonePtr.getCPtr(iterationEndZone), numTiers);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Values 1 through 6 all fit under JOB_TYPE_MASK (255, the low eight bits), and
  /// ITERATION_INDEX_SHIFT of 8 moves any value past those bits. So (3 &lt;&lt; 8) | ITERATION
  /// gives 769, and 769 &amp; 255 gives back 1.
  /// </summary>
  public enum JobTag {
    ITERATION = 1,
    STORE_CONTACT_FORCES = 2,
    RHS_UPDATE = 3,
    IMPACT_ITERATION = 4,
    DIRECT_SOLVE = 5,
    SYNCHRONIZE_ITERATIVE = 6,
    JOB_TYPE_MASK = 255,
    ITERATION_INDEX_SHIFT = 8
  }

  /// <summary>
  /// NUM_MCP_ALGORITHMS equals the count of the three algorithm values before it, 0 through 2.
  /// </summary>
  public enum McpAlgoritmType {
    BLOCK_PIVOT = 0,
    KELLER = 1,
    HYBRID_PIVOT = 2,
    NUM_MCP_ALGORITHMS = 3
  }

  public SWIGTYPE_p_agx__Physics__SolveIslandData getIslands() {
    // Wrapped without ownership and without a zero-pointer check, so a wrapper is returned even
    // when no islands exist. Use hasIslands to tell.
    SWIGTYPE_p_agx__Physics__SolveIslandData ret = new SWIGTYPE_p_agx__Physics__SolveIslandData(agxSWIGPINVOKE.Solver_getIslands(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasIslands() {
    bool ret = agxSWIGPINVOKE.Solver_hasIslands(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native lookup gives a zero pointer, for example for an island with no
  /// data.
  /// </summary>
  public SWIGTYPE_p_agx__DirectSolverData getSharedSolverData(SWIGTYPE_p_agx__Physics__SolveIslandPtr island) {
    IntPtr cPtr = agxSWIGPINVOKE.Solver_getSharedSolverData(swigCPtr, SWIGTYPE_p_agx__Physics__SolveIslandPtr.getCPtr(island));
    SWIGTYPE_p_agx__DirectSolverData ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__DirectSolverData(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both the island and the data go through getCPtr, so null arguments become zero pointers.
  /// </summary>
  public void registerDirectSolverData(SWIGTYPE_p_agx__Physics__SolveIslandPtr island, SWIGTYPE_p_agx__DirectSolverData data) {
    agxSWIGPINVOKE.Solver_registerDirectSolverData(swigCPtr, SWIGTYPE_p_agx__Physics__SolveIslandPtr.getCPtr(island), SWIGTYPE_p_agx__DirectSolverData.getCPtr(data));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearDirectSolverData() {
    agxSWIGPINVOKE.Solver_clearDirectSolverData(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same null-on-zero rule as getSharedSolverData.
  /// </summary>
  public SWIGTYPE_p_agx__DirectSolverData getDirectSolverData(SWIGTYPE_p_agx__Physics__SolveIslandPtr island) {
    IntPtr cPtr = agxSWIGPINVOKE.Solver_getDirectSolverData(swigCPtr, SWIGTYPE_p_agx__Physics__SolveIslandPtr.getCPtr(island));
    SWIGTYPE_p_agx__DirectSolverData ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__DirectSolverData(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null simulation reaches native code as a zero pointer.
  /// </summary>
  public void setSimulation(agxSDK.Simulation simulation) {
    agxSWIGPINVOKE.Solver_setSimulation(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agxSDK.Simulation getSimulation() {
    IntPtr cPtr = agxSWIGPINVOKE.Solver_getSimulation(swigCPtr);
    // Each call wraps the native pointer in a new non-owning Simulation object, or returns null
    // for a zero pointer.
    agxSDK.Simulation ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Simulation(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Task getGranularVelocityIntegrationKernel() {
    IntPtr cPtr = agxSWIGPINVOKE.Solver_getGranularVelocityIntegrationKernel(swigCPtr);
    // Returned as a Task wrapper, not a SolveKernel, and null when the native pointer is zero.
    Task ret = (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStabilityReportEnable(bool enable) {
    agxSWIGPINVOKE.Solver_setStabilityReportEnable(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isStabilityReportEnable() {
    bool ret = agxSWIGPINVOKE.Solver_isStabilityReportEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter and getter names differ in spelling. Both are kept as they stand because each matches
  /// its own native entry point.
  /// </summary>
  public void setSolverStatiticsEnable(bool enable) {
    agxSWIGPINVOKE.Solver_setSolverStatiticsEnable(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getSolverStatisticsEnable() {
    bool ret = agxSWIGPINVOKE.Solver_getSolverStatisticsEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUseParallelPgs(bool flag) {
    agxSWIGPINVOKE.Solver_setUseParallelPgs(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool useParallelPgs() {
    bool ret = agxSWIGPINVOKE.Solver_useParallelPgs(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUseGranularWarmStarting(bool flag) {
    agxSWIGPINVOKE.Solver_setUseGranularWarmStarting(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool useGranularWarmStarting() {
    bool ret = agxSWIGPINVOKE.Solver_useGranularWarmStarting(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Getter placed before its setter. The flag lives in native code only.
  /// </summary>
  public bool use32bitGranularBodySolver() {
    bool ret = agxSWIGPINVOKE.Solver_use32bitGranularBodySolver(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUse32bitGranularBodySolver(bool flag) {
    agxSWIGPINVOKE.Solver_setUse32bitGranularBodySolver(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
  <summary>
    Reset the state of the solver (redundand labeling of contact islands)
  </summary>
  */
  public void reset() {
    // Operates on native state only. Settings held in this wrapper are unaffected because it holds
    // none apart from the handles.
    agxSWIGPINVOKE.Solver_reset(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableMobilitySolverDataSharing(bool flag) {
    agxSWIGPINVOKE.Solver_setEnableMobilitySolverDataSharing(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableMobilitySolverDataSharing() {
    bool ret = agxSWIGPINVOKE.Solver_getEnableMobilitySolverDataSharing(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  <summary>
    Generates the Parallel PGS job graph.
  </summary>
  */
  public SWIGTYPE_p_agx__Solver__ParallelPGS__JobGraph generateParallelPgsJobGraph(SWIGTYPE_p_agx__Physics__SolveIslandPtr solveIsland, agxSDK.Simulation simulation, SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneData zone, SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneDependencyData zoneDependency, SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZonePtr iterationStartZone, SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZonePtr iterationEndZone, ulong numTiers) {
    // Arguments become native handles through getCPtr, with nulls as zero pointers. A zero native
    // result becomes null.
    IntPtr cPtr = agxSWIGPINVOKE.Solver_generateParallelPgsJobGraph(swigCPtr, SWIGTYPE_p_agx__Physics__SolveIslandPtr.getCPtr(solveIsland), agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneData.getCPtr(zone), SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneDependencyData.getCPtr(zoneDependency), SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZonePtr.getCPtr(iterationStartZone), SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZonePtr.getCPtr(iterationEndZone), numTiers);
    SWIGTYPE_p_agx__Solver__ParallelPGS__JobGraph ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Solver__ParallelPGS__JobGraph(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__Solver__ParallelPGS__JobGraph getParallelPgsJobGraph() {
    // Returns null if no graph is currently held natively.
    IntPtr cPtr = agxSWIGPINVOKE.Solver_getParallelPgsJobGraph(swigCPtr);
    SWIGTYPE_p_agx__Solver__ParallelPGS__JobGraph ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Solver__ParallelPGS__JobGraph(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The installer is passed by native pointer, so a null installer arrives as a zero pointer.
  /// </summary>
  public void addJobGraphInstaller(SWIGTYPE_p_Job loopInstaller) {
    agxSWIGPINVOKE.Solver_addJobGraphInstaller(swigCPtr, SWIGTYPE_p_Job.getCPtr(loopInstaller));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Toggles whether residuals are recorded natively. The getIterationResiduals and
  /// getIterationResidualsVector results depend on it.
  /// </summary>
  public void setCalculateIterationResiduals(bool flag) {
    agxSWIGPINVOKE.Solver_setCalculateIterationResiduals(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getCalculateIterationResiduals() {
    bool ret = agxSWIGPINVOKE.Solver_getCalculateIterationResiduals(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  <summary>
     returns a handle to a buffer that stores all residual measures for every iteration for all tiers
     of the last solve. No introspection done.
  </summary>
  */
  public agxData.Buffer getIterationResiduals() {
    // A non-owning Buffer wrapper, or null for a zero pointer.
    IntPtr cPtr = agxSWIGPINVOKE.Solver_getIterationResiduals(swigCPtr);
    agxData.Buffer ret = (cPtr == IntPtr.Zero) ? null : new agxData.Buffer(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RealVector getIterationResidualsVector() {
    // Unlike the other getters here, the result is created with ownership true, so this wrapper is
    // responsible for releasing the native vector it holds.
    RealVector ret = new RealVector(agxSWIGPINVOKE.Solver_getIterationResidualsVector(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  <summary>
    Returns the relative residual for the whole chain of MCP solves.
  </summary>
  <returns>
    The relative residual for the whole chain of MCP solves.
  </returns>
  */
  public double getGlobalRelativeResidual() {
    // Read straight from native state.
    double ret = agxSWIGPINVOKE.Solver_getGlobalRelativeResidual(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
