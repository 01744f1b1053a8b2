/*
 * Wraps a native simulation object so C# code can drive it. Most public members pass swigCPtr and
 * their marshalled arguments to a matching agxSDKSWIGPINVOKE entry point. They then ask
 * SWIGPendingException whether the native side left an exception pending, and rethrow it before
 * returning. Objects going in travel as native pointers obtained through their getCPtr helpers,
 * and strings travel as UTF-8 bytes. Objects coming back are wrapped in one of three ways: a fresh
 * non-owning wrapper, a pooled wrapper pointed at the result, or, for two vector getters and the
 * default proxy, a wrapper that owns the native memory. Disposal and == both work from swigCPtr,
 * which must stay in step with the upcast pointer held by the agx.Component base.
 */
namespace agxSDK {
using global::System;
using global::System.Runtime.InteropServices;

public class Simulation : agx.Component {
  /// <summary>
  /// Holds this object's native pointer typed as a Simulation and hides the base field of the same
  /// name, while the base keeps its own upcast pointer. Nearly every call below passes this field.
  /// Once Dispose resets it to IntPtr.Zero, later calls hand the native side a zero handle rather
  /// than failing on the C# side.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after Simulation_SWIGUpcast, while swigCPtr keeps the pointer as
  /// given, so the same native object is reachable through two pointers of different static type.
  /// With cMemoryOwn true, this wrapper is the one that releases the native object in Dispose. With
  /// false, it only refers to an object whose release happens elsewhere.
  /// </summary>
  public Simulation(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.Simulation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static and hiding the base version, so an argument whose static type is Simulation gets the
  /// Simulation-typed pointer rather than the upcast one. A null wrapper yields a HandleRef over
  /// IntPtr.Zero instead of throwing, so a caller can pass null straight into a native call such as
  /// createDefaultProxy.
  /// </summary>
  public new static HandleRef getCPtr(Simulation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Points an existing wrapper at a different native object. Both pointers must be replaced
  /// together: if only one moved, this level and the base level would describe different objects,
  /// and calls routed through the base would act on the old one.
  /// </summary>
  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
  
    swigCPtr = new HandleRef( this, cPtr );
    
    // The pointer is upcast again because the base expects a pointer to its own part of the
    // object, not the Simulation pointer just stored in swigCPtr.
    base.ReconfigureSwigPointer( agxSDKSWIGPINVOKE.Simulation_SWIGUpcast( cPtr ) );
  }
  
  /// <summary>
  /// Runs under a lock on this wrapper, so two threads disposing at once cannot both find
  /// swigCMemOwn set and both release the same native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // For reference-counted classes, release means dropping this wrapper's reference through
      // unreference rather than running a destructor from C#.
      if (isReferencedClass()) {
        // Only a wrapper that owns its object and still has a live pointer releases anything. A
        // non-owning or already disposed wrapper goes straight to clearing its pointer and calling
        // the base.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared before unreference. When that call comes back into Dispose, the
          // inner run finds swigCMemOwn false, skips this branch, and does not drop the reference
          // a second time.
          swigCMemOwn = false;
          try {
            // unreference() autogenerates a call to Dispose, and will fail with an AccessViolationException
            unreference();
          }
          catch(AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        // For a class that is not reference counted but is owned, ownership is given up and an
        // exception is thrown. The throw leaves the method before swigCPtr is reset and before
        // base.Dispose runs, so the wrapper keeps its pointer.
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      // Reached on every path except the throw above. Afterwards, getCPtr on this object returns a
      // zero handle, and == reports it unequal to any live wrapper but equal to another disposed
      // Simulation, because both handles are zero.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Called last, so the base disposes its own upcast pointer only after this level has let go
      // of the object.
      base.Dispose(disposing);
    }
  }

  // Equality operator.
  public static bool operator ==(Simulation a, Simulation b)
  {
    // Covers the same instance on both sides, and also the case where both arguments are null.
    if (ReferenceEquals(a, b))
      return true;

    // The casts to object force a reference test. Writing a == null on Simulation-typed operands
    // here would call this operator again and recurse without end.
    if (((object)a == null) || ((object)b == null))
      return false;

    // Two distinct wrappers are equal when they sit on the same native pointer, as happens when
    // one native simulation is wrapped twice. Example: wrappers A and B both built over the same
    // pointer give A == B true even though ReferenceEquals(A, B) is false.
    return a.swigCPtr.Handle == b.swigCPtr.Handle;
  }

  // Inequality operator.
  public static bool operator !=(Simulation a, Simulation b)
  {
    // Defined as the negation of ==, so the two operators always agree, null cases included.
    return !(a == b);
  }


  /// <summary>
  /// The setter passes the native pointer of the given event object into the simulation. The getter
  /// reads the current pointer back. Both check for a pending native exception; the getter does so
  /// only after it has built its wrapper.
  /// </summary>
  public SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__RigidBody_p_t addRigidBodyEvent {
    set {
      // Only the pointer crosses over. This property keeps no reference to the C# wrapper passed
      // in, so nothing here extends that wrapper's lifetime.
      agxSDKSWIGPINVOKE.Simulation_addRigidBodyEvent_set(swigCPtr, SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__RigidBody_p_t.getCPtr(value));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_addRigidBodyEvent_get(swigCPtr);
      // A zero pointer becomes null. Otherwise a new non-owning wrapper is made on every read, so
      // two reads return different C# objects over the same native event, and ReferenceEquals on
      // them is false.
      SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__RigidBody_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__RigidBody_p_t(cPtr, false);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Same set and get forwarding as addRigidBodyEvent, using the remove entry points with the same
  /// event type.
  /// </summary>
  public SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__RigidBody_p_t removeRigidBodyEvent {
    set {
      agxSDKSWIGPINVOKE.Simulation_removeRigidBodyEvent_set(swigCPtr, SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__RigidBody_p_t.getCPtr(value));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_removeRigidBodyEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__RigidBody_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__RigidBody_p_t(cPtr, false);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Constraint events follow the rigid-body pattern; only the native entry points and the
  /// Constraint event type differ.
  /// </summary>
  public SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Constraint_p_t addConstraintEvent {
    set {
      agxSDKSWIGPINVOKE.Simulation_addConstraintEvent_set(swigCPtr, SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Constraint_p_t.getCPtr(value));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_addConstraintEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Constraint_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Constraint_p_t(cPtr, false);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Constraint_p_t removeConstraintEvent {
    set {
      agxSDKSWIGPINVOKE.Simulation_removeConstraintEvent_set(swigCPtr, SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Constraint_p_t.getCPtr(value));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_removeConstraintEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Constraint_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Constraint_p_t(cPtr, false);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Material add and remove events, again with identical forwarding and a null result when the
  /// native pointer is zero.
  /// </summary>
  public SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Material_p_t addMaterialEvent {
    set {
      agxSDKSWIGPINVOKE.Simulation_addMaterialEvent_set(swigCPtr, SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Material_p_t.getCPtr(value));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_addMaterialEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Material_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Material_p_t(cPtr, false);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Material_p_t removeMaterialEvent {
    set {
      agxSDKSWIGPINVOKE.Simulation_removeMaterialEvent_set(swigCPtr, SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Material_p_t.getCPtr(value));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_removeMaterialEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Material_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Material_p_t(cPtr, false);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Contact-material events use their own event type, so they cannot be swapped with the Material
  /// events above even though the code is the same.
  /// </summary>
  public SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__ContactMaterial_p_t addContactMaterialEvent {
    set {
      agxSDKSWIGPINVOKE.Simulation_addContactMaterialEvent_set(swigCPtr, SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__ContactMaterial_p_t.getCPtr(value));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_addContactMaterialEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__ContactMaterial_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__ContactMaterial_p_t(cPtr, false);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__ContactMaterial_p_t removeContactMaterialEvent {
    set {
      agxSDKSWIGPINVOKE.Simulation_removeContactMaterialEvent_set(swigCPtr, SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__ContactMaterial_p_t.getCPtr(value));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_removeContactMaterialEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__ContactMaterial_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__ContactMaterial_p_t(cPtr, false);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// The journal event is the only event property here without a remove counterpart. It is read and
  /// written like the others.
  /// </summary>
  public SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Journal_p_t journalAttachedEvent {
    set {
      agxSDKSWIGPINVOKE.Simulation_journalAttachedEvent_set(swigCPtr, SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Journal_p_t.getCPtr(value));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_journalAttachedEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Journal_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Journal_p_t(cPtr, false);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Static, so it acts on the simulation argument rather than on this object, and
  /// Simulation.getCPtr turns a null argument into a zero pointer. The result is wrapped with
  /// ownership true, making the returned object responsible for the native smart-pointer object.
  /// Unlike the lookups below, it is wrapped even if the native call yields a zero pointer, so the
  /// result is never null.
  /// </summary>
  public static SWIGTYPE_p_agx__ref_ptrT_agxSDK__SimulationProxy_t createDefaultProxy(Simulation simulation) {
    SWIGTYPE_p_agx__ref_ptrT_agxSDK__SimulationProxy_t ret = new SWIGTYPE_p_agx__ref_ptrT_agxSDK__SimulationProxy_t(agxSDKSWIGPINVOKE.Simulation_createDefaultProxy(Simulation.getCPtr(simulation)), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bit flags meant to be OR-ed together and cast to ulong, as the selection parameters below
  /// take. The listener bits are 1, 2 and 4, and the other flags start at 512, leaving 8 through
  /// 256 unassigned. CLEANUP_ALL ORs every flag: 7 + 512 + 1024 + 2048 + 4096 + 8192 + 16384 =
  /// 32263.
  /// </summary>
  public enum CleanupSelectionMask {
    STEP_LISTENERS = 1,
    CONTACT_LISTENERS = 2,
    GUI_LISTENERS = 4,
    /// <summary>
    /// The union of the three listener bits: 1 | 2 | 4 = 7.
    /// </summary>
    LISTENERS = STEP_LISTENERS | CONTACT_LISTENERS | GUI_LISTENERS,
    SYSTEM = 512,
    SPACE = 1024,
    MATERIALS = 2048,
    ASSEMBLIES = 4096,
    PARTICLE_SYSTEMS = 8192,
    CONTACT_DATA = 16384,
    CLEANUP_ALL = LISTENERS | SYSTEM | SPACE | MATERIALS | ASSEMBLIES | PARTICLE_SYSTEMS | CONTACT_DATA
  }

  /// <summary>
  /// READ_NONE is 0, so OR-ing it in changes nothing. READ_ALL is 1 | 2 | 4 | 8 = 15. READ_DEFAULT
  /// is 1 | 4 | 8 = 13, which differs from READ_ALL only by leaving out READ_TIMESTAMP. Example:
  /// READ_DEFAULT | READ_TIMESTAMP gives 15, the same as READ_ALL.
  /// </summary>
  public enum ReadSelectionMask {
    READ_NONE = 0,
    READ_TIMESTEP = 1,
    READ_TIMESTAMP = 2,
    READ_GRAVITY = 4,
    READ_SOLVER = 8,
    READ_ALL = READ_TIMESTEP | READ_TIMESTAMP | READ_GRAVITY | READ_SOLVER,
    READ_DEFAULT = READ_TIMESTEP | READ_GRAVITY | READ_SOLVER
  }

  /// <summary>
  /// Creates a new native simulation and takes ownership of it. The pending-exception check runs
  /// only after both constructors have stored the returned pointer. If it throws, the half-built
  /// wrapper never reaches the caller and is left for finalization.
  /// </summary>
  public Simulation() : this(agxSDKSWIGPINVOKE.new_Simulation(), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each add and remove overload is chosen at compile time from the static type of its argument,
  /// and each reaches its own numbered native entry point. A variable declared as a base type, such
  /// as agx.Component, binds to the base overload even when it holds a more derived object. The
  /// bool result is the native value, returned unchanged.
  /// </summary>
  public bool add(agx.Material material) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_0(swigCPtr, agx.Material.getCPtr(material));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(agx.ContactMaterial material) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_1(swigCPtr, agx.ContactMaterial.getCPtr(material));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Contact-material removal has its own entry point. A Material and a ContactMaterial go through
  /// different overloads, each matching its add counterpart.
  /// </summary>
  public bool remove(agx.ContactMaterial material) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_0(swigCPtr, agx.ContactMaterial.getCPtr(material));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes before the call, so names with non-ASCII characters reach
  /// the native side as multi-byte sequences. A zero pointer means no match and comes back as null.
  /// A match is wrapped without ownership.
  /// </summary>
  public agx.Material getMaterial(string materialName) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getMaterial__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(materialName));
    agx.Material ret = (cPtr == IntPtr.Zero) ? null : new agx.Material(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uuid overloads pass the identifier as its native pointer through Uuid.getCPtr. A miss returns
  /// null, as for the name form.
  /// </summary>
  public agx.Material getMaterial(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getMaterial__SWIG_2(swigCPtr, agx.Uuid.getCPtr(uuid));
    agx.Material ret = (cPtr == IntPtr.Zero) ? null : new agx.Material(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A new non-owning wrapper is made on each call, so repeated calls return different C# objects
  /// over whatever manager pointer the native side returns.
  /// </summary>
  public MaterialManager getMaterialManager() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getMaterialManager__SWIG_0(swigCPtr);
    MaterialManager ret = (cPtr == IntPtr.Zero) ? null : new MaterialManager(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agx.Material material) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_1(swigCPtr, agx.Material.getCPtr(material));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry add and remove take the geometry by itself, with no flags. The rigid-body overloads
  /// below differ by also offering a geometry flag.
  /// </summary>
  public bool add(agxCollide.Geometry geometry) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_2(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agxCollide.Geometry geometry) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_2(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The addGeometries flag is forwarded as given. The one-argument overload calls a separate
  /// native entry point, so whatever default it uses is applied on the native side, not here.
  /// </summary>
  public bool add(agx.RigidBody body, bool addGeometries) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_3(swigCPtr, agx.RigidBody.getCPtr(body), addGeometries);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(agx.RigidBody body) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_4(swigCPtr, agx.RigidBody.getCPtr(body));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The removeGeometries flag mirrors addGeometries. The one-argument remove also uses its own
  /// native entry point, so its default is decided natively.
  /// </summary>
  public bool remove(agx.RigidBody body, bool removeGeometries) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_3(swigCPtr, agx.RigidBody.getCPtr(body), removeGeometries);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agx.RigidBody body) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_4(swigCPtr, agx.RigidBody.getCPtr(body));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Merged bodies are added and removed through their own overload pair. The lookups further down
  /// return them by name, by Uuid or by index.
  /// </summary>
  public bool add(agx.MergedBody mergedBody) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_5(swigCPtr, agx.MergedBody.getCPtr(mergedBody));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agx.MergedBody mergedBody) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_5(swigCPtr, agx.MergedBody.getCPtr(mergedBody));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Constraints pass as the base agx.Constraint, so any constraint subclass binds here unless a
  /// more specific overload exists for its static type.
  /// </summary>
  public bool add(agx.Constraint constraint) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_6(swigCPtr, agx.Constraint.getCPtr(constraint));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agx.Constraint constraint) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_6(swigCPtr, agx.Constraint.getCPtr(constraint));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Interaction objects have their own add and remove overload pair; as with the others, the
  /// result is the native bool.
  /// </summary>
  public bool add(agx.Interaction interaction) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_7(swigCPtr, agx.Interaction.getCPtr(interaction));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agx.Interaction interaction) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_7(swigCPtr, agx.Interaction.getCPtr(interaction));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// addAllEntries is forwarded unchanged. The one-argument form calls its own native entry point,
  /// as the rigid-body overloads do.
  /// </summary>
  public bool add(Assembly assembly, bool addAllEntries) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_8(swigCPtr, Assembly.getCPtr(assembly), addAllEntries);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(Assembly assembly) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_9(swigCPtr, Assembly.getCPtr(assembly));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(Assembly assembly, bool removeAllEntries) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_8(swigCPtr, Assembly.getCPtr(assembly), removeAllEntries);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(Assembly assembly) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_9(swigCPtr, Assembly.getCPtr(assembly));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Accepts any agx.Component. Because overloads are picked by static type, a Component-typed
  /// variable lands here even when its object is also a Geometry, a RigidBody or another wrapped
  /// type.
  /// </summary>
  public bool add(agx.Component subComponent) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_10(swigCPtr, agx.Component.getCPtr(subComponent));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agx.Component subComponent) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_10(swigCPtr, agx.Component.getCPtr(subComponent));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(agx.ObserverFrame observerFrame) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_11(swigCPtr, agx.ObserverFrame.getCPtr(observerFrame));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agx.ObserverFrame observerFrame) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_11(swigCPtr, agx.ObserverFrame.getCPtr(observerFrame));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the base agx.Component, so wrappers of any derived type can be tested. The bool comes
  /// straight from the native call.
  /// </summary>
  public bool contains(agx.Component object_) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_contains(swigCPtr, agx.Component.getCPtr(object_));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Actions pass as agxControl.Action pointers. See getActionManager and setActionManagerTimeStamp
  /// further down for related calls.
  /// </summary>
  public bool add(agxControl.Action action) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_12(swigCPtr, agxControl.Action.getCPtr(action));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agxControl.Action action) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_12(swigCPtr, agxControl.Action.getCPtr(action));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Operation appears only as an opaque pointer type with no members of its own here. It is passed
  /// straight through by pointer.
  /// </summary>
  public bool add(SWIGTYPE_p_agxControl__Operation operation) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_13(swigCPtr, SWIGTYPE_p_agxControl__Operation.getCPtr(operation));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(SWIGTYPE_p_agxControl__Operation operation) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_13(swigCPtr, SWIGTYPE_p_agxControl__Operation.getCPtr(operation));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Particle systems are added individually. getParticleSystems and getParticleSystem below read
  /// them back.
  /// </summary>
  public bool add(agx.ParticleSystem particleSystem) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_14(swigCPtr, agx.ParticleSystem.getCPtr(particleSystem));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agx.ParticleSystem particleSystem) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_14(swigCPtr, agx.ParticleSystem.getCPtr(particleSystem));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Emitter add and remove mirror the rigid-body pattern: a flag form and a one-argument form,
  /// each with its own native entry point.
  /// </summary>
  public bool add(agx.Emitter emitter, bool addGeometries) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_15(swigCPtr, agx.Emitter.getCPtr(emitter), addGeometries);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(agx.Emitter emitter) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_16(swigCPtr, agx.Emitter.getCPtr(emitter));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agx.Emitter emitter, bool removeGeometries) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_15(swigCPtr, agx.Emitter.getCPtr(emitter), removeGeometries);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agx.Emitter emitter) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_16(swigCPtr, agx.Emitter.getCPtr(emitter));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Particle contact sensors have their own add and remove pair and no lookup method.
  /// </summary>
  public bool add(agx.ParticleContactSensor sensor) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_17(swigCPtr, agx.ParticleContactSensor.getCPtr(sensor));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agx.ParticleContactSensor sensor) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_17(swigCPtr, agx.ParticleContactSensor.getCPtr(sensor));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike most collection getters further down, this result is wrapped with ownership true, so
  /// the returned wrapper is responsible for the native vector. No zero check is made before
  /// wrapping, so the result is never null.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ParticleEmitter_t_t getParticleEmitters() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ParticleEmitter_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ParticleEmitter_t_t(agxSDKSWIGPINVOKE.Simulation_getParticleEmitters(swigCPtr), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership as getParticleEmitters: the wrapper owns the vector, and no null is ever
  /// returned.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Emitter_t_t getEmitters() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Emitter_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Emitter_t_t(agxSDKSWIGPINVOKE.Simulation_getEmitters(swigCPtr), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped without ownership, in contrast to getEmitters, so the returned wrapper does not
  /// release the vector.
  /// </summary>
  public agx.ParticleSystemRefVector getParticleSystems() {
    agx.ParticleSystemRefVector ret = new agx.ParticleSystemRefVector(agxSDKSWIGPINVOKE.Simulation_getParticleSystems__SWIG_0(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A single particle system pointer. A zero pointer becomes null, so the caller must test the
  /// result before use.
  /// </summary>
  public agx.ParticleSystem getParticleSystem() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getParticleSystem(swigCPtr);
    agx.ParticleSystem ret = (cPtr == IntPtr.Zero) ? null : new agx.ParticleSystem(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Terrain instances are added and removed individually, and read back by index through
  /// getNumTerrains and getTerrain.
  /// </summary>
  public bool add(TerrainInstance terrain) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_18(swigCPtr, TerrainInstance.getCPtr(terrain));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(TerrainInstance terrain) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_18(swigCPtr, TerrainInstance.getCPtr(terrain));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// agx.Vec3 is passed as is rather than through getCPtr, unlike the wrapped objects elsewhere.
  /// The bool result is the native value, returned unchanged.
  /// </summary>
  public bool setUniformGravity(agx.Vec3 g) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_setUniformGravity(swigCPtr, g);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Vec3 comes back directly from the native call. No wrapper or null check is involved.
  /// </summary>
  public agx.Vec3 getUniformGravity() {
    agx.Vec3 ret = agxSDKSWIGPINVOKE.Simulation_getUniformGravity(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The field is passed by pointer. A wrapper obtained earlier from getGravityField keeps its old
  /// pointer, so call the getter again to reach the field set here.
  /// </summary>
  public void setGravityField(agx.GravityField gravityField) {
    agxSDKSWIGPINVOKE.Simulation_setGravityField(swigCPtr, agx.GravityField.getCPtr(gravityField));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A fresh non-owning wrapper is made on every call, or null for a zero pointer.
  /// </summary>
  public agx.GravityField getGravityField() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getGravityField__SWIG_0(swigCPtr);
    agx.GravityField ret = (cPtr == IntPtr.Zero) ? null : new agx.GravityField(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the thread's native pointer is forwarded. Nothing on the C# side records which thread was
  /// set.
  /// </summary>
  public void setMainWorkThread(agx.Thread thread) {
    agxSDKSWIGPINVOKE.Simulation_setMainWorkThread(swigCPtr, agx.Thread.getCPtr(thread));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pooled lookup. On a match, a wrapper is taken from RigidBody's object pool and pointed at the
  /// native body without ownership, instead of allocating a new wrapper for each call. The
  /// exception check comes before the pool is touched, so a failed call or a miss consumes no
  /// pooled item.
  /// </summary>
  public agx.RigidBody getRigidBody(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getRigidBody__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if (cPtr != IntPtr.Zero) {
      // The pooled wrapper is reconfigured rather than constructed, so whatever pointer it held
      // before is replaced by this one.
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Uuid form of the pooled rigid-body lookup, with the same check-then-pool order.
  /// </summary>
  public agx.RigidBody getRigidBody(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getRigidBody__SWIG_2(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Merged-body lookups use plain construction rather than the pool. The wrapper is built before
  /// the exception check, the reverse of the pooled lookups.
  /// </summary>
  public agx.MergedBody getMergedBody(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getMergedBody__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.MergedBody ret = (cPtr == IntPtr.Zero) ? null : new agx.MergedBody(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.MergedBody getMergedBody(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getMergedBody__SWIG_2(swigCPtr, agx.Uuid.getCPtr(uuid));
    agx.MergedBody ret = (cPtr == IntPtr.Zero) ? null : new agx.MergedBody(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Constraint lookups draw from agx.Constraint's pool. The result has the static type Constraint
  /// even when the native object is a more specific joint.
  /// </summary>
  public agx.Constraint getConstraint(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getConstraint__SWIG_0(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.Constraint getConstraint(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getConstraint__SWIG_2(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Name-only lookup with a fresh non-owning wrapper. This method and getConstraint2DOF have no
  /// Uuid overload.
  /// </summary>
  public agx.Constraint1DOF getConstraint1DOF(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getConstraint1DOF(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint1DOF(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Constraint2DOF getConstraint2DOF(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getConstraint2DOF(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint2DOF(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Assemblies are wrapped fresh, not pooled, and a miss returns null.
  /// </summary>
  public Assembly getAssembly(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getAssembly__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    Assembly ret = (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Assembly getAssembly(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getAssembly__SWIG_2(swigCPtr, agx.Uuid.getCPtr(uuid));
    Assembly ret = (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Emitter lookups wrap fresh, like getMaterial, and do not use a pool.
  /// </summary>
  public agx.Emitter getEmitter(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getEmitter__SWIG_0(swigCPtr, agx.Uuid.getCPtr(uuid));
    agx.Emitter ret = (cPtr == IntPtr.Zero) ? null : new agx.Emitter(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Emitter getEmitter(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getEmitter__SWIG_2(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.Emitter ret = (cPtr == IntPtr.Zero) ? null : new agx.Emitter(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each joint type has its own pool, reached through that type's GetObjectPool, so a lookup of
  /// one joint type never hands out an object from another type's pool.
  /// </summary>
  public agx.AngularLockJoint getAngularLockJoint(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getAngularLockJoint__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.AngularLockJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.AngularLockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.AngularLockJoint getAngularLockJoint(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getAngularLockJoint__SWIG_1(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.AngularLockJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.AngularLockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Ball-joint lookups follow the same check-then-pool sequence as getAngularLockJoint.
  /// </summary>
  public agx.BallJoint getBallJoint(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getBallJoint__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.BallJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.BallJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.BallJoint getBallJoint(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getBallJoint__SWIG_1(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.BallJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.BallJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.CylindricalJoint getCylindricalJoint(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getCylindricalJoint__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.CylindricalJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.CylindricalJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.CylindricalJoint getCylindricalJoint(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getCylindricalJoint__SWIG_1(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.CylindricalJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.CylindricalJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Distance joints use DistanceJoint's pool. getSpringJoint further down draws from this same
  /// pool.
  /// </summary>
  public agx.DistanceJoint getDistanceJoint(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getDistanceJoint__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.DistanceJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.DistanceJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.DistanceJoint getDistanceJoint(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getDistanceJoint__SWIG_1(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.DistanceJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.DistanceJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Hinge lookups, pooled. The name and Uuid forms differ only in the native entry point and how
  /// the key is marshalled.
  /// </summary>
  public agx.Hinge getHinge(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getHinge__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Hinge ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Hinge.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.Hinge getHinge(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getHinge__SWIG_1(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Hinge ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Hinge.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.LockJoint getLockJoint(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getLockJoint__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.LockJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.LockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.LockJoint getLockJoint(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getLockJoint__SWIG_1(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.LockJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.LockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.PlaneJoint getPlaneJoint(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getPlaneJoint__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.PlaneJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.PlaneJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.PlaneJoint getPlaneJoint(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getPlaneJoint__SWIG_1(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.PlaneJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.PlaneJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Prismatic lookups are the last of the pooled joint getters; the two joint types that follow
  /// are wrapped fresh instead.
  /// </summary>
  public agx.Prismatic getPrismatic(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getPrismatic__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Prismatic ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Prismatic.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.Prismatic getPrismatic(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getPrismatic__SWIG_1(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Prismatic ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Prismatic.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Unlike the joint lookups above, PrismaticUniversalJoint and UniversalJoint are wrapped with
  /// new rather than drawn from a pool, and their wrapper exists before the exception check.
  /// </summary>
  public agx.PrismaticUniversalJoint getPrismaticUniversalJoint(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getPrismaticUniversalJoint__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.PrismaticUniversalJoint ret = (cPtr == IntPtr.Zero) ? null : new agx.PrismaticUniversalJoint(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.PrismaticUniversalJoint getPrismaticUniversalJoint(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getPrismaticUniversalJoint__SWIG_1(swigCPtr, agx.Uuid.getCPtr(uuid));
    agx.PrismaticUniversalJoint ret = (cPtr == IntPtr.Zero) ? null : new agx.PrismaticUniversalJoint(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.UniversalJoint getUniversalJoint(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getUniversalJoint__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.UniversalJoint ret = (cPtr == IntPtr.Zero) ? null : new agx.UniversalJoint(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.UniversalJoint getUniversalJoint(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getUniversalJoint__SWIG_1(swigCPtr, agx.Uuid.getCPtr(uuid));
    agx.UniversalJoint ret = (cPtr == IntPtr.Zero) ? null : new agx.UniversalJoint(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry lookups are pooled through agxCollide.Geometry's pool, with the exception check made
  /// before a pooled item is taken.
  /// </summary>
  public agxCollide.Geometry getGeometry(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getGeometry__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agxCollide.Geometry getGeometry(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getGeometry__SWIG_2(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Listeners are wrapped fresh and without ownership. Disposing the returned wrapper is therefore
  /// not the way to detach a listener; removeEventListener or remove(EventListener) is.
  /// </summary>
  public EventListener getEventListener(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getEventListener__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    EventListener ret = (cPtr == IntPtr.Zero) ? null : new EventListener(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EventListener getEventListener(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getEventListener__SWIG_2(swigCPtr, agx.Uuid.getCPtr(uuid));
    EventListener ret = (cPtr == IntPtr.Zero) ? null : new EventListener(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pooled lookup drawing from the evmeTor.Wire pool.
  /// </summary>
  public evmeTor.Wire getWire(string name) {
    // The same order as the other pooled lookups: the name is marshalled to UTF-8, the exception
    // check runs, and the pool is used only for a non-zero pointer.
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getWire__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    evmeTor.Wire ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = evmeTor.Wire.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public evmeTor.Wire getWire(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getWire__SWIG_2(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    evmeTor.Wire ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = evmeTor.Wire.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// getObserver and getObserverFrame further down both return agx.ObserverFrame, but they call
  /// different native entry points.
  /// </summary>
  public agx.ObserverFrame getObserver(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getObserver__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new agx.ObserverFrame(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.ObserverFrame getObserver(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getObserver__SWIG_2(swigCPtr, agx.Uuid.getCPtr(uuid));
    agx.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new agx.ObserverFrame(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Blocks until the native call returns. Any exception left pending during it is rethrown only
  /// then. The double result is returned unchanged.
  /// </summary>
  public double stepTo(double t) {
    double ret = agxSDKSWIGPINVOKE.Simulation_stepTo(swigCPtr, t);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTimeStep() {
    double ret = agxSDKSWIGPINVOKE.Simulation_getTimeStep(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// setTimeStep returns the native bool and getTimeStep reads the current value. The C# side
  /// caches neither.
  /// </summary>
  public bool setTimeStep(double timeStep) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_setTimeStep(swigCPtr, timeStep);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A fresh non-owning journal wrapper, or null if the native side returns none.
  /// </summary>
  public agx.Journal getJournal() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getJournal__SWIG_0(swigCPtr);
    agx.Journal ret = (cPtr == IntPtr.Zero) ? null : new agx.Journal(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The remote solver appears only as an opaque pointer type. setRemoteSolver further down accepts
  /// the same type.
  /// </summary>
  public SWIGTYPE_p_agx__RemoteSolver getRemoteSolver() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getRemoteSolver__SWIG_0(swigCPtr);
    SWIGTYPE_p_agx__RemoteSolver ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__RemoteSolver(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool. How it affects a stepTo call already in progress is decided natively.
  /// </summary>
  public bool breakStepTo() {
    bool ret = agxSDKSWIGPINVOKE.Simulation_breakStepTo(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTimeStamp() {
    double ret = agxSDKSWIGPINVOKE.Simulation_getTimeStamp(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// setTimeStamp and getTimeStamp forward a plain double in each direction, with no conversion.
  /// </summary>
  public void setTimeStamp(double t) {
    agxSDKSWIGPINVOKE.Simulation_setTimeStamp(swigCPtr, t);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no arguments and returns nothing. Compare stepTo, which takes a target time and returns
  /// a double.
  /// </summary>
  public void stepForward() {
    agxSDKSWIGPINVOKE.Simulation_stepForward(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A new wrapper is made on every call, so ReferenceEquals on two results is false even when they
  /// wrap the same native space.
  /// </summary>
  public agxCollide.Space getSpace() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getSpace__SWIG_0(swigCPtr);
    agxCollide.Space ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.Space(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.DynamicsSystem getDynamicsSystem() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getDynamicsSystem__SWIG_0(swigCPtr);
    agx.DynamicsSystem ret = (cPtr == IntPtr.Zero) ? null : new agx.DynamicsSystem(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a weldaVia.System wrapper, or null if the pointer is zero. setPlotSystem takes the
  /// same type.
  /// </summary>
  public weldaVia.System getPlotSystem() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getPlotSystem(swigCPtr);
    weldaVia.System ret = (cPtr == IntPtr.Zero) ? null : new weldaVia.System(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPlotSystem(weldaVia.System plotSystem) {
    agxSDKSWIGPINVOKE.Simulation_setPlotSystem(swigCPtr, weldaVia.System.getCPtr(plotSystem));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrappers obtained earlier from getSpace keep holding the old pointer. Call getSpace again to
  /// reach the space set here. setDynamicsSystem behaves the same way for getDynamicsSystem.
  /// </summary>
  public void setSpace(agxCollide.Space space) {
    agxSDKSWIGPINVOKE.Simulation_setSpace(swigCPtr, agxCollide.Space.getCPtr(space));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDynamicsSystem(agx.DynamicsSystem system) {
    agxSDKSWIGPINVOKE.Simulation_setDynamicsSystem(swigCPtr, agx.DynamicsSystem.getCPtr(system));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// removeEventListener, addEventListener and the add and remove overloads for EventListener each
  /// reach a distinct native entry point. The priority int is forwarded unchanged.
  /// </summary>
  public bool removeEventListener(EventListener listener) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_removeEventListener(swigCPtr, EventListener.getCPtr(listener));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addEventListener(EventListener listener, int priority) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_addEventListener__SWIG_0(swigCPtr, EventListener.getCPtr(listener), priority);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addEventListener(EventListener listener) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_addEventListener__SWIG_1(swigCPtr, EventListener.getCPtr(listener));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These overloads take the same arguments as addEventListener but bind to other numbered entry
  /// points. Which one runs depends only on the method name used.
  /// </summary>
  public bool add(EventListener listener, int priority) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_19(swigCPtr, EventListener.getCPtr(listener), priority);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(EventListener listener) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_20(swigCPtr, EventListener.getCPtr(listener));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(EventListener listener) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_19(swigCPtr, EventListener.getCPtr(listener));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The time series is wrapped without ownership, or returned as null if the pointer is zero.
  /// </summary>
  public weldaVia.DataSeries getTimeDataSeries() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getTimeDataSeries(swigCPtr);
    weldaVia.DataSeries ret = (cPtr == IntPtr.Zero) ? null : new weldaVia.DataSeries(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// selection is a ulong, so an enum mask needs an explicit cast. For example,
  /// (ulong)(CleanupSelectionMask.MATERIALS | CleanupSelectionMask.SPACE) passes 3072. The fast
  /// flag is forwarded unchanged.
  /// </summary>
  public void cleanup(ulong selection, bool fast) {
    agxSDKSWIGPINVOKE.Simulation_cleanup__SWIG_0(swigCPtr, selection, fast);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void cleanup(ulong selection) {
    agxSDKSWIGPINVOKE.Simulation_cleanup__SWIG_1(swigCPtr, selection);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The shorter cleanup overloads each call their own native entry point, so any default selection
  /// or fast value is applied natively.
  /// </summary>
  public void cleanup() {
    agxSDKSWIGPINVOKE.Simulation_cleanup__SWIG_2(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the action manager's timestamp separately from setTimeStamp. The two are not tied
  /// together on the C# side.
  /// </summary>
  public void setActionManagerTimeStamp(double time) {
    agxSDKSWIGPINVOKE.Simulation_setActionManagerTimeStamp(swigCPtr, time);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A fresh non-owning ActionManager wrapper, or null for a zero pointer.
  /// </summary>
  public agxControl.ActionManager getActionManager() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getActionManager(swigCPtr);
    agxControl.ActionManager ret = (cPtr == IntPtr.Zero) ? null : new agxControl.ActionManager(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clearContactData() {
    agxSDKSWIGPINVOKE.Simulation_clearContactData(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The solver is wrapped fresh on each call, or returned as null.
  /// </summary>
  public agx.Solver getSolver() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getSolver__SWIG_0(swigCPtr);
    agx.Solver ret = (cPtr == IntPtr.Zero) ? null : new agx.Solver(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// setPreIntegratePositions and getPreIntegratePositions forward the flag straight through;
  /// nothing is stored in this wrapper.
  /// </summary>
  public void setPreIntegratePositions(bool flag) {
    agxSDKSWIGPINVOKE.Simulation_setPreIntegratePositions(swigCPtr, flag);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getPreIntegratePositions() {
    bool ret = agxSDKSWIGPINVOKE.Simulation_getPreIntegratePositions(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Because Serializable has its own overload, an object typed as agx.Serializable goes through
  /// Simulation_add__SWIG_21 even if a more specific overload would fit its runtime type.
  /// </summary>
  public bool add(agx.Serializable object_) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_21(swigCPtr, agx.Serializable.getCPtr(object_));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agx.Serializable object_) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_20(swigCPtr, agx.Serializable.getCPtr(object_));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The path is sent as UTF-8 bytes; interval and enable settings follow in the next setters.
  /// </summary>
  public void setStatisticsPath(string path) {
    agxSDKSWIGPINVOKE.Simulation_setStatisticsPath(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(path));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setStatisticsInterval(double interval) {
    agxSDKSWIGPINVOKE.Simulation_setStatisticsInterval(swigCPtr, interval);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableStatistics(bool enable) {
    agxSDKSWIGPINVOKE.Simulation_setEnableStatistics(swigCPtr, enable);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableStatistics() {
    bool ret = agxSDKSWIGPINVOKE.Simulation_getEnableStatistics(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Statistics rendering is toggled separately from statistics collection by setEnableStatistics
  /// above.
  /// </summary>
  public void setEnableStatisticsRendering(bool enable) {
    agxSDKSWIGPINVOKE.Simulation_setEnableStatisticsRendering(swigCPtr, enable);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableStatisticsRendering() {
    bool ret = agxSDKSWIGPINVOKE.Simulation_getEnableStatisticsRendering(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The frequency double is forwarded unchanged; getProfilingFrequency reads it back.
  /// </summary>
  public void setProfilingFrequency(double frequency) {
    agxSDKSWIGPINVOKE.Simulation_setProfilingFrequency(swigCPtr, frequency);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getProfilingFrequency() {
    double ret = agxSDKSWIGPINVOKE.Simulation_getProfilingFrequency(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller's vector is handed over by pointer and the method returns nothing, so any listeners
  /// it reports must arrive through that vector.
  /// </summary>
  public void getEventListeners(EventListenerPtrVector eventListeners) {
    agxSDKSWIGPINVOKE.Simulation_getEventListeners(swigCPtr, EventListenerPtrVector.getCPtr(eventListeners));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The collection getters from here to getEnabledRigidBodies wrap their results without
  /// ownership, in contrast to getEmitters and getParticleEmitters above. None of them checks for a
  /// zero pointer.
  /// </summary>
  public agxCollide.GeometryRefVector getGeometries() {
    agxCollide.GeometryRefVector ret = new agxCollide.GeometryRefVector(agxSDKSWIGPINVOKE.Simulation_getGeometries(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.RigidBodyRefVector getRigidBodies() {
    agx.RigidBodyRefVector ret = new agx.RigidBodyRefVector(agxSDKSWIGPINVOKE.Simulation_getRigidBodies__SWIG_0(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.ConstraintRefSetVector getConstraints() {
    agx.ConstraintRefSetVector ret = new agx.ConstraintRefSetVector(agxSDKSWIGPINVOKE.Simulation_getConstraints__SWIG_0(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.ObserverFrameRefSetVector getObserverFrames() {
    agx.ObserverFrameRefSetVector ret = new agx.ObserverFrameRefSetVector(agxSDKSWIGPINVOKE.Simulation_getObserverFrames__SWIG_0(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.RigidBodyPtrSetVector getEnabledRigidBodies() {
    agx.RigidBodyPtrSetVector ret = new agx.RigidBodyPtrSetVector(agxSDKSWIGPINVOKE.Simulation_getEnabledRigidBodies__SWIG_0(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getNumMergedBodies and getMergedBody(ulong) pair up for index iteration. With a count of 3,
  /// the indexes are 0, 1 and 2. The C# side does not check the index against the count.
  /// </summary>
  public ulong getNumMergedBodies() {
    ulong ret = agxSDKSWIGPINVOKE.Simulation_getNumMergedBodies(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.MergedBody getMergedBody(ulong i) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getMergedBody__SWIG_4(swigCPtr, i);
    agx.MergedBody ret = (cPtr == IntPtr.Zero) ? null : new agx.MergedBody(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getNumTerrains and getTerrain work the same way. The index passes to the native side
  /// unchecked, and a zero pointer becomes null.
  /// </summary>
  public ulong getNumTerrains() {
    ulong ret = agxSDKSWIGPINVOKE.Simulation_getNumTerrains(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TerrainInstance getTerrain(ulong i) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getTerrain(swigCPtr, i);
    TerrainInstance ret = (cPtr == IntPtr.Zero) ? null : new TerrainInstance(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Uuid form of getObserverFrame. The name form follows, and getObserver above offers the
  /// same two keys through other entry points.
  /// </summary>
  public agx.ObserverFrame getObserverFrame(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getObserverFrame__SWIG_0(swigCPtr, agx.Uuid.getCPtr(uuid));
    agx.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new agx.ObserverFrame(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.ObserverFrame getObserverFrame(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getObserverFrame__SWIG_2(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new agx.ObserverFrame(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void resetTaskTimers() {
    agxSDKSWIGPINVOKE.Simulation_resetTaskTimers(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// With no path, the overload calls a separate native entry point, so where the output goes is
  /// decided natively. dumpMemoryUsage has the same pair of overloads.
  /// </summary>
  public void dumpTaskTimers(string filePath) {
    agxSDKSWIGPINVOKE.Simulation_dumpTaskTimers__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filePath));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void dumpTaskTimers() {
    agxSDKSWIGPINVOKE.Simulation_dumpTaskTimers__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void dumpMemoryUsage(string filePath) {
    agxSDKSWIGPINVOKE.Simulation_dumpMemoryUsage__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filePath));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void dumpMemoryUsage() {
    agxSDKSWIGPINVOKE.Simulation_dumpMemoryUsage__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool unchanged; nothing here caches it.
  /// </summary>
  public bool allowCreateParticles() {
    bool ret = agxSDKSWIGPINVOKE.Simulation_allowCreateParticles(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The header comes back typed as plain agx.Component, wrapped without ownership.
  /// </summary>
  public agx.Component getHeader() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getHeader(swigCPtr);
    agx.Component ret = (cPtr == IntPtr.Zero) ? null : new agx.Component(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Six overloads drop optional arguments from the right, down to none. Each shorter form calls
  /// its own native entry point, so omitted values are filled in on the native side.
  /// </summary>
  public void writeStatisticsFiles(string directoryPath, bool taskProfile, bool threadTimeline, agx.StringVector timelineFormats, bool bufferAllocations) {
    agxSDKSWIGPINVOKE.Simulation_writeStatisticsFiles__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(directoryPath), taskProfile, threadTimeline, agx.StringVector.getCPtr(timelineFormats), bufferAllocations);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void writeStatisticsFiles(string directoryPath, bool taskProfile, bool threadTimeline, agx.StringVector timelineFormats) {
    agxSDKSWIGPINVOKE.Simulation_writeStatisticsFiles__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(directoryPath), taskProfile, threadTimeline, agx.StringVector.getCPtr(timelineFormats));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void writeStatisticsFiles(string directoryPath, bool taskProfile, bool threadTimeline) {
    agxSDKSWIGPINVOKE.Simulation_writeStatisticsFiles__SWIG_2(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(directoryPath), taskProfile, threadTimeline);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void writeStatisticsFiles(string directoryPath, bool taskProfile) {
    agxSDKSWIGPINVOKE.Simulation_writeStatisticsFiles__SWIG_3(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(directoryPath), taskProfile);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void writeStatisticsFiles(string directoryPath) {
    agxSDKSWIGPINVOKE.Simulation_writeStatisticsFiles__SWIG_4(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(directoryPath));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void writeStatisticsFiles() {
    agxSDKSWIGPINVOKE.Simulation_writeStatisticsFiles__SWIG_5(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The filename is sent as UTF-8 and the uint result is returned unchanged. An exception is
  /// raised only if the native side left one pending.
  /// </summary>
  public uint write(string filename) {
    uint ret = agxSDKSWIGPINVOKE.Simulation_write(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filename));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// selection is a raw ulong, so a mask built from one of the enums above needs an explicit cast.
  /// The two shorter overloads drop selection, then parent, each with its own native entry point.
  /// </summary>
  public uint read(string filename, Assembly parent, ulong selection) {
    uint ret = agxSDKSWIGPINVOKE.Simulation_read__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filename), Assembly.getCPtr(parent), selection);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint read(string filename, Assembly parent) {
    uint ret = agxSDKSWIGPINVOKE.Simulation_read__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filename), Assembly.getCPtr(parent));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint read(string filename) {
    uint ret = agxSDKSWIGPINVOKE.Simulation_read__SWIG_2(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filename));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// restore returns a bool rather than read's uint. The shorter overload drops selection and calls
  /// its own entry point.
  /// </summary>
  public bool restore(string filename, ulong selection) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_restore__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filename), selection);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool restore(string filename) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_restore__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filename));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns agx.DistanceJoint and draws from the DistanceJoint pool, the pool getDistanceJoint
  /// uses, while calling its own native entry points.
  /// </summary>
  public agx.DistanceJoint getSpringJoint(agx.Uuid uuid) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getSpringJoint__SWIG_0(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.DistanceJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.DistanceJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.DistanceJoint getSpringJoint(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getSpringJoint__SWIG_2(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.DistanceJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.DistanceJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Restore listeners are added and removed by pointer; each call returns the native bool.
  /// </summary>
  public bool addRestoreListener(agxStream.RestoreListener listener) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_addRestoreListener(swigCPtr, agxStream.RestoreListener.getCPtr(listener));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeRestoreListener(agxStream.RestoreListener listener) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_removeRestoreListener(swigCPtr, agxStream.RestoreListener.getCPtr(listener));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// port is a signed 16-bit short, so it holds only -32768 to 32767. A larger number must be cast
  /// unchecked. For example, unchecked((short)50000) passes -15536. The shorter overloads drop the
  /// trailing flags and call their own native entry points.
  /// </summary>
  public void setEnableRemoteDebugging(bool flag, short port, bool useCompression, bool waitForSynchronization) {
    agxSDKSWIGPINVOKE.Simulation_setEnableRemoteDebugging__SWIG_0(swigCPtr, flag, port, useCompression, waitForSynchronization);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableRemoteDebugging(bool flag, short port, bool useCompression) {
    agxSDKSWIGPINVOKE.Simulation_setEnableRemoteDebugging__SWIG_1(swigCPtr, flag, port, useCompression);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableRemoteDebugging(bool flag, short port) {
    agxSDKSWIGPINVOKE.Simulation_setEnableRemoteDebugging__SWIG_2(swigCPtr, flag, port);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableRemoteDebugging(bool flag) {
    agxSDKSWIGPINVOKE.Simulation_setEnableRemoteDebugging__SWIG_3(swigCPtr, flag);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableRemoteDebugging() {
    bool ret = agxSDKSWIGPINVOKE.Simulation_getEnableRemoteDebugging(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A separate time step for remote debugging, unrelated to setTimeStep on the C# side.
  /// </summary>
  public void setRemoteDebuggingTimeStep(double timeStep) {
    agxSDKSWIGPINVOKE.Simulation_setRemoteDebuggingTimeStep(swigCPtr, timeStep);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getRemoteDebuggingTimeStep() {
    double ret = agxSDKSWIGPINVOKE.Simulation_getRemoteDebuggingTimeStep(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The resolution is a byte, so only 0 to 255 can be passed. getContactReductionBinResolution
  /// returns the same type.
  /// </summary>
  public void setContactReductionBinResolution(byte binResolution) {
    agxSDKSWIGPINVOKE.Simulation_setContactReductionBinResolution(swigCPtr, binResolution);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public byte getContactReductionBinResolution() {
    byte ret = agxSDKSWIGPINVOKE.Simulation_getContactReductionBinResolution(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The threshold is a ulong, forwarded unchanged, and read back by getContactReductionThreshold.
  /// </summary>
  public void setContactReductionThreshold(ulong threshold) {
    agxSDKSWIGPINVOKE.Simulation_setContactReductionThreshold(swigCPtr, threshold);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getContactReductionThreshold() {
    ulong ret = agxSDKSWIGPINVOKE.Simulation_getContactReductionThreshold(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A fresh non-owning MergeSplitHandler wrapper, or null if the pointer is zero.
  /// </summary>
  public MergeSplitHandler getMergeSplitHandler() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getMergeSplitHandler(swigCPtr);
    MergeSplitHandler ret = (cPtr == IntPtr.Zero) ? null : new MergeSplitHandler(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a garriTix.RenderManager wrapper without ownership, or null.
  /// </summary>
  public garriTix.RenderManager getRenderManager() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getRenderManager__SWIG_0(swigCPtr);
    garriTix.RenderManager ret = (cPtr == IntPtr.Zero) ? null : new garriTix.RenderManager(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// updateRenderManager, updateStatisticsRenderData and garbageCollect take no arguments and
  /// return nothing; the work happens entirely in the native call.
  /// </summary>
  public void updateRenderManager() {
    agxSDKSWIGPINVOKE.Simulation_updateRenderManager(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void updateStatisticsRenderData() {
    agxSDKSWIGPINVOKE.Simulation_updateStatisticsRenderData(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void garbageCollect() {
    agxSDKSWIGPINVOKE.Simulation_garbageCollect(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SimulationParameter add and remove use numbered entry points 22 and 21, matching no other
  /// overload pair.
  /// </summary>
  public bool add(SimulationParameter parameter) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_add__SWIG_22(swigCPtr, SimulationParameter.getCPtr(parameter));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(SimulationParameter parameter) {
    bool ret = agxSDKSWIGPINVOKE.Simulation_remove__SWIG_21(swigCPtr, SimulationParameter.getCPtr(parameter));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an opaque vector type wrapped without ownership and without a zero check.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxSDK__SimulationParameter_t_t getParameters() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxSDK__SimulationParameter_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxSDK__SimulationParameter_t_t(agxSDKSWIGPINVOKE.Simulation_getParameters(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name lookup of a single parameter, returned as null on a zero pointer.
  /// </summary>
  public SimulationParameter getParameter(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getParameter(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    SimulationParameter ret = (cPtr == IntPtr.Zero) ? null : new SimulationParameter(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The energy manager is wrapped fresh on each call.
  /// </summary>
  public EnergyManager getEnergyManager() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getEnergyManager(swigCPtr);
    EnergyManager ret = (cPtr == IntPtr.Zero) ? null : new EnergyManager(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void sendSimulation() {
    agxSDKSWIGPINVOKE.Simulation_sendSimulation(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void updateActionManager() {
    agxSDKSWIGPINVOKE.Simulation_updateActionManager(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The report passes as an opaque pointer. The method name is spelled handleStabiltyReport and
  /// must be called exactly so.
  /// </summary>
  public void handleStabiltyReport(SWIGTYPE_p_agx__StabilityReport stabilityReport) {
    agxSDKSWIGPINVOKE.Simulation_handleStabiltyReport(swigCPtr, SWIGTYPE_p_agx__StabilityReport.getCPtr(stabilityReport));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the update task group, wrapped fresh and without ownership.
  /// </summary>
  public agx.TaskGroup getUpdateTask() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getUpdateTask(swigCPtr);
    agx.TaskGroup ret = (cPtr == IntPtr.Zero) ? null : new agx.TaskGroup(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// renderComponents and createRenderTask take no arguments and return nothing.
  /// </summary>
  public void renderComponents() {
    agxSDKSWIGPINVOKE.Simulation_renderComponents(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void createRenderTask() {
    agxSDKSWIGPINVOKE.Simulation_createRenderTask(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The same opaque remote-solver type that getRemoteSolver returns; it is passed by pointer.
  /// </summary>
  public void setRemoteSolver(SWIGTYPE_p_agx__RemoteSolver remoteSolver) {
    agxSDKSWIGPINVOKE.Simulation_setRemoteSolver(swigCPtr, SWIGTYPE_p_agx__RemoteSolver.getCPtr(remoteSolver));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Toggles the statistics listener. getSimulationStatisticsListener may return null when the
  /// native pointer is zero.
  /// </summary>
  public void setEnableSimulationStatisticsListener(bool flag) {
    agxSDKSWIGPINVOKE.Simulation_setEnableSimulationStatisticsListener(swigCPtr, flag);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SimulationStatisticsListener getSimulationStatisticsListener() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.Simulation_getSimulationStatisticsListener__SWIG_0(swigCPtr);
    SimulationStatisticsListener ret = (cPtr == IntPtr.Zero) ? null : new SimulationStatisticsListener(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The path is sent as UTF-8 and clear is forwarded unchanged. The one-argument form uses its own
  /// native entry point.
  /// </summary>
  public void loadSolveModels(string path, bool clear) {
    agxSDKSWIGPINVOKE.Simulation_loadSolveModels__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(path), clear);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void loadSolveModels(string path) {
    agxSDKSWIGPINVOKE.Simulation_loadSolveModels__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(path));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getUseComplexImpactStage and setUseComplexImpactStage pass the flag straight through, with
  /// nothing kept in this wrapper.
  /// </summary>
  public bool getUseComplexImpactStage() {
    bool ret = agxSDKSWIGPINVOKE.Simulation_getUseComplexImpactStage(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUseComplexImpactStage(bool flag) {
    agxSDKSWIGPINVOKE.Simulation_setUseComplexImpactStage(swigCPtr, flag);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
