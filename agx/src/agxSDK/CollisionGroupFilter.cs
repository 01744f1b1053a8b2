/*
 * Exposes a native filter that decides whether geometries, contacts or geometry pairs match by
 * collision group, where a group is named either by a string or by an unsigned integer. Adding,
 * removing, querying and listing groups each forwards to the native object and then rethrows any
 * pending native exception. The three match overloads override ExecuteFilter's match and get their
 * answer entirely from native code. A geometry can be given at construction or through setGeometry
 * and read back with getGeometry.
 */
namespace agxSDK {

public class CollisionGroupFilter : ExecuteFilter {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public CollisionGroupFilter(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.CollisionGroupFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so a null argument reaches native code as a null pointer
  /// instead of throwing here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(CollisionGroupFilter obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method and updates both this class's handle and the base handle, which holds
  /// the pointer upcast to ExecuteFilter. This keeps the two handles pointing at the same native
  /// object.
  /// </summary>
  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.CollisionGroupFilter_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      {
        if (isReferencedClass()) {
            if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
                unreference();
            } catch (global::System.AccessViolationException) {
            }
          }
        } else if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            // A native object that is not reference-counted cannot be destroyed from C#, so
            // disposing an owning wrapper throws after ownership is cleared. The handle reset and
            // base.Dispose below are then not reached.
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        base.Dispose(disposing);
      }
    }
  }

  public CollisionGroupFilter() : this(agxSDKSWIGPINVOKE.new_CollisionGroupFilter__SWIG_0(), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public CollisionGroupFilter(agxCollide.Geometry geometry) : this(agxSDKSWIGPINVOKE.new_CollisionGroupFilter__SWIG_1(agxCollide.Geometry.getCPtr(geometry)), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGeometry(agxCollide.Geometry geometry) {
    agxSDKSWIGPINVOKE.CollisionGroupFilter_setGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agxCollide.Geometry getGeometry() {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.CollisionGroupFilter_getGeometry__SWIG_0(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      // A returned pointer is wrapped in a pooled Geometry that is reconfigured without ownership,
      // so the native geometry is not released along with that wrapper. A zero pointer returns
      // null.
      ret = agxCollide.Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public void addGroup(string group) {
    // The name is converted to UTF-8 bytes before crossing to native code, as in every string
    // overload here.
    agxSDKSWIGPINVOKE.CollisionGroupFilter_addGroup__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(group));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addGroup(uint group) {
    agxSDKSWIGPINVOKE.CollisionGroupFilter_addGroup__SWIG_1(swigCPtr, group);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeGroup(string group) {
    agxSDKSWIGPINVOKE.CollisionGroupFilter_removeGroup__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(group));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeGroup(uint group) {
    agxSDKSWIGPINVOKE.CollisionGroupFilter_removeGroup__SWIG_1(swigCPtr, group);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllGroups() {
    agxSDKSWIGPINVOKE.CollisionGroupFilter_removeAllGroups(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasGroup(string group) {
    bool ret = agxSDKSWIGPINVOKE.CollisionGroupFilter_hasGroup__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(group));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasGroup(uint group) {
    bool ret = agxSDKSWIGPINVOKE.CollisionGroupFilter_hasGroup__SWIG_1(swigCPtr, group);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.NameVector getNamedGroups() {
    // The wrapper takes ownership (true) of the native vector returned by this call, so the vector
    // is released with the wrapper rather than with the filter.
    agx.NameVector ret = new agx.NameVector(agxSDKSWIGPINVOKE.CollisionGroupFilter_getNamedGroups__SWIG_0(swigCPtr), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxCollide.GroupSet getUIntGroups() {
    // As with getNamedGroups, the returned set is owned by its wrapper.
    agxCollide.GroupSet ret = new agxCollide.GroupSet(agxSDKSWIGPINVOKE.CollisionGroupFilter_getUIntGroups__SWIG_0(swigCPtr), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool match(agxCollide.Geometry geo0, agxCollide.Geometry geo1) {
    // Each match overload passes its geometries, contact or pair by pointer and returns the native
    // decision. A pending native exception replaces that result.
    bool ret = agxSDKSWIGPINVOKE.CollisionGroupFilter_match__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geo0), agxCollide.Geometry.getCPtr(geo1));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool match(agxCollide.GeometryContact gc) {
    bool ret = agxSDKSWIGPINVOKE.CollisionGroupFilter_match__SWIG_1_0(swigCPtr, agxCollide.GeometryContact.getCPtr(gc));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool match(agxCollide.GeometryPair geometryPair) {
    bool ret = agxSDKSWIGPINVOKE.CollisionGroupFilter_match__SWIG_1_1(swigCPtr, agxCollide.GeometryPair.getCPtr(geometryPair));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
