/*
 * Wraps a native material so managed code can read and change it, forwarding each call through
 * agxSWIGPINVOKE with the held handle. After each native call, any pending native exception is
 * rethrown as a managed exception before a result is returned. Constructors create wrappers that
 * own their native object. Getters that return materials, sub-materials or serializable views wrap
 * the result without ownership. Disposal gives up ownership by unreferencing the native object
 * when its class is reference-counted.
 */
namespace agx {
using System;

public class Material : Referenced {
  /// <summary>
  /// Handle at this class's own type; the base class is given the upcast pointer, so both are kept
  /// and must change together.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn true makes this wrapper responsible for releasing the native object in Dispose; the
  /// base receives the pointer converted by Material_SWIGUpcast.
  /// </summary>
  public Material(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Material_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(Material obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // managed side throwing.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Rebinds this wrapper to another native object, updating this handle and, through the upcast
  /// pointer, the base handle, so both stay in step.
  /// </summary>
  protected void ReconfigureSwigPointer( IntPtr cPtr ) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Material_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The lock keeps two concurrent disposals from unreferencing the same object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(this.isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // The ownership flag is cleared before releasing, so a later Dispose call skips the
          // release.
          swigCMemOwn = false;
          try {
            // An AccessViolationException during unreference is swallowed so disposal does not
            // fail.
            unreference();
          } catch(System.AccessViolationException) {
          }
        }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // An owned object of a non-referenced class cannot be released here, so this throws; the
        // throw skips the handle reset and base disposal below.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      // Zeroing the handle makes later calls through this wrapper pass a null pointer; the base
      // then disposes its own state.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The name is passed as UTF-8 bytes; a null parent becomes a zero handle through getCPtr.
  /// </summary>
  public Material(string name, Material parent) : this(agxSWIGPINVOKE.new_Material__SWIG_0(agxSWIG.StringToUtf8Bytes(name), Material.getCPtr(parent)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Material(string name) : this(agxSWIGPINVOKE.new_Material__SWIG_1(agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Material(string name, double restitution, double friction) : this(agxSWIGPINVOKE.new_Material__SWIG_2(agxSWIG.StringToUtf8Bytes(name), restitution, friction), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned native material from the given one rather than sharing its pointer.
  /// </summary>
  public Material(Material material) : this(agxSWIGPINVOKE.new_Material__SWIG_3(Material.getCPtr(material)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SurfaceMaterial getSurfaceMaterial() {
    IntPtr cPtr = agxSWIGPINVOKE.Material_getSurfaceMaterial__SWIG_0(swigCPtr);
    // Wrapped without ownership, so disposing the result never releases the native sub-material;
    // null when the native call returns no pointer.
    SurfaceMaterial ret = (cPtr == IntPtr.Zero) ? null : new SurfaceMaterial(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BulkMaterial getBulkMaterial() {
    IntPtr cPtr = agxSWIGPINVOKE.Material_getBulkMaterial__SWIG_0(swigCPtr);
    BulkMaterial ret = (cPtr == IntPtr.Zero) ? null : new BulkMaterial(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WireMaterial getWireMaterial() {
    IntPtr cPtr = agxSWIGPINVOKE.Material_getWireMaterial__SWIG_0(swigCPtr);
    WireMaterial ret = (cPtr == IntPtr.Zero) ? null : new WireMaterial(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.Material_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setName(string name) {
    agxSWIGPINVOKE.Material_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The default material is wrapped without ownership, so disposing the returned wrapper leaves
  /// the native object untouched.
  /// </summary>
  public static Material getDefaultMaterial() {
    IntPtr cPtr = agxSWIGPINVOKE.Material_getDefaultMaterial();
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDirty() {
    bool ret = agxSWIGPINVOKE.Material_isDirty(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool loadLibraryMaterial(string name) {
    bool ret = agxSWIGPINVOKE.Material_loadLibraryMaterial(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static StringVector getAvailableLibraryMaterials() {
    // The vector is wrapped with ownership, so the caller's wrapper frees the native list of
    // names.
    StringVector ret = new StringVector(agxSWIGPINVOKE.Material_getAvailableLibraryMaterials(), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isLibraryMaterial() {
    bool ret = agxSWIGPINVOKE.Material_isLibraryMaterial(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void copy(Material other) {
    agxSWIGPINVOKE.Material_copy(swigCPtr, Material.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the native conversion yields a null pointer; otherwise a non-owning wrapper.
  /// </summary>
  public static Material fromSerializable(Serializable obj) {
    IntPtr cPtr = agxSWIGPINVOKE.Material_fromSerializable(Serializable.getCPtr(obj));
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Serializable asSerializable() {
    IntPtr cPtr = agxSWIGPINVOKE.Material_asSerializable(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.Material_getUuid(swigCPtr);
    // Unlike the other getters, the exception check runs before wrapping, so a failed call takes
    // no item from the pool.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      // A pooled Uuid is rebound to the native pointer with ownership, so the returned wrapper
      // frees that native uuid.
      ret = Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.Material_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    // The class name comes back as a string directly, without the UTF-8 conversion that getName
    // uses.
    string ret = agxSWIGPINVOKE.Material_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.Material_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.Material_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.Material_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
