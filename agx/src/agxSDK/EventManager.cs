namespace agxSDK {

using System;
using System.Runtime.InteropServices;

///<summary>
/// The EventManager handles distribution of events to all registered
/// EventListeners.
///</summary>
public class EventManager : agx.Referenced {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer while this class keeps the derived pointer. Both
  /// must be updated together, as in ReconfigureSwigPointer.
  /// </summary>
  public EventManager(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.EventManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static new System.Runtime.InteropServices.HandleRef getCPtr(EventManager obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.EventManager_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
                unreference();
            } catch(System.AccessViolationException) { }
          }
        }
      else {
				// Non-referenced instances cannot be destroyed from managed code. Owning one
				// reaches this throw during Dispose, after ownership has already been cleared.
				if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
					swigCMemOwn = false;
					throw new System.MethodAccessException("C++ destructor does not have public access");
				}
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      // The base Dispose runs inside the same lock, after this level has given up ownership.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Priorities run from 0 to 100. A higher value runs earlier among listeners that share an event.
  /// </summary>
  public enum ExecutePriority {
    LOWEST_PRIORITY = 0 /**< This event will be called last if multiple event tasks have the same priority.*/,
    DEFAULT_PRIORITY = 50 /**< This event might by called just about anytime.*/,
    HIGHEST_PRIORITY = 100 /**< This event will be called firstly if multiple event tasks have the same priority.*/
  }

  public EventManager(Simulation simulation) : this(agxSDKSWIGPINVOKE.new_EventManager(Simulation.getCPtr(simulation)), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

	/**
	\brief Adds an event listener that is comprised of an EventStepListener.

	\param listener - the EventListener instance. Reference count is increased.
	\param priority - the priority of the EventListener.

	\return true if the event listener was added, otherewise false. Could fail if the max number of event broadcasts have been reached,
	or if a corrupt simulation state. Priority range is [0;100] where higher value is a higher priority.

	\see addEventListener()
	*/
  public bool addStepEventListener(StepEventListener listener, int priority) {
    bool ret = agxSDKSWIGPINVOKE.EventManager_addStepEventListener__SWIG_0(swigCPtr, StepEventListener.getCPtr(listener), priority);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/**
	\brief Adds an event listener that is comprised of an StepEventListener.

	\param listener - the EventListener instance. Reference count is increased.

	\return true if the event listener was added, otherewise false. Could fail if the max number of event broadcasts have been reached,
	or if a corrupt simulation state. Default priority is 50 if not specified.

	\see addEventListener()
	*/
  public bool addStepEventListener(StepEventListener listener) {
    bool ret = agxSDKSWIGPINVOKE.EventManager_addStepEventListener__SWIG_1(swigCPtr, StepEventListener.getCPtr(listener));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/**
	\brief Adds an contact event listener or the ContactEventListener-type.

	\param listener - the ContactEventListener instance. Reference count is increased.
	\param priority - the priority of the EventListener.

	\return true if the event listener was added, otherewise false. Could fail if the max number of event broadcasts have been reached,
	or if a corrupt simulation state. Priority range is [0;100] where higher value is a higher priority.

	\see addEventListener()
	*/
  public bool addContactEventListener(ContactEventListener listener, int priority) {
    bool ret = agxSDKSWIGPINVOKE.EventManager_addContactEventListener__SWIG_0(swigCPtr, ContactEventListener.getCPtr(listener), priority);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/**
	\brief Adds an contact event listener or the ContactEventListener-type.

	\param listener - the ContactEventListener instance. Reference count is increased.

	\return true if the event listener was added, otherewise false. Could fail if the max number of event broadcasts have been reached,
	or if a corrupt simulation state. Default priority is 50 if not specified.

	\see addEventListener()
	*/
  public bool addContactEventListener(ContactEventListener listener) {
    bool ret = agxSDKSWIGPINVOKE.EventManager_addContactEventListener__SWIG_1(swigCPtr, ContactEventListener.getCPtr(listener));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/**
	\brief Use this function to add event listeners.

	\param listener - an EventListener instance.
	\param priority - the priority of the EventListener. Higher values has higher
	priority. Range is [0;100].
	\return do check this return value as the eventListener might not be added
	if the maximum number of listeners are exceeded, if simulation has not been
	set or some other execution error. true - success

	*/
  public bool addEventListener(EventListener listener, int priority) {
    bool ret = agxSDKSWIGPINVOKE.EventManager_addEventListener__SWIG_0(swigCPtr, EventListener.getCPtr(listener), priority);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/**
	\brief  Use this function to add event listeners.
	\param listener an EventListener instance.
	\return do check this return value as the eventListener might not be added
	if the maximum number of listeners are exceeded, if simulation has not been
	set or some other execution error. true - success

	\see addEventListener(EventListener listener, unsigned int priority)
	*/
  public bool addEventListener(EventListener listener) {
    bool ret = agxSDKSWIGPINVOKE.EventManager_addEventListener__SWIG_1(swigCPtr, EventListener.getCPtr(listener));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/**
	\brief Call this function if you wish to manually trigger the
	contact event.
	*/
  public void triggerContactEventListeners(double timeStamp, agxCollide.GeometryContactPtrVector contacts, bool isPost) {
    agxSDKSWIGPINVOKE.EventManager_triggerContactEventListeners(swigCPtr, timeStamp, agxCollide.GeometryContactPtrVector.getCPtr(contacts), isPost);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public EventListener getEventListener(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.EventManager_getEventListener__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    // A zero pointer becomes null when no listener has that name. A found listener is wrapped
    // without ownership, so the wrapper never releases it.
    EventListener ret = (cPtr == IntPtr.Zero) ? null : new EventListener(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EventListener getEventListener(agx.Uuid name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.EventManager_getEventListener__SWIG_2(swigCPtr, agx.Uuid.getCPtr(name));
    // Same lookup as the name overload, keyed by Uuid. The result is null when nothing matches and
    // is never owned.
    EventListener ret = (cPtr == IntPtr.Zero) ? null : new EventListener(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void triggerPreCollideStepEvent(double timeStamp) {
    agxSDKSWIGPINVOKE.EventManager_triggerPreCollideStepEvent(swigCPtr, timeStamp);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void triggerPreStepEvent(double timeStamp) {
    agxSDKSWIGPINVOKE.EventManager_triggerPreStepEvent(swigCPtr, timeStamp);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void triggerPostStepEvent(double timeStamp) {
    agxSDKSWIGPINVOKE.EventManager_triggerPostStepEvent(swigCPtr, timeStamp);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void triggerLastStepEvent(double timeStamp) {
    agxSDKSWIGPINVOKE.EventManager_triggerLastStepEvent(swigCPtr, timeStamp);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

	/**
	\brief Remove an EventListener.
	\param listener the listener to be removed.
	\return true if the provided listener was a member of the coupling system and
	has been removed by this call. Otherwise false.
	*/
  public bool removeEventListener(EventListener listener) {
    bool ret = agxSDKSWIGPINVOKE.EventManager_removeEventListener(swigCPtr, EventListener.getCPtr(listener));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bit flags that can be combined. LISTENERS and CLEANUP_ALL currently cover the same three bits,
  /// 7.
  /// </summary>
  public enum CleanupSelectionMask {
    STEP_LISTENERS = 1 << 0, /**< Cleans up Step event listeners.*/
    CONTACT_LISTENERS = 1 << 1, /**< Cleans up Contact event listeners.*/
    GUI_LISTENERS = 1 << 2, /**< Cleans up GUI event listeners.*/
    LISTENERS = STEP_LISTENERS | CONTACT_LISTENERS | GUI_LISTENERS, /**< Cleans up all event listeners registered.*/
    CLEANUP_ALL = LISTENERS /**< Cleans up everything.*/
  }

	/**
	\brief Sets whether or not to enable detailed reports for event handling. Including processed number of event
	listeners for each type per iteration and how many times event index has been changed for listeners
	during an iteration. Default = false.
	*/
  public void setEnableDetailedStatisticsReport(bool enable) {
    agxSDKSWIGPINVOKE.EventManager_setEnableDetailedStatisticsReport(swigCPtr, enable);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableDetailedStatisticsReport() {
    bool ret = agxSDKSWIGPINVOKE.EventManager_getEnableDetailedStatisticsReport(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side fills the vector passed in by the caller, instead of returning a new one.
  /// </summary>
  public void getEventListeners(EventListenerPtrVector eventListeners) {
    agxSDKSWIGPINVOKE.EventManager_getEventListeners(swigCPtr, EventListenerPtrVector.getCPtr(eventListeners));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
