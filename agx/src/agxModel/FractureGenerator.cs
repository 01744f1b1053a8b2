/*
 * Wraps a native fracture generator as a step event listener, so managed code can register
 * geometries and bodies that may break and ones that cause breaks. It also sets fragment counts,
 * minimum size, resolution and algorithm, and receives a notice for each new body. Every public
 * method passes swigCPtr to an entry point in agxModelSWIGPINVOKE and then rethrows any exception
 * the native call left pending. The nested NewBodyCallbackWrapper routes native onNewBody calls
 * back to a managed override through a delegate connected in its constructor.
 * NewBodyCallbackWrapperLambda forwards onNewBody to a native std::function handle instead.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class FractureGenerator : agxSDK.StepEventListener {
  /// <summary>
  /// Pointer at this class's own native type; the base class is handed the upcast pointer, so the
  /// two must always be replaced together.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cPtr is upcast before it reaches the base; cMemoryOwn decides whether Dispose later drops a
  /// native reference.
  /// </summary>
  public FractureGenerator(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.FractureGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so the native side receives a null pointer instead of the
  /// call throwing NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(FractureGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method and updates this pointer and the base's upcast pointer together, so no
  /// later call uses a stale address.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.FractureGenerator_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock. Ownership is cleared before unreference, so a second Dispose skips the
  /// release. An AccessViolationException from unreference is ignored, so the handle is still
  /// zeroed and base disposal still runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Zeroed before base disposal, so getCPtr on a disposed object returns a zero handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The object created here is owned, so disposing it drops the native reference.
  /// </summary>
  public FractureGenerator() : this(agxModelSWIGPINVOKE.new_FractureGenerator(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// The boolean comes straight from the native call; a null geometry reaches it as a zero handle
    /// through getCPtr.
    /// </summary>
    public bool addBreakable(agxCollide.Geometry geometry) {
      bool ret = agxModelSWIGPINVOKE.FractureGenerator_addBreakable__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
      // Any exception the native call recorded as pending is rethrown here, before the result is
      // returned; every wrapper below repeats this check.
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same registration as the geometry overload, but keyed by a rigid body and sent to a separate
    /// native entry point.
    /// </summary>
    public bool addBreakable(agx.RigidBody body) {
      bool ret = agxModelSWIGPINVOKE.FractureGenerator_addBreakable__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(body));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Removal mirrors addBreakable and has one overload per argument type; the native result is
    /// returned unchanged.
    /// </summary>
    public bool removeBreakable(agxCollide.Geometry geometry) {
      bool ret = agxModelSWIGPINVOKE.FractureGenerator_removeBreakable__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool removeBreakable(agx.RigidBody body) {
      bool ret = agxModelSWIGPINVOKE.FractureGenerator_removeBreakable__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(body));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only a geometry overload exists, so a body cannot be queried directly.
    /// </summary>
    public bool isBreakable(agxCollide.Geometry geometry) {
      bool ret = agxModelSWIGPINVOKE.FractureGenerator_isBreakable(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The double is forwarded without any managed range check.
    /// </summary>
    public void setFractureMinimumSize(double minsize) {
      agxModelSWIGPINVOKE.FractureGenerator_setFractureMinimumSize(swigCPtr, minsize);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setGlobalFractureEnable(bool enable) {
      agxModelSWIGPINVOKE.FractureGenerator_setGlobalFractureEnable(swigCPtr, enable);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads through its own native entry point, which is separate from the setter above.
    /// </summary>
    public bool getGlobalBreakageEnable() {
      bool ret = agxModelSWIGPINVOKE.FractureGenerator_getGlobalBreakageEnable(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only the flag is forwarded here; any effect on fragments happens on the native side.
    /// </summary>
    public void setAddFractureFragmentsToGenerator(bool enable) {
      agxModelSWIGPINVOKE.FractureGenerator_setAddFractureFragmentsToGenerator(swigCPtr, enable);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Breakers are registered apart from breakables, with a geometry and a body overload, each
    /// sent to its own native entry point.
    /// </summary>
    public bool addBreaker(agxCollide.Geometry geom) {
      bool ret = agxModelSWIGPINVOKE.FractureGenerator_addBreaker__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geom));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool addBreaker(agx.RigidBody body) {
      bool ret = agxModelSWIGPINVOKE.FractureGenerator_addBreaker__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(body));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool removeBreaker(agxCollide.Geometry geom) {
      bool ret = agxModelSWIGPINVOKE.FractureGenerator_removeBreaker__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geom));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool removeBreaker(agx.RigidBody body) {
      bool ret = agxModelSWIGPINVOKE.FractureGenerator_removeBreaker__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(body));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only the filter's native handle is passed; the managed filter object is not retained here.
    /// </summary>
    public bool addBreakerFilter(agxSDK.ExecuteFilter filter) {
      bool ret = agxModelSWIGPINVOKE.FractureGenerator_addBreakerFilter(swigCPtr, agxSDK.ExecuteFilter.getCPtr(filter));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// min and max are forwarded as given, and nothing on the managed side checks that min is at
    /// most max; the native boolean is returned.
    /// </summary>
    public bool setNumFractureFragmentsInterval(ulong min, ulong max) {
      bool ret = agxModelSWIGPINVOKE.FractureGenerator_setNumFractureFragmentsInterval(swigCPtr, min, max);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the algorithm's handle; a null algorithm becomes a zero handle.
    /// </summary>
    public void setFractureAlgorithm(FractureAlgorithm algorithm) {
      agxModelSWIGPINVOKE.FractureGenerator_setFractureAlgorithm(swigCPtr, FractureAlgorithm.getCPtr(algorithm));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setResolution(double resolution) {
      agxModelSWIGPINVOKE.FractureGenerator_setResolution(swigCPtr, resolution);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getResolution() {
      double ret = agxModelSWIGPINVOKE.FractureGenerator_getResolution(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes an opaque std::function handle that managed code cannot build or inspect.
    /// </summary>
    public void setNewBodyCallback(SWIGTYPE_p_std__functionT_void_fagxModel__FractureGenerator_p_agxCollide__Geometry_p_agx__RigidBody_pF_t callback) {
      agxModelSWIGPINVOKE.FractureGenerator_setNewBodyCallback(swigCPtr, SWIGTYPE_p_std__functionT_void_fagxModel__FractureGenerator_p_agxCollide__Geometry_p_agx__RigidBody_pF_t.getCPtr(callback));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Hands over the wrapper's native pointer. An onNewBody override in a managed subclass is
    /// reached through the delegate connected when that wrapper was built.
    /// </summary>
    public void setNewBodyCallbackWrapper(FractureGenerator.NewBodyCallbackWrapper newBodyCallback) {
      agxModelSWIGPINVOKE.FractureGenerator_setNewBodyCallbackWrapper(swigCPtr, FractureGenerator.NewBodyCallbackWrapper.getCPtr(newBodyCallback));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static, so no generator pointer is passed: only the vector handle and the simulation handle
    /// reach the native call.
    /// </summary>
    public static bool extractFractureGenerators(SWIGTYPE_p_agx__VectorPODT_agxModel__FractureGenerator_p_t fractureGenerators, agxSDK.Simulation simulation) {
      bool ret = agxModelSWIGPINVOKE.FractureGenerator_extractFractureGenerators(SWIGTYPE_p_agx__VectorPODT_agxModel__FractureGenerator_p_t.getCPtr(fractureGenerators), agxSDK.Simulation.getCPtr(simulation));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned pointer is wrapped with ownership set to true, so disposing the returned vector
    /// wrapper releases the native vector.
    /// </summary>
    public SWIGTYPE_p_agx__VectorT_agxCollide__Convex_p_t fractureShape(agxCollide.Shape shape) {
      SWIGTYPE_p_agx__VectorT_agxCollide__Convex_p_t ret = new SWIGTYPE_p_agx__VectorT_agxCollide__Convex_p_t(agxModelSWIGPINVOKE.FractureGenerator_fractureShape(swigCPtr, agxCollide.Shape.getCPtr(shape)), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// These listener hooks call the native implementation rather than the base managed method.
    /// </summary>
    public override void addNotification() {
      agxModelSWIGPINVOKE.FractureGenerator_addNotification(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void removeNotification() {
      agxModelSWIGPINVOKE.FractureGenerator_removeNotification(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void preCollide(double time) {
      agxModelSWIGPINVOKE.FractureGenerator_preCollide(swigCPtr, time);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Receives the time value and forwards it unchanged, like preCollide and post.
    /// </summary>
    public override void pre(double time) {
      agxModelSWIGPINVOKE.FractureGenerator_pre(swigCPtr, time);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void post(double time) {
      agxModelSWIGPINVOKE.FractureGenerator_post(swigCPtr, time);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A managed subclass overrides onNewBody to react to new bodies; the constructor wires the
    /// override to native calls.
    /// </summary>
    public class NewBodyCallbackWrapper : agx.Referenced {
      private HandleRef swigCPtr;
      /// <summary>
      /// Stays null unless a subclass overrides onNewBody. As a field, it keeps the delegate
      /// referenced while this wrapper is alive.
      /// </summary>
      private SwigDelegateNewBodyCallbackWrapper_0 swigDelegate0;

      public NewBodyCallbackWrapper(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.FractureGenerator_NewBodyCallbackWrapper_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      public static HandleRef getCPtr(FractureGenerator.NewBodyCallbackWrapper obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      protected new void ReconfigureSwigPointer(IntPtr cPtr) {
        swigCPtr = new HandleRef(this, cPtr);
        base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.FractureGenerator_NewBodyCallbackWrapper_SWIGUpcast(cPtr));
      }

      protected override void Dispose(bool disposing) {
        lock(this) {
          if (isReferencedClass()) {
            if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
              swigCMemOwn = false;
              try {
                unreference();
              }
              catch(AccessViolationException) {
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

      /// <summary>
      /// The director is connected only after the native object exists and no exception is pending,
      /// because the connect call needs swigCPtr.
      /// </summary>
      public NewBodyCallbackWrapper() : this(agxModelSWIGPINVOKE.new_FractureGenerator_NewBodyCallbackWrapper(), true) {
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        SwigDirectorConnect();
      }

      /// <summary>
      /// This base version calls the native implementation; a subclass override replaces it on the
      /// path from native code.
      /// </summary>
      public virtual void onNewBody(FractureGenerator fractureListener, agxCollide.Geometry fractureGeomety, agx.RigidBody body) {
        agxModelSWIGPINVOKE.FractureGenerator_NewBodyCallbackWrapper_onNewBody(swigCPtr, FractureGenerator.getCPtr(fractureListener), agxCollide.Geometry.getCPtr(fractureGeomety), agx.RigidBody.getCPtr(body));
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// If no override is found, a null delegate is connected, and native calls then use the
      /// native implementation.
      /// </summary>
      private void SwigDirectorConnect() {
        if (SwigDerivedClassHasMethod("onNewBody", swigMethodTypes0))
          swigDelegate0 = new SwigDelegateNewBodyCallbackWrapper_0(SwigDirectorMethodonNewBody);
        agxModelSWIGPINVOKE.FractureGenerator_NewBodyCallbackWrapper_director_connect(swigCPtr, swigDelegate0);
      }

      /// <summary>
      /// Looks up onNewBody with the exact parameter types, public or not. The result is true only
      /// if the declaring type is a strict subclass. For example, class MyCb overriding onNewBody
      /// gives DeclaringType MyCb, which is true; without an override it gives
      /// NewBodyCallbackWrapper itself, which is false.
      /// </summary>
      private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
        return GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(FractureGenerator.NewBodyCallbackWrapper));
      }

      /// <summary>
      /// Converts raw pointers into managed objects. The geometry and body come from object pools
      /// and are reconfigured without ownership, so disposing them does not release the native
      /// objects. The generator becomes a new non-owning wrapper, or null for a zero pointer.
      /// </summary>
      private void SwigDirectorMethodonNewBody(IntPtr fractureListener, IntPtr fractureGeomety, IntPtr body) {
        agxCollide.Geometry geomethod1 = agxCollide.Geometry.GetObjectPool().GetItem();
        geomethod1.ReconfigurePooledObject(fractureGeomety, false);
        agx.RigidBody garg2 = agx.RigidBody.GetObjectPool().GetItem();
        garg2.ReconfigurePooledObject(body, false);
        onNewBody((fractureListener == IntPtr.Zero) ? null : new FractureGenerator(fractureListener, false), geomethod1, garg2);
      }

      /// <summary>
      /// The signature must match what the native connect call expects: three raw pointers and no
      /// return value.
      /// </summary>
      public delegate void SwigDelegateNewBodyCallbackWrapper_0(IntPtr fractureListener, IntPtr fractureGeomety, IntPtr body);

      /// <summary>
      /// Parameter types used to find an override; they must match onNewBody's signature exactly,
      /// or the override is not detected.
      /// </summary>
      private static Type[] swigMethodTypes0 = new Type[] { typeof(FractureGenerator), typeof(agxCollide.Geometry), typeof(agx.RigidBody) };
    }

    /// <summary>
    /// Built from a std::function handle. Its constructors do not connect a director, so onNewBody
    /// goes straight to native code.
    /// </summary>
    public class NewBodyCallbackWrapperLambda : FractureGenerator.NewBodyCallbackWrapper {
      private HandleRef swigCPtr;

      public NewBodyCallbackWrapperLambda(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.FractureGenerator_NewBodyCallbackWrapperLambda_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      public static HandleRef getCPtr(FractureGenerator.NewBodyCallbackWrapperLambda obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      protected new void ReconfigureSwigPointer(IntPtr cPtr) {
        swigCPtr = new HandleRef(this, cPtr);
        base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.FractureGenerator_NewBodyCallbackWrapperLambda_SWIGUpcast(cPtr));
      }

      protected override void Dispose(bool disposing) {
        lock(this) {
          if (isReferencedClass()) {
            if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
              swigCMemOwn = false;
              try {
                unreference();
              }
              catch(AccessViolationException) {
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

      public NewBodyCallbackWrapperLambda(SWIGTYPE_p_std__functionT_void_fagxModel__FractureGenerator_p_agxCollide__Geometry_p_agx__RigidBody_pF_t newBodyCallback) : this(agxModelSWIGPINVOKE.new_FractureGenerator_NewBodyCallbackWrapperLambda(SWIGTYPE_p_std__functionT_void_fagxModel__FractureGenerator_p_agxCollide__Geometry_p_agx__RigidBody_pF_t.getCPtr(newBodyCallback)), true) {
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Forwards to the lambda's native entry point, which differs from the one in the base class.
      /// </summary>
      public override void onNewBody(FractureGenerator fractureListener, agxCollide.Geometry fractureGeomety, agx.RigidBody body) {
        agxModelSWIGPINVOKE.FractureGenerator_NewBodyCallbackWrapperLambda_onNewBody(swigCPtr, FractureGenerator.getCPtr(fractureListener), agxCollide.Geometry.getCPtr(fractureGeomety), agx.RigidBody.getCPtr(body));
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      }
    }
  

}
}
