/*
 * Wraps a native scene node tied to a collision geometry, built empty, from a geometry, or as a
 * copy of another node. Every call forwards the held handle to agxOSGSWIGPINVOKE and rethrows any
 * exception the native side left pending. The node can choose which child it renders through
 * RenderFlag values, remove itself from its parents or from a space, update its transform, and
 * expose a shape callback slot. Disposal releases reference-counted instances, and an owned
 * instance of any other kind makes Dispose throw.
 */
namespace agxOSG {

using System;
using System.Runtime.InteropServices;

public class GeometryNode : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposal must release the native node; set from the constructor argument and cleared
  /// before release.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the raw pointer and ownership flag without any native call; the public constructors
  /// below route through here with ownership true.
  /// </summary>
  public GeometryNode(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same release path for a node that was never disposed.
  /// </summary>
  ~GeometryNode() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // isReferencedClass picks the release path: reference-counted nodes are unreferenced, and
      // others cannot be freed from managed code.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            this.unreference();
          }
          catch (System.AccessViolationException)
          {}
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // The flag is cleared before throwing, so a repeated Dispose goes straight to clearing
          // the handle.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Values 0x01 and 0x02 select the render-data or the geometry-data child; they cross to native
  /// code as their int values.
  /// </summary>
  public enum RenderFlag {
    RENDER_DATA = 0x01,
    GEOMETRY_DATA = 0x02
  }

  public GeometryNode() : this(agxOSGSWIGPINVOKE.new_GeometryNode__SWIG_0(), true) {
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null geometry is passed as a null pointer through getCPtr.
  /// </summary>
  public GeometryNode(agxCollide.Geometry geometry) : this(agxOSGSWIGPINVOKE.new_GeometryNode__SWIG_1(agxCollide.Geometry.getCPtr(geometry)), true) {
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGeometry(agxCollide.Geometry geometry) {
    agxOSGSWIGPINVOKE.GeometryNode_setGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agxCollide.Geometry getGeometry() {
    IntPtr cPtr = agxOSGSWIGPINVOKE.GeometryNode_getGeometry(swigCPtr);
    // Here the pending-exception check comes before wrapping, so a native failure throws before a
    // pooled object is taken.
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = null;
    if (cPtr != IntPtr.Zero) {
      // Instead of a new allocation, a Geometry wrapper is taken from the shared pool and set up
      // on the native pointer with ownership false; a zero pointer gives null.
      ret = agxCollide.Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public bool getAutoRemove() {
    bool ret = agxOSGSWIGPINVOKE.GeometryNode_getAutoRemove(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAutoRemove(bool flag) {
    agxOSGSWIGPINVOKE.GeometryNode_setAutoRemove(swigCPtr, flag);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SWIGTYPE_p_osg__Object cloneType() {
    IntPtr cPtr = agxOSGSWIGPINVOKE.GeometryNode_cloneType(swigCPtr);
    // The result comes back wrapped with ownership false; a zero pointer gives null.
    SWIGTYPE_p_osg__Object ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_osg__Object(cPtr, false);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSameKindAs(SWIGTYPE_p_osg__Object obj) {
    bool ret = agxOSGSWIGPINVOKE.GeometryNode_isSameKindAs(swigCPtr, SWIGTYPE_p_osg__Object.getCPtr(obj));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string className() {
    string ret = agxOSGSWIGPINVOKE.GeometryNode_className(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string libraryName() {
    string ret = agxOSGSWIGPINVOKE.GeometryNode_libraryName(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copy constructor: the native side builds the new node from the given one, and this wrapper
  /// owns the result.
  /// </summary>
  public GeometryNode(GeometryNode node) : this(agxOSGSWIGPINVOKE.new_GeometryNode__SWIG_2(GeometryNode.getCPtr(node)), true) {
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeNode(agxCollide.Space space, agxCollide.Geometry geometry) {
    // Both space and geometry go through getCPtr, so either may be null and reaches native code as
    // a null pointer.
    agxOSGSWIGPINVOKE.GeometryNode_removeNode(swigCPtr, agxCollide.Space.getCPtr(space), agxCollide.Geometry.getCPtr(geometry));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeFromParents() {
    agxOSGSWIGPINVOKE.GeometryNode_removeFromParents(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void updateTransform() {
    agxOSGSWIGPINVOKE.GeometryNode_updateTransform(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The getter wraps the native callback slot with ownership false and returns null for a zero
  /// pointer; the setter passes the value's handle to the native field.
  /// </summary>
  public SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t__CallbackType shapeCallback {
    set {
      agxOSGSWIGPINVOKE.GeometryNode_shapeCallback_set(swigCPtr, SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t__CallbackType.getCPtr(value));
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxOSGSWIGPINVOKE.GeometryNode_shapeCallback_get(swigCPtr);
      SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t__CallbackType ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t__CallbackType(cPtr, false);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public void selectRenderChild(GeometryNode.RenderFlag flag) {
    // The enum is cast to int for the native call; since C# enum casts are unchecked, any int cast
    // to RenderFlag is accepted here.
    agxOSGSWIGPINVOKE.GeometryNode_selectRenderChild(swigCPtr, (int)flag);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeometryNode.RenderFlag getSelectedRenderChild() {
    int ret = agxOSGSWIGPINVOKE.GeometryNode_getSelectedRenderChild(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast back unchecked, so a value other than 1 or 2 comes out as an unnamed
    // RenderFlag.
    return (GeometryNode.RenderFlag)ret;
  }
}
}
