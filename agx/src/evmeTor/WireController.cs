/*
 * Exposes one native wire controller to managed code. Each method forwards this wrapper's handle,
 * along with the handles of any argument wrappers, to a matching evmeTorSWIGPINVOKE entry.
 * Afterwards it rethrows any exception the native side left pending. instance() is the entry
 * point, and every other call needs the wrapper it returns. A native result comes back as a new
 * wrapper or as a pooled Wire, each with an ownership flag that decides whether Dispose may
 * release the native object, and a zero pointer becomes null. The calls cover per-simulation
 * handlers, wire lookup by index, id or geometry, collision switches and a state mask built from
 * State.
 */
namespace evmeTor {

using System;
using System.Runtime.InteropServices;

public class WireController : agx.Singleton {
  /// <summary>
  /// Holds the pointer typed as this class. It hides the base field, which keeps the upcast view of
  /// the same object, so each level of the hierarchy passes the pointer type its own native entries
  /// expect.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the pointer after WireController_SWIGUpcast and this class
  /// stores the raw one. Both describe one native object, and cMemoryOwn decides whether Dispose
  /// may release it.
  /// </summary>
  public WireController(IntPtr cPtr, bool cMemoryOwn) : base(evmeTorSWIGPINVOKE.WireController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
  /// managed side throwing NullReferenceException.
  /// </summary>
  public static new HandleRef getCPtr(WireController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints this wrapper at another native object. The own handle and the base's upcast handle
  /// are updated together; changing only one would make methods here and base methods address
  /// different objects.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(evmeTorSWIGPINVOKE.WireController_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on the wrapper, so two threads disposing it cannot both release the native
  /// object. Release happens only when this wrapper owns the memory and still has a nonzero handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared before unreference, so a repeated Dispose skips the release even
          // if the first one was interrupted.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
          }  /*@SWIG:C:\swigdotnet\4.0.1\Lib\csharp\csharpdisposed.swg,7,"C++ destructor is protected, disowning memory to prevent crash"@*/
        }
      }
      else
      {
        // For a class that is not reference counted and is owned here, there is no public native
        // destructor to call, so disposal ends with this exception after the ownership flag is
        // cleared.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // The handle is zeroed before the base disposes, so any later call through this wrapper
      // hands the native side a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The wrapper is built with cMemoryOwn false, so disposing what this returns never unreferences
  /// the controller. Each call creates a new managed wrapper, and a zero native result yields null.
  /// </summary>
  public static WireController instance() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireController_instance();
    WireController ret = (cPtr == IntPtr.Zero) ? null : new WireController(cPtr, false);
    // The native side records a failure instead of unwinding across the interop boundary; this
    // check turns it into a managed exception after the call returns. Every method below repeats
    // it.
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isWireWireActive() {
    bool ret = evmeTorSWIGPINVOKE.WireController_isWireWireActive(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null wire becomes a zero handle through Wire.getCPtr and is passed on as is. The bool is
  /// whatever the native call returns.
  /// </summary>
  public bool setEnableCollisions(Wire wire1, Wire wire2, bool enable) {
    bool ret = evmeTorSWIGPINVOKE.WireController_setEnableCollisions(swigCPtr, Wire.getCPtr(wire1), Wire.getCPtr(wire2), enable);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getEnableCollisions(Wire wire1, Wire wire2) {
    bool ret = evmeTorSWIGPINVOKE.WireController_getEnableCollisions(swigCPtr, Wire.getCPtr(wire1), Wire.getCPtr(wire2));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overloads of setEnableDynamicWireContacts and getEnableDynamicWireContacts are chosen at
  /// compile time by argument type: Geometry reaches the _SWIG_0 entry and RigidBody reaches
  /// _SWIG_1. A bare null literal is ambiguous and does not compile.
  /// </summary>
  public bool setEnableDynamicWireContacts(agxCollide.Geometry geometry, bool enable) {
    bool ret = evmeTorSWIGPINVOKE.WireController_setEnableDynamicWireContacts__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), enable);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setEnableDynamicWireContacts(agx.RigidBody rb, bool enable) {
    bool ret = evmeTorSWIGPINVOKE.WireController_setEnableDynamicWireContacts__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(rb), enable);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A single switch set through its own native entry, separate from the per-geometry and per-body
  /// entries above. The global getter at 101 reads it back.
  /// </summary>
  public void setEnableDynamicWireContactsGlobally(bool enable) {
    evmeTorSWIGPINVOKE.WireController_setEnableDynamicWireContactsGlobally(swigCPtr, enable);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableDynamicWireContacts(agxCollide.Geometry geometry) {
    bool ret = evmeTorSWIGPINVOKE.WireController_getEnableDynamicWireContacts__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getEnableDynamicWireContacts(agx.RigidBody rb) {
    bool ret = evmeTorSWIGPINVOKE.WireController_getEnableDynamicWireContacts__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(rb));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getEnableDynamicWireContactsGlobally() {
    bool ret = evmeTorSWIGPINVOKE.WireController_getEnableDynamicWireContactsGlobally(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, so disposing it leaves the native handler alive.
  /// find(Simulation) and find(WireHandler) map between a simulation and its handler in each
  /// direction.
  /// </summary>
  public SWIGTYPE_p_evmeTor__WireHandler getOrCreateWireHandler(agxSDK.Simulation simulation) {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireController_getOrCreateWireHandler(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    SWIGTYPE_p_evmeTor__WireHandler ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_evmeTor__WireHandler(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_evmeTor__WireParallelCallbacksHandler getOrCreateWireParallelCallbacksHandler(agxSDK.Simulation simulation) {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireController_getOrCreateWireParallelCallbacksHandler(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    SWIGTYPE_p_evmeTor__WireParallelCallbacksHandler ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_evmeTor__WireParallelCallbacksHandler(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only the simulation, matching the simulation argument passed to
  /// getOrCreateWireParallelCallbacksHandler.
  /// </summary>
  public void removeParallelCallbackHandler(agxSDK.Simulation simulation) {
    evmeTorSWIGPINVOKE.WireController_removeParallelCallbackHandler(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_evmeTor__WireHandler find(agxSDK.Simulation simulation) {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireController_find__SWIG_0(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    SWIGTYPE_p_evmeTor__WireHandler ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_evmeTor__WireHandler(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxSDK.Simulation find(SWIGTYPE_p_evmeTor__WireHandler handler) {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireController_find__SWIG_1(swigCPtr, SWIGTYPE_p_evmeTor__WireHandler.getCPtr(handler));
    agxSDK.Simulation ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Simulation(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The iterator is wrapped with ownership, so each call yields a separate native copy that its
  /// wrapper frees on Dispose. The begin and end iterators come from two independent calls.
  /// </summary>
  public SWIGTYPE_p_agx__SetVectorT_evmeTor__Wire_p_t__const_iterator getBeginWireIterator() {
    SWIGTYPE_p_agx__SetVectorT_evmeTor__Wire_p_t__const_iterator ret = new SWIGTYPE_p_agx__SetVectorT_evmeTor__Wire_p_t__const_iterator(evmeTorSWIGPINVOKE.WireController_getBeginWireIterator(swigCPtr), true);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__SetVectorT_evmeTor__Wire_p_t__const_iterator getEndWireIterator() {
    SWIGTYPE_p_agx__SetVectorT_evmeTor__Wire_p_t__const_iterator ret = new SWIGTYPE_p_agx__SetVectorT_evmeTor__Wire_p_t__const_iterator(evmeTorSWIGPINVOKE.WireController_getEndWireIterator(swigCPtr), true);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumWires() {
    ulong ret = evmeTorSWIGPINVOKE.WireController_getNumWires(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending-exception check runs before a pool item is taken, so a failed call consumes no
  /// pooled wrapper. A success reuses an object from Wire.GetObjectPool() and points it at the
  /// native wire without ownership, instead of allocating with new.
  /// </summary>
  public Wire getWire(ulong index) {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireController_getWire(swigCPtr, index);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    Wire ret = null; if (cPtr != IntPtr.Zero) { ret = Wire.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  /// <summary>
  /// Wrapped without ownership: a view of native storage that disposing the wrapper does not free.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__SymmetricPairT_agx__observer_ptrT_evmeTor__Wire_t_t_t getEnabledWireWirePairs() {
    SWIGTYPE_p_agx__VectorT_agx__SymmetricPairT_agx__observer_ptrT_evmeTor__Wire_t_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__SymmetricPairT_agx__observer_ptrT_evmeTor__Wire_t_t_t(evmeTorSWIGPINVOKE.WireController_getEnabledWireWirePairs(swigCPtr), false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks a wire up by id through the same pooled, non-owning path as getWire, and returns null
  /// when the native side finds none.
  /// </summary>
  public Wire findWire(uint id) {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireController_findWire__SWIG_0(swigCPtr, id);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    Wire ret = null; if (cPtr != IntPtr.Zero) { ret = Wire.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  /// <summary>
  /// Same pooled path as the id lookup, keyed by geometry instead; a null geometry is passed on as
  /// a zero handle.
  /// </summary>
  public Wire findWire(agxCollide.Geometry geometry) {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireController_findWire__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    Wire ret = null; if (cPtr != IntPtr.Zero) { ret = Wire.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  /// <summary>
  /// Registers a handler against a simulation; remove() takes the handler alone.
  /// </summary>
  public bool add(agxSDK.Simulation simulation, SWIGTYPE_p_evmeTor__WireHandler wireHandler) {
    bool ret = evmeTorSWIGPINVOKE.WireController_add(swigCPtr, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_evmeTor__WireHandler.getCPtr(wireHandler));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(SWIGTYPE_p_evmeTor__WireHandler wireHandler) {
    bool ret = evmeTorSWIGPINVOKE.WireController_remove(swigCPtr, SWIGTYPE_p_evmeTor__WireHandler.getCPtr(wireHandler));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getStateMask() {
    ulong ret = evmeTorSWIGPINVOKE.WireController_getStateMask(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the whole mask at once, while addState and removeState pass one State value cast to
  /// int.
  /// </summary>
  public void setStateMask(ulong stateMask) {
    evmeTorSWIGPINVOKE.WireController_setStateMask(swigCPtr, stateMask);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addState(WireController.State state) {
    evmeTorSWIGPINVOKE.WireController_addState(swigCPtr, (int)state);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeState(WireController.State state) {
    evmeTorSWIGPINVOKE.WireController_removeState(swigCPtr, (int)state);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasState(WireController.State state) {
    bool ret = evmeTorSWIGPINVOKE.WireController_hasState(swigCPtr, (int)state);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A non-owning view, unlike getSimplifiedWires, which wraps its result with ownership and so
  /// receives a native object of its own to free.
  /// </summary>
  public SWIGTYPE_p_agx__HashVectorT_unsigned_int_agx__observer_ptrT_evmeTor__Wire_t_agx__HashFnT_unsigned_int_t_t getIdWireContainer() {
    SWIGTYPE_p_agx__HashVectorT_unsigned_int_agx__observer_ptrT_evmeTor__Wire_t_agx__HashFnT_unsigned_int_t_t ret = new SWIGTYPE_p_agx__HashVectorT_unsigned_int_agx__observer_ptrT_evmeTor__Wire_t_agx__HashFnT_unsigned_int_t_t(evmeTorSWIGPINVOKE.WireController_getIdWireContainer(swigCPtr), false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__SetVectorT_evmeTor__Wire_p_t getSimplifiedWires(agxSDK.Simulation simulation) {
    SWIGTYPE_p_agx__SetVectorT_evmeTor__Wire_p_t ret = new SWIGTYPE_p_agx__SetVectorT_evmeTor__Wire_p_t(evmeTorSWIGPINVOKE.WireController_getSimplifiedWires(swigCPtr, agxSDK.Simulation.getCPtr(simulation)), true);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a factory through the handle only; getParallelHandlerFactory returns it as a new
  /// non-owning wrapper, or null when the native pointer is zero.
  /// </summary>
  public void registerParallelHandlerFactory(SWIGTYPE_p_evmeTor__WireParallelCallbacksHandlerFactory factory) {
    evmeTorSWIGPINVOKE.WireController_registerParallelHandlerFactory(swigCPtr, SWIGTYPE_p_evmeTor__WireParallelCallbacksHandlerFactory.getCPtr(factory));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_evmeTor__WireParallelCallbacksHandlerFactory getParallelHandlerFactory() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireController_getParallelHandlerFactory(swigCPtr);
    SWIGTYPE_p_evmeTor__WireParallelCallbacksHandlerFactory ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_evmeTor__WireParallelCallbacksHandlerFactory(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives managed code only a non-owning handle to the native recursive mutex; it offers no lock
  /// or unlock from the managed side.
  /// </summary>
  public SWIGTYPE_p_std__recursive_mutex getMutex() {
    SWIGTYPE_p_std__recursive_mutex ret = new SWIGTYPE_p_std__recursive_mutex(evmeTorSWIGPINVOKE.WireController_getMutex(swigCPtr), false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A non-owning view, in contrast to the owned set that getSimplifiedWires returns.
  /// </summary>
  public SWIGTYPE_p_agx__SetVectorT_evmeTor__Wire_p_t getAllWires() {
    SWIGTYPE_p_agx__SetVectorT_evmeTor__Wire_p_t ret = new SWIGTYPE_p_agx__SetVectorT_evmeTor__Wire_p_t(evmeTorSWIGPINVOKE.WireController_getAllWires(swigCPtr), false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// EXPLICIT_ENABLE, ALL_ENABLE and USE_DYNAMIC_CONTACTS are the single bits 1, 2 and 4, so
  /// EXPLICIT_ENABLE | USE_DYNAMIC_CONTACTS is 5. DEFAULT shares the value 1 with EXPLICIT_ENABLE,
  /// so the two compare equal and ToString may print either name.
  /// </summary>
  public enum State {
    EXPLICIT_ENABLE = 1,
    ALL_ENABLE = 2,
    USE_DYNAMIC_CONTACTS = 4,
    DEFAULT = 1
  }

}

}
