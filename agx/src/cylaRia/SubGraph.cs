/*
 * Wraps a native graph node and forwards each call to a cylaRiaSWIGPINVOKE entry point, rethrowing
 * any native error left pending on the thread. Navigation getters return new non-owning wrappers,
 * so disposing them does not release the native objects, and a zero pointer becomes null.
 * Ownership of this wrapper follows cMemoryOwn: reference-counted objects are unreferenced on
 * Dispose, while other owned ones cannot be released from managed code. Strings cross the boundary
 * as UTF-8 bytes.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class SubGraph : agx.Referenced {
  /// <summary>
  /// Pointer typed as SubGraph; the base class holds the pointer converted by SubGraph_SWIGUpcast.
  /// </summary>
  private HandleRef swigCPtr;

  public SubGraph(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.SubGraph_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null SubGraph maps to a zero HandleRef, which is how isEnclosedWithin passes null to native
  /// code.
  /// </summary>
  public static HandleRef getCPtr(SubGraph obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Keeps the SubGraph pointer and the upcast base pointer in step when the native object changes.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.SubGraph_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Locked so that concurrent Dispose calls cannot both release; ownership is cleared before
  /// releasing, which turns a second call into a plain reset.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
            // Internal object has been freed prematurely.
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An owned object that is not reference counted makes Dispose throw
          // MethodAccessException. Ownership is already cleared at that point, so a repeated
          // Dispose skips this throw.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes before the call, so non-ASCII characters are sent in
  /// their UTF-8 encoding.
  /// </summary>
  public void setName(string name) {
    cylaRiaSWIGPINVOKE.SubGraph_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    // The returned native pointer is decoded from UTF-8 into a managed string.
    string ret = agx.agxSWIG.Utf8BytesToString(cylaRiaSWIGPINVOKE.SubGraph_getName(swigCPtr));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SubGraph getEnclosingGraph() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.SubGraph_getEnclosingGraph__SWIG_0(swigCPtr);
    // The wrapper is built with cMemoryOwn false, so the returned SubGraph does not release the
    // native object; a zero pointer gives null.
    SubGraph ret = (cPtr == IntPtr.Zero) ? null : new SubGraph(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SubGraph getRootEnclosingGraph() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.SubGraph_getRootEnclosingGraph__SWIG_0(swigCPtr);
    // Wrapped the same way as in getEnclosingGraph; the native call chooses which graph is
    // returned.
    SubGraph ret = (cPtr == IntPtr.Zero) ? null : new SubGraph(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Unit getEnclosingUnit() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.SubGraph_getEnclosingUnit__SWIG_0(swigCPtr);
    // Returns a non-owning Unit wrapper, or null for a zero pointer.
    Unit ret = (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Connector getEnclosingConnector() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.SubGraph_getEnclosingConnector__SWIG_0(swigCPtr);
    // Returns a non-owning Connector wrapper, or null when native code returns zero.
    Connector ret = (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEnclosedWithin(SubGraph component) {
    // A null component is passed as a zero pointer; the result comes straight from native code.
    bool ret = cylaRiaSWIGPINVOKE.SubGraph_isEnclosedWithin(swigCPtr, SubGraph.getCPtr(component));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller supplies the vector and native code fills it; nothing is returned on the managed
  /// side.
  /// </summary>
  public virtual void getConnectorsRecursive(ConnectorPtrVector connectors) {
    cylaRiaSWIGPINVOKE.SubGraph_getConnectorsRecursive(swigCPtr, ConnectorPtrVector.getCPtr(connectors));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void getUnitsRecursive(UnitPtrVector units) {
    cylaRiaSWIGPINVOKE.SubGraph_getUnitsRecursive(swigCPtr, UnitPtrVector.getCPtr(units));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool unchanged; a null simulation is passed as a zero pointer.
  /// </summary>
  public virtual bool addNotification(agxSDK.Simulation simulation) {
    bool ret = cylaRiaSWIGPINVOKE.SubGraph_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// prepareForStore and prepareForRestore only forward the call; any native error is thrown once
  /// it returns.
  /// </summary>
  public virtual void prepareForStore() {
    cylaRiaSWIGPINVOKE.SubGraph_prepareForStore(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void prepareForRestore() {
    cylaRiaSWIGPINVOKE.SubGraph_prepareForRestore(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public UnitRefVector getInternalUnits() {
    // Unlike the enclosing getters, there is no zero check here: a wrapper is always built, and it
    // owns nothing.
    UnitRefVector ret = new UnitRefVector(cylaRiaSWIGPINVOKE.SubGraph_getInternalUnits(swigCPtr), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConnectorRefVector getInternalConnectors() {
    ConnectorRefVector ret = new ConnectorRefVector(cylaRiaSWIGPINVOKE.SubGraph_getInternalConnectors(swigCPtr), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both pointers go to native code together, and the bool result is passed back unchanged.
  /// </summary>
  public virtual bool removeNotification(agxUtil.ConstraintHolder holder, agxSDK.Simulation simulation) {
    bool ret = cylaRiaSWIGPINVOKE.SubGraph_removeNotification(swigCPtr, agxUtil.ConstraintHolder.getCPtr(holder), agxSDK.Simulation.getCPtr(simulation));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void spreadPowerLineToGraph() {
    cylaRiaSWIGPINVOKE.SubGraph_spreadPowerLineToGraph(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// timeStep is passed as it is; preUpdate and postUpdate return whatever native code reports.
  /// </summary>
  public virtual bool preUpdate(double timeStep) {
    bool ret = cylaRiaSWIGPINVOKE.SubGraph_preUpdate(swigCPtr, timeStep);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool postUpdate(double timeStep) {
    bool ret = cylaRiaSWIGPINVOKE.SubGraph_postUpdate(swigCPtr, timeStep);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// store and restore hand the stream's pointer to native code and return its success flag.
  /// </summary>
  public virtual bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.SubGraph_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.SubGraph_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
