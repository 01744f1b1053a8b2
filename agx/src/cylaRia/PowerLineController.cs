/*
 * Exposes a native process-wide controller to .NET. instance() wraps the native singleton without
 * taking ownership. Its methods register physical dimensions by name, add and remove connectors,
 * and map stored dimension ids to current ones. registerDefaultConnector and createConnector both
 * take the same pair of input and output types. Every method forwards through cylaRiaSWIGPINVOKE
 * with the held HandleRef, then throws any exception the native side left pending. Dispose follows
 * the same ownership rules as PowerLine.
 */
namespace cylaRia {
  using System;
  using System.Runtime.InteropServices;

  public class PowerLineController : agx.Singleton {
    /// <summary>
    /// Hides the base field and keeps the pointer as received, while the base class is handed the
    /// upcast pointer.
    /// </summary>
    internal new HandleRef swigCPtr;

    public PowerLineController(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.PowerLineController_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(PowerLineController obj) {
      // A null controller maps to a zero handle, which the native side receives as a null pointer.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    // adjust pointer for given derived type
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.PowerLineController_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        // Owned reference-counted objects are unreferenced once, and the flag is cleared first so
        // a repeated Dispose does nothing. Owned objects that are not reference-counted throw
        // instead, before the handle is reset.
        if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
            // Intentionaly swallowed (memory already deleted due to parent being gc)
          }
        }
        } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
        
      }
    }

  public bool addPhysicalDimension(string name) {
    // The name is passed as a plain string rather than converted to UTF-8, and the bool result
    // comes back unchanged.
    bool ret = cylaRiaSWIGPINVOKE.PowerLineController_addPhysicalDimension(swigCPtr, name);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void add(Connector connector) {
    cylaRiaSWIGPINVOKE.PowerLineController_add(swigCPtr, Connector.getCPtr(connector));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void remove(Connector connector) {
    cylaRiaSWIGPINVOKE.PowerLineController_remove(swigCPtr, Connector.getCPtr(connector));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getPowerLines(agxSDK.Simulation simulation, PowerLinePtrVector powerLines) {
    // The vector is passed by pointer for the native side to use. The bool result is returned as
    // the native side reports it.
    bool ret = cylaRiaSWIGPINVOKE.PowerLineController_getPowerLines(swigCPtr, agxSDK.Simulation.getCPtr(simulation), PowerLinePtrVector.getCPtr(powerLines));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getDimensionType(string name) {
    int ret = cylaRiaSWIGPINVOKE.PowerLineController_getDimensionType(swigCPtr, name);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getDimensionTypeName(uint id) {
    // Takes an unsigned id, while getDimensionType returns a signed int for a name.
    string ret = cylaRiaSWIGPINVOKE.PowerLineController_getDimensionTypeName(swigCPtr, id);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumberOfPhysicalDimensions() {
    int ret = cylaRiaSWIGPINVOKE.PowerLineController_getNumberOfPhysicalDimensions(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStoredPhysicalDimensionId(int currentId, int previousId) {
    // Passes a current id and a previous id together. getStoredPhysicalDimensionId and
    // getCurrentPhysicalDimensionId then look up one side of such a pair from the other.
    cylaRiaSWIGPINVOKE.PowerLineController_setStoredPhysicalDimensionId(swigCPtr, currentId, previousId);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasStoredDimensionsMappings() {
    bool ret = cylaRiaSWIGPINVOKE.PowerLineController_hasStoredDimensionsMappings(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getStoredPhysicalDimensionId(int currentId) {
    int ret = cylaRiaSWIGPINVOKE.PowerLineController_getStoredPhysicalDimensionId(swigCPtr, currentId);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getCurrentPhysicalDimensionId(int storedId) {
    int ret = cylaRiaSWIGPINVOKE.PowerLineController_getCurrentPhysicalDimensionId(swigCPtr, storedId);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clearStoredPhysicalDimensionIds() {
    // Takes no arguments; hasStoredDimensionsMappings reports through its own native call whether
    // any pairs are held.
    cylaRiaSWIGPINVOKE.PowerLineController_clearStoredPhysicalDimensionIds(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerDefaultConnector(int inputType, int outputType, SWIGTYPE_p_std__functionT_cylaRia__Connector_pfF_t connectorCreator) {
    // The creator is an opaque wrapper and only its pointer is passed. A null creator becomes a
    // zero pointer.
    cylaRiaSWIGPINVOKE.PowerLineController_registerDefaultConnector(swigCPtr, inputType, outputType, SWIGTYPE_p_std__functionT_cylaRia__Connector_pfF_t.getCPtr(connectorCreator));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Connector createConnector(int inputType, int outputType) {
    // Returns a non-owning Connector, or null when the native side returns a zero pointer.
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineController_createConnector(swigCPtr, inputType, outputType);
    Connector ret = (cPtr == global::System.IntPtr.Zero) ? null : new Connector(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PowerLineController instance() {
    // Builds a new non-owning wrapper on every call. Disposing it never releases the native
    // singleton, and two results are never the same C# object.
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineController_instance();
    PowerLineController ret = (cPtr == global::System.IntPtr.Zero) ? null : new PowerLineController(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isInitialized() {
    // Static, so it can be called before or without instance().
    bool ret = cylaRiaSWIGPINVOKE.PowerLineController_isInitialized();
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
