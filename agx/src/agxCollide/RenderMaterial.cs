/*
 * Wraps a native render material: name, transparency, shininess, diffuse, specular, ambient and
 * emissive colors, a material specification string and texture paths per TextureMode slot. Each
 * property follows a set/has/get pattern, where has* reports whether a value was ever set and the
 * setters and getters forward straight to agxCollideSWIGPINVOKE. Strings cross the boundary as
 * UTF-8 bytes through agx.agxSWIG helpers, and texture modes travel as their integer values. Every
 * native call is followed by a check that rethrows any exception the native side left pending.
 * Lifetime follows agx.Referenced, and equality, ordering, hashing, cloning and serialization are
 * all computed natively.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

/// <summary>Render material holder.</summary>
public class RenderMaterial : agx.Referenced {
  /// <summary>
  /// Raw pointer to the native RenderMaterial inside a HandleRef, keeping this wrapper reachable
  /// during native calls; the base class stores a separately upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast address while this class keeps the raw one; cMemoryOwn decides
  /// whether Dispose releases the object.
  /// </summary>
  public RenderMaterial(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.RenderMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle; RenderData.setRenderMaterial, equal, EqualWith and compare all
  /// pass their material argument through here.
  /// </summary>
  public static HandleRef getCPtr(RenderMaterial obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Replaces both pointers together so base members and these methods keep addressing the same
  /// native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr)
  {
        swigCPtr = new HandleRef(this, cPtr);
        base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.RenderMaterial_SWIGUpcast(cPtr));
  }


  /// <summary>
  /// Serialized by lock(this). The ownership flag is cleared before unreference or the throw, so a
  /// repeated Dispose does nothing but zero the handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // Drops one native reference rather than deleting; the AccessViolationException case
            // is swallowed as noted.
            unreference();
          }
          catch(System.AccessViolationException) { /*Can happen, because references were removed before collection*/}
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // This throw exits before the handle is zeroed and before base.Dispose is reached.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // After this, getCPtr on the wrapper yields a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native material owned by this wrapper (true), so Dispose will unreference it.
  /// </summary>
  public RenderMaterial() : this(agxCollideSWIGPINVOKE.new_RenderMaterial(), true) {
    // A native call may leave an exception pending rather than throwing across the boundary; each
    // method checks immediately after its call and rethrows it here.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

/// <param name="name"> Material name                                        </param>
  public void setName(string name) {
    // The name is encoded to UTF-8 bytes first and getName decodes the same way, so non-ASCII
    // names round-trip.
    agxCollideSWIGPINVOKE.RenderMaterial_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxCollideSWIGPINVOKE.RenderMaterial_getName(swigCPtr));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <param name="transparency"> Transparency              </param>
  public void setTransparency(float transparency) {
    // hasTransparency reports whether this was ever set; what getTransparency returns before that
    // is decided natively.
    agxCollideSWIGPINVOKE.RenderMaterial_setTransparency(swigCPtr, transparency);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasTransparency() {
    bool ret = agxCollideSWIGPINVOKE.RenderMaterial_hasTransparency(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getTransparency() {
    float ret = agxCollideSWIGPINVOKE.RenderMaterial_getTransparency(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <param name="shininess"> The shininess                </param>
  public void setShininess(float shininess) {
    // Shininess follows the same pattern: hasShininess tells whether a value has been stored.
    agxCollideSWIGPINVOKE.RenderMaterial_setShininess(swigCPtr, shininess);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasShininess() {
    bool ret = agxCollideSWIGPINVOKE.RenderMaterial_hasShininess(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getShininess() {
    float ret = agxCollideSWIGPINVOKE.RenderMaterial_getShininess(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <param name="color"> Diffuse color                    </param>
  public void setDiffuseColor(agx.Vec4f color) {
    // The color is passed directly rather than through getCPtr; hasDiffuseColor tells whether one
    // was set.
    agxCollideSWIGPINVOKE.RenderMaterial_setDiffuseColor(swigCPtr, color);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasDiffuseColor() {
    bool ret = agxCollideSWIGPINVOKE.RenderMaterial_hasDiffuseColor(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec4f getDiffuseColor() {
    agx.Vec4f ret = agxCollideSWIGPINVOKE.RenderMaterial_getDiffuseColor(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <param name="color"> Specular color                 </param>
  public void setSpecularColor(agx.Vec4f color) {
    // Specular color follows the diffuse pattern: pass directly, test with hasSpecularColor.
    agxCollideSWIGPINVOKE.RenderMaterial_setSpecularColor(swigCPtr, color);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasSpecularColor() {
    bool ret = agxCollideSWIGPINVOKE.RenderMaterial_hasSpecularColor(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec4f getSpecularColor() {
    agx.Vec4f ret = agxCollideSWIGPINVOKE.RenderMaterial_getSpecularColor(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <param name="color"> The ambient color                  </param>
  public void setAmbientColor(agx.Vec4f color) {
    // Ambient color follows the same set/has/get pattern.
    agxCollideSWIGPINVOKE.RenderMaterial_setAmbientColor(swigCPtr, color);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasAmbientColor() {
    bool ret = agxCollideSWIGPINVOKE.RenderMaterial_hasAmbientColor(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec4f getAmbientColor() {
    agx.Vec4f ret = agxCollideSWIGPINVOKE.RenderMaterial_getAmbientColor(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <param name="color"> The emissive color                    </param>
  public void setEmissiveColor(agx.Vec4f color) {
    // Emissive color follows the same set/has/get pattern.
    agxCollideSWIGPINVOKE.RenderMaterial_setEmissiveColor(swigCPtr, color);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasEmissiveColor() {
    bool ret = agxCollideSWIGPINVOKE.RenderMaterial_hasEmissiveColor(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec4f getEmissiveColor() {
    agx.Vec4f ret = agxCollideSWIGPINVOKE.RenderMaterial_getEmissiveColor(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <param name="material"> The material to be set                            </param>
  public void setMaterialSpecification(string material) {
    // Encoded to UTF-8 like the name; getMaterialSpecification decodes it back.
    agxCollideSWIGPINVOKE.RenderMaterial_setMaterialSpecification(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(material));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getMaterialSpecification() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxCollideSWIGPINVOKE.RenderMaterial_getMaterialSpecification(swigCPtr));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasMaterialSpecification() {
    bool ret = agxCollideSWIGPINVOKE.RenderMaterial_hasMaterialSpecification(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// Values run 0 to 4 by C# rules; NUM_TEXTURE_MODES is 4, the count of modes listed before it.
	/// </summary>
	public enum TextureMode
	{
		DIFFUSE_TEXTURE = 0,
		NORMALMAP_TEXTURE,
		HEIGHTMAP_TEXTURE,
		SPECULARMAP_TEXTURE,
		NUM_TEXTURE_MODES
	}


	/// <param name="path"> Texture path                                     </param>
	/// <param name="mode"> Specifies the texture mode                       </param>
	public void setTexturePath(string path, TextureMode mode)
  {
    // The mode goes over as its integer value; for example NORMALMAP_TEXTURE sends 1 and
    // SPECULARMAP_TEXTURE sends 3.
    agxCollideSWIGPINVOKE.RenderMaterial_setTexturePath__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(path), (int)mode);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

/// <param name="path"> The texture path to be set   </param>
  public void setTexturePath(string path) {
    // Calls a different native entry than the mode overload; which slot it fills is decided
    // natively.
    agxCollideSWIGPINVOKE.RenderMaterial_setTexturePath__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(path));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

/// <returns> Empty string if not specified. </returns>
/// <param name="mode"> Texture mode                                     </param>
	public string getTexturePath(TextureMode mode)
  {
    // The UTF-8 bytes from the native side are decoded back to a string.
    string ret = agx.agxSWIG.Utf8BytesToString(agxCollideSWIGPINVOKE.RenderMaterial_getTexturePath__SWIG_0(swigCPtr, (int)mode));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads through the mode-less native entry, the counterpart of setTexturePath(string).
  /// </summary>
  public string getTexturePath() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxCollideSWIGPINVOKE.RenderMaterial_getTexturePath__SWIG_1(swigCPtr));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <returns> True if a texture path has been specified for the given texture mode.
/// </returns>
/// <param name="mode"> Texture mode                                     </param>
	public bool hasTexturePath(TextureMode mode)
  {
    // Tests only the given slot; for example a path set for DIFFUSE_TEXTURE leaves this false for
    // HEIGHTMAP_TEXTURE.
    bool ret = agxCollideSWIGPINVOKE.RenderMaterial_hasTexturePath__SWIG_0(swigCPtr, (int)mode);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <returns> True if a texture path has been specefied in any of the mode-slots
/// </returns>
  public bool hasTexturePath() {
    // Lets callers skip a per-mode loop when no texture is set at all.
    bool ret = agxCollideSWIGPINVOKE.RenderMaterial_hasTexturePath__SWIG_1(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool equal(RenderMaterial other) {
    // Compared natively; a null other is sent as a zero pointer.
    bool ret = agxCollideSWIGPINVOKE.RenderMaterial_equal(swigCPtr, RenderMaterial.getCPtr(other));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool EqualWith(RenderMaterial other) {
    // A separate native comparison from equal, taking other the same way.
    bool ret = agxCollideSWIGPINVOKE.RenderMaterial_EqualWith(swigCPtr, RenderMaterial.getCPtr(other));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int compare(RenderMaterial other) {
    // Returns the native int unchanged; its sign convention is set on the native side.
    int ret = agxCollideSWIGPINVOKE.RenderMaterial_compare(swigCPtr, RenderMaterial.getCPtr(other));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getHash() {
    // Computed natively from the material's state.
    uint ret = agxCollideSWIGPINVOKE.RenderMaterial_getHash(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <returns> A new material with the same properties as this. </returns>
  public RenderMaterial clone() {
    // Wrapped without ownership (false), so this wrapper's Dispose does not release the copy; a
    // zero pointer yields null.
    IntPtr cPtr = agxCollideSWIGPINVOKE.RenderMaterial_clone(swigCPtr);
    RenderMaterial ret = (cPtr == IntPtr.Zero) ? null : new RenderMaterial(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <returns> a new RenderMaterial object created using the serializable as a source of
/// stored values. Can be NULL if dynamic cast fails. Caller owns </returns>
/// <param name="obj"> a serializable created by toSerializable </param>
  public static RenderMaterial fromSerializable(SWIGTYPE_p_agxStream__Serializable obj) {
    // Static; yields null when the native cast fails, and the result is wrapped without ownership.
    IntPtr cPtr = agxCollideSWIGPINVOKE.RenderMaterial_fromSerializable(SWIGTYPE_p_agxStream__Serializable.getCPtr(obj));
    RenderMaterial ret = (cPtr == IntPtr.Zero) ? null : new RenderMaterial(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <returns> ownership to a serializable version of the object. </returns>
  public SWIGTYPE_p_agxStream__Serializable asSerializable() {
    // Wrapped without ownership; a zero pointer yields null.
    IntPtr cPtr = agxCollideSWIGPINVOKE.RenderMaterial_asSerializable(swigCPtr);
    SWIGTYPE_p_agxStream__Serializable ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxStream__Serializable(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Uuid getUuid() {
    // Checked before any wrapper is made, so a failed call takes no Uuid from the pool.
    IntPtr cPtr = agxCollideSWIGPINVOKE.RenderMaterial_getUuid(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if(cPtr != System.IntPtr.Zero)
    {
      ret = agx.Uuid.GetObjectPool().GetItem();
      // The pooled Uuid is rebound to cPtr with ownership true, unlike the other getters here.
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxCollideSWIGPINVOKE.RenderMaterial_getIndex(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    // Returned as the native string directly, without the UTF-8 decoding that getName uses.
    string ret = agxCollideSWIGPINVOKE.RenderMaterial_getClassName(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxCollideSWIGPINVOKE.RenderMaterial_setEnableSerialization(swigCPtr, flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(agx.Uuid uuid) {
    // A null uuid is sent as a zero pointer through getCPtr.
    agxCollideSWIGPINVOKE.RenderMaterial_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxCollideSWIGPINVOKE.RenderMaterial_getEnableSerialization(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
