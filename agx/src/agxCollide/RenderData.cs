/*
 * Wraps a native render-data object: every method passes the stored native pointer to an entry in
 * agxCollideSWIGPINVOKE and then rethrows any exception the native side left pending. The object
 * holds vertex, index, normal, texture-coordinate and color arrays, an optional RenderMaterial and
 * a render flag, plus serialization and Uuid accessors. Lifetime follows agx.Referenced: a wrapper
 * built with cMemoryOwn true drops its native reference in Dispose, while materials, arrays and
 * clones returned here are wrapped without ownership. The documented exceptions tie normals,
 * texture coordinates and colors to the vertex count, so setVertexArray has to come before those
 * setters.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

/// <summary>This class holds rendering information. This includes geometry, material
/// (an ordinary RGB color) and texture specification.</summary>
public class RenderData : agx.Referenced {
  /// <summary>
  /// Raw pointer to the native RenderData, held in a HandleRef so this wrapper stays reachable
  /// while a native call uses it; the base class keeps its own upcast copy of the address.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it reaches the base, so base and derived may store different
  /// addresses for the same object; cMemoryOwn decides whether Dispose releases it.
  /// </summary>
  public RenderData(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.RenderData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so passing null to a method that takes a RenderData hands the
  /// native side a null pointer instead of failing here.
  /// </summary>
  public static HandleRef getCPtr(RenderData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Both pointers are replaced together, this one raw and the base one upcast; changing only one
  /// would leave base members and these methods addressing different objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr)
  {
        swigCPtr = new HandleRef(this, cPtr);
        base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.RenderData_SWIGUpcast(cPtr));
  }


  /// <summary>
  /// Runs under lock(this) so two Dispose calls cannot both release the object. The ownership flag
  /// is cleared before unreference or the throw, so a repeated Dispose finds swigCMemOwn false and
  /// only zeroes the handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // Decrements the native reference count rather than deleting directly; the
            // AccessViolationException case is swallowed as the note says.
            unreference();
          }
          catch(System.AccessViolationException) { /*Can happen, because references were removed before collection*/}
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // The throw leaves the lock before the handle is zeroed and before base.Dispose runs.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Once zeroed, getCPtr on this wrapper yields a null pointer for any later native call.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a fresh native object and takes ownership (true), so Dispose will unreference it.
  /// </summary>
  public RenderData() : this(agxCollideSWIGPINVOKE.new_RenderData(), true) {
    // A native call can leave an exception pending instead of throwing across the boundary; each
    // method checks right after its call and rethrows it as a managed exception.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>Specifies how garriTix should render the object.</summary>
/// <param name="renderMaterial"> </param>
  public void setRenderMaterial(RenderMaterial renderMaterial) {
    // A null material reaches the native side as a zero pointer through getCPtr.
    agxCollideSWIGPINVOKE.RenderData_setRenderMaterial(swigCPtr, RenderMaterial.getCPtr(renderMaterial));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

	public enum StateInfo
	{
		STANDARD = 0,
		NO_RENDER = 1,
	}


	public RenderMaterial getRenderMaterial()
  {
		IntPtr cPtr = agxCollideSWIGPINVOKE.RenderData_getRenderMaterial(swigCPtr);
		// The wrapper does not own the material (false), so disposing it leaves the native
		// material alive; a zero pointer becomes null, which hasRenderMaterial lets callers test
		// first.
		RenderMaterial ret = (cPtr == IntPtr.Zero) ? null : new RenderMaterial(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
		return ret;
  }

  public bool hasRenderMaterial() {
    bool ret = agxCollideSWIGPINVOKE.RenderData_hasRenderMaterial(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vertex count set here is what setNormalArray, setTexCoordArray and setColorArray are
  /// checked against.
  /// </summary>
  public void setVertexArray(agx.Vec3Vector vertices) {
    agxCollideSWIGPINVOKE.RenderData_setVertexArray(swigCPtr, agx.Vec3Vector.getCPtr(vertices));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3Vector getVertexArray() {
    // The returned pointer is wrapped without a zero check and without ownership, so disposing the
    // result does not free the native array.
    agx.Vec3Vector ret = new agx.Vec3Vector(agxCollideSWIGPINVOKE.RenderData_getVertexArray__SWIG_0(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <exception cref="agx.OutOfRangeException">Thrown if mode == TRIANGLES and indices.size() %
/// 3 != 0.</exception>
  public void setIndexArray(agx.UInt32Vector indices, RenderData.Mode mode) {
    // Mode is sent as its integer value, 4 for TRIANGLES. Example: 9 indices describe three
    // triangles; 10 indices throw because 10 % 3 is 1.
    agxCollideSWIGPINVOKE.RenderData_setIndexArray(swigCPtr, agx.UInt32Vector.getCPtr(indices), (int)mode);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.UInt32Vector getIndexArray() {
    agx.UInt32Vector ret = new agx.UInt32Vector(agxCollideSWIGPINVOKE.RenderData_getIndexArray__SWIG_0(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <exception cref="agx.InvalidArgumentException">Thrown if no vertices are specified.</exception>
/// <exception cref="agx.InvalidArgumentException">Thrown if normals.size() !=
/// vertices.size()</exception>
  public void setNormalArray(agx.Vec3Vector normals) {
    // Example: with 100 vertices set, a normal array of 100 entries is accepted and one of 99
    // throws.
    agxCollideSWIGPINVOKE.RenderData_setNormalArray(swigCPtr, agx.Vec3Vector.getCPtr(normals));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3Vector getNormalArray() {
    agx.Vec3Vector ret = new agx.Vec3Vector(agxCollideSWIGPINVOKE.RenderData_getNormalArray__SWIG_0(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <exception cref="agx.InvalidArgumentException">Thrown if no vertices are specified.</exception>
/// <exception cref="agx.InvalidArgumentException">Thrown if texCoords.size() !=
/// vertices.size()</exception>
  public void setTexCoordArray(agx.Vec2Vector texCoords) {
    // Same rule as normals: one texture coordinate per vertex.
    agxCollideSWIGPINVOKE.RenderData_setTexCoordArray(swigCPtr, agx.Vec2Vector.getCPtr(texCoords));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec2Vector getTexCoordArray() {
    agx.Vec2Vector ret = new agx.Vec2Vector(agxCollideSWIGPINVOKE.RenderData_getTexCoordArray__SWIG_0(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <exception cref="agx.InvalidArgumentException">Thrown if no vertices are specified.</exception>
/// <exception cref="agx.InvalidArgumentException">Thrown if color.size() !=
/// vertices.size()</exception>
  public void setColorArray(agx.Vec4Vector color) {
    // One RGBA entry per vertex, by the same count check as normals.
    agxCollideSWIGPINVOKE.RenderData_setColorArray(swigCPtr, agx.Vec4Vector.getCPtr(color));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec4Vector getColorArray() {
    agx.Vec4Vector ret = new agx.Vec4Vector(agxCollideSWIGPINVOKE.RenderData_getColorArray__SWIG_0(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Mode getMode() {
    // The native int is cast straight to Mode; a C# enum cast does not check range, so an unlisted
    // value comes back unchanged.
    Mode ret = (Mode)agxCollideSWIGPINVOKE.RenderData_getMode(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// TRIANGLES is the only member; its value 4 is what setIndexArray sends and getMode expects.
	/// </summary>
	public enum Mode
	{
		TRIANGLES = 4,
	}

/// <param name="shouldRender"> If true the render process will render objects with this
/// RenderData.</param>
  public void setShouldRender(bool shouldRender) {
    // Stores only the flag; the geometry and material are kept as they are.
    agxCollideSWIGPINVOKE.RenderData_setShouldRender(swigCPtr, shouldRender);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getShouldRender() {
    bool ret = agxCollideSWIGPINVOKE.RenderData_getShouldRender(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <returns> A new RenderData containing all the vertexdata of this </returns>
  public RenderData clone() {
    // The clone is wrapped without ownership (false), so this wrapper's Dispose will not
    // unreference it; a zero pointer yields null.
    IntPtr cPtr = agxCollideSWIGPINVOKE.RenderData_clone(swigCPtr);
    RenderData ret = (cPtr == IntPtr.Zero) ? null : new RenderData(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <returns> a new RenderData object created using the serializable as a source of
/// stored values. Can be NULL if dynamic cast fails. Caller owns </returns>
/// <param name="obj"> a serializable created by toSerializable </param>
  public static RenderData fromSerializable(SWIGTYPE_p_agxStream__Serializable obj) {
    // Static, so no instance pointer is used; the result is null when the native cast fails and,
    // like clone, is wrapped without ownership.
    IntPtr cPtr = agxCollideSWIGPINVOKE.RenderData_fromSerializable(SWIGTYPE_p_agxStream__Serializable.getCPtr(obj));
    RenderData ret = (cPtr == IntPtr.Zero) ? null : new RenderData(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <returns> ownership to a serializable version of the object. </returns>
  public SWIGTYPE_p_agxStream__Serializable asSerializable() {
    // Wrapped without ownership; a zero pointer yields null.
    IntPtr cPtr = agxCollideSWIGPINVOKE.RenderData_asSerializable(swigCPtr);
    SWIGTYPE_p_agxStream__Serializable ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxStream__Serializable(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Uuid getUuid() {
    // The pending exception is checked before any wrapper is built, so no pooled Uuid is taken
    // when the call failed.
    IntPtr cPtr = agxCollideSWIGPINVOKE.RenderData_getUuid(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if(cPtr != System.IntPtr.Zero)
    {
      // Reuses a Uuid wrapper from the pool and rebinds it to cPtr with ownership true, unlike the
      // other getters here, so the caller's Uuid releases the native value.
      ret = agx.Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxCollideSWIGPINVOKE.RenderData_getIndex(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    string ret = agxCollideSWIGPINVOKE.RenderData_getClassName(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxCollideSWIGPINVOKE.RenderData_setEnableSerialization(swigCPtr, flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null uuid is sent as a zero pointer via getCPtr.
  /// </summary>
  public void setUuid(agx.Uuid uuid) {
    agxCollideSWIGPINVOKE.RenderData_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxCollideSWIGPINVOKE.RenderData_getEnableSerialization(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
