/*
 * Wraps a native material manager that stores materials and contact materials and resolves the
 * contact material for two materials, two geometries or a contact. Each method passes its
 * arguments' native pointers to agxSDKSWIGPINVOKE and then rethrows any pending native exception.
 * Materials and contact materials that come back from lookups are wrapped without memory
 * ownership. The returned vectors are wrapped with ownership. Disposal drops this wrapper's native
 * reference, as in the filter class.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class MaterialManager : agx.Component {
  /// <summary>
  /// Holds the MaterialManager pointer that every instance call in this class passes to native
  /// code.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base Component wrapper gets the pointer converted to its own type, while swigCPtr keeps
  /// the unconverted one.
  /// </summary>
  public MaterialManager(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.MaterialManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MaterialManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The derived pointer and the base's upcast pointer are replaced together, so calls through the
  /// base and through this class keep addressing the same native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.MaterialManager_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // For a reference-counted manager, disposing only drops this wrapper's reference, and only
      // when the wrapper owns it and the handle is non-zero.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // The flag is cleared before throwing, so a second Dispose does not throw again.
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static: it works only on the contact material it is given and involves no manager instance.
  /// </summary>
  public static void calculateContactMaterial(agx.ContactMaterial contactMaterial) {
    agxSDKSWIGPINVOKE.MaterialManager_calculateContactMaterial(agx.ContactMaterial.getCPtr(contactMaterial));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates a new native manager that this wrapper owns.
  /// </summary>
  public MaterialManager() : this(agxSDKSWIGPINVOKE.new_MaterialManager(), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool add(agx.Material material) {
    // Returns the native boolean result of adding unchanged.
    bool ret = agxSDKSWIGPINVOKE.MaterialManager_add__SWIG_0(swigCPtr, agx.Material.getCPtr(material));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(agx.ContactMaterial contactMaterial) {
    bool ret = agxSDKSWIGPINVOKE.MaterialManager_add__SWIG_1(swigCPtr, agx.ContactMaterial.getCPtr(contactMaterial));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agx.Material material) {
    // A null material reaches native code as a zero pointer through getCPtr.
    bool ret = agxSDKSWIGPINVOKE.MaterialManager_remove__SWIG_0(swigCPtr, agx.Material.getCPtr(material));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agx.ContactMaterial contactMaterial) {
    bool ret = agxSDKSWIGPINVOKE.MaterialManager_remove__SWIG_1(swigCPtr, agx.ContactMaterial.getCPtr(contactMaterial));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.ContactMaterial getOrCreateContactMaterial(agx.Material material1, agx.Material material2) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.MaterialManager_getOrCreateContactMaterial__SWIG_0(swigCPtr, agx.Material.getCPtr(material1), agx.Material.getCPtr(material2));
    // A zero native pointer becomes null. Otherwise the contact material is wrapped with memory
    // ownership false, so this wrapper does not own it.
    agx.ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new agx.ContactMaterial(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.ContactMaterial getContactMaterial(agx.Material material1, agx.Material material2) {
    // Lookup counterpart of getOrCreateContactMaterial. A zero native pointer yields null.
    IntPtr cPtr = agxSDKSWIGPINVOKE.MaterialManager_getContactMaterial(swigCPtr, agx.Material.getCPtr(material1), agx.Material.getCPtr(material2));
    agx.ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new agx.ContactMaterial(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Material getMaterial(string name) {
    // The name is converted to UTF-8 bytes before it crosses to native code.
    IntPtr cPtr = agxSDKSWIGPINVOKE.MaterialManager_getMaterial__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.Material ret = (cPtr == IntPtr.Zero) ? null : new agx.Material(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Material getMaterial(agx.Uuid uuid) {
    // Same lookup keyed by a Uuid handle instead of a name. A zero result becomes null.
    IntPtr cPtr = agxSDKSWIGPINVOKE.MaterialManager_getMaterial__SWIG_2(swigCPtr, agx.Uuid.getCPtr(uuid));
    agx.Material ret = (cPtr == IntPtr.Zero) ? null : new agx.Material(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Material getDefaultMaterial() {
    // The default material is wrapped without ownership, like the other lookups.
    IntPtr cPtr = agxSDKSWIGPINVOKE.MaterialManager_getDefaultMaterial(swigCPtr);
    agx.Material ret = (cPtr == IntPtr.Zero) ? null : new agx.Material(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.MaterialPtrVector getMaterialVector() {
    // Wrapped with ownership true, unlike the single-object lookups, so this vector wrapper owns
    // the native container it receives.
    agx.MaterialPtrVector ret = new agx.MaterialPtrVector(agxSDKSWIGPINVOKE.MaterialManager_getMaterialVector(swigCPtr), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.ContactMaterialPtrVector getContactMaterialVector() {
    // Same ownership rule as getMaterialVector, applied to the contact materials.
    agx.ContactMaterialPtrVector ret = new agx.ContactMaterialPtrVector(agxSDKSWIGPINVOKE.MaterialManager_getContactMaterialVector(swigCPtr), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasMaterialsWithContactReduction() {
    // Returns the native answer directly, with no caching on the C# side.
    bool ret = agxSDKSWIGPINVOKE.MaterialManager_hasMaterialsWithContactReduction(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setContactMaterial(agxCollide.LocalGeometryContact localGeometryContact) {
    // Passes the local geometry contact to native code and returns the native boolean as is.
    bool ret = agxSDKSWIGPINVOKE.MaterialManager_setContactMaterial(swigCPtr, agxCollide.LocalGeometryContact.getCPtr(localGeometryContact));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.ContactMaterial getOrCreateContactMaterial(agxCollide.GeometryContact geometryContact) {
    // Overload keyed by a whole geometry contact instead of two materials. It uses the same null
    // and ownership handling.
    IntPtr cPtr = agxSDKSWIGPINVOKE.MaterialManager_getOrCreateContactMaterial__SWIG_1(swigCPtr, agxCollide.GeometryContact.getCPtr(geometryContact));
    agx.ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new agx.ContactMaterial(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.ContactMaterial getContactMaterialOrCreateImplicit(agx.Material material1, agx.Material material2) {
    // Resolves by two materials. The result is null only when the native pointer is zero, and the
    // wrapper does not own the object.
    IntPtr cPtr = agxSDKSWIGPINVOKE.MaterialManager_getContactMaterialOrCreateImplicit__SWIG_0(swigCPtr, agx.Material.getCPtr(material1), agx.Material.getCPtr(material2));
    agx.ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new agx.ContactMaterial(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.ContactMaterial getContactMaterialOrCreateImplicit(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2) {
    // Geometry-pair variant of the call above, with the same null check and non-owning wrapper.
    IntPtr cPtr = agxSDKSWIGPINVOKE.MaterialManager_getContactMaterialOrCreateImplicit__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2));
    agx.ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new agx.ContactMaterial(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
