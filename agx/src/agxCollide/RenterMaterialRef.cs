/*
 * Wraps a native RenterMaterialRef object so managed code can create, copy, compare and release
 * it, and reach a RenderMaterial's properties through forwarding calls. Each instance keeps the
 * native address in swigCPtr and an ownership flag in swigCMemOwn. Dispose, or the finalizer,
 * reads that flag to decide whether to release the native object, either through unreference() or
 * by deleting it. Most methods pass the handle to a matching agxCollideSWIGPINVOKE entry point,
 * then check SWIGPendingException and rethrow any error the native side recorded during the call.
 * Wrappers returned from these calls are built with the ownership flag false.
 */
namespace agxCollide {
  using System;
  using System.Runtime.InteropServices;
  
  public class RenterMaterialRef : agx.CSBase, IDisposable {
    /// <summary>
    /// Native address held in a HandleRef tied to this wrapper. It is reset to a zero handle once
    /// Dispose runs, so every later call forwards a zero pointer.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper must release the native object. Dispose clears it before
    /// releasing, so a repeated Dispose cannot release twice.
    /// </summary>
    protected bool swigCMemOwn;
    
    /// <summary>
    /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose will release it.
    /// The public constructors below pass true for objects they create, while Assign passes false
    /// for the object it gets back.
    /// </summary>
    public RenterMaterialRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    /// <summary>
    /// Returns a zero handle for a null wrapper. This lets callers forward a null argument, such as
    /// an empty rp in the copy constructor or in swap, without a separate null check.
    /// </summary>
    public static HandleRef getCPtr(RenterMaterialRef obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    /// <summary>
    /// Replaces the native address without touching swigCMemOwn and without releasing the old
    /// object, so the caller must keep ownership consistent with the new pointer.
    /// </summary>
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Hashes the address of the referenced RenderMaterial rather than this wrapper's own native
    /// address, which matches Equals so that two wrappers holding the same material land in the
    /// same bucket. Each call goes through get() into native code, so the hash follows whatever the
    /// object currently refers to.
    /// </summary>
    public override int GetHashCode() {
        return RenderMaterial.getCPtr(get()).Handle.GetHashCode();
    }

    /// <summary>
    /// Two wrappers are equal when get() yields the same native material address, even if the
    /// RenterMaterialRef objects themselves are distinct. An argument of any other type falls
    /// through to the base comparison.
    /// </summary>
    public override bool Equals(object rhs) {
      RenterMaterialRef other = rhs as RenterMaterialRef;
      if (other != null)
        return (RenderMaterial.getCPtr(get()).Handle == RenderMaterial.getCPtr(other.get()).Handle);

      return base.Equals(rhs);
    }

    /// <summary>
    /// Tests the left side for null first so that Equals is never called on a null reference. Two
    /// nulls compare equal, and a non-null left side defers to Equals.
    /// </summary>
    public static bool operator == (RenterMaterialRef o1, RenterMaterialRef o2) {
      if (ReferenceEquals(o1, null)) 
        return ReferenceEquals(o2, null);

      return o1.Equals(o2);
    }

    public static bool operator != (RenterMaterialRef o1, RenterMaterialRef o2) {
      // Defined through == so the two operators always agree.
      return !(o1 == o2);
    }
    
    /// <summary>
    /// Finalizer path for wrappers that were never disposed explicitly.
    /// </summary>
    ~RenterMaterialRef() {
      Dispose(false);
    }
    
    /// <summary>
    /// Releases the native side now and suppresses the finalizer, since the handle is already zero
    /// afterwards.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    
    /// <summary>
    /// Locks the wrapper so that two Dispose calls, such as an explicit one racing the finalizer,
    /// cannot both release. The native object is released only when this wrapper owns it and its
    /// handle is non-zero. isReferencedClass() chooses between dropping a reference and deleting
    /// outright.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass() == true) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            // Cleared before the release call, so this wrapper will not try the release again even
            // if unreference throws.
            swigCMemOwn = false;
            try {
              // An access violation raised while dropping the reference is swallowed. This lets
              // disposal, including from the finalizer, still reach the handle reset below.
              unreference();
            } catch (System.AccessViolationException) {
            }
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            // In the branch that is not reference-counted, the native object is deleted directly.
            agxCollideSWIGPINVOKE.delete_RenterMaterialRef(swigCPtr);
          }
        }
        // Runs whether or not anything was released, so the wrapper never keeps a stale address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    
    /// <summary>
    /// Creates a new native object owned by this wrapper. The pending-exception check rethrows any
    /// error recorded by the native constructor.
    /// </summary>
    public RenterMaterialRef() : this(agxCollideSWIGPINVOKE.new_RenterMaterialRef__SWIG_0(), true) {
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Builds a new owned native object that refers to ptr.
    /// </summary>
    public RenterMaterialRef(RenderMaterial ptr) : this(agxCollideSWIGPINVOKE.new_RenterMaterialRef__SWIG_1(RenderMaterial.getCPtr(ptr)), true) {
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Copies rp on the native side. A null rp reaches the native copy as a zero handle via
    /// getCPtr.
    /// </summary>
    public RenterMaterialRef(RenterMaterialRef rp) : this(agxCollideSWIGPINVOKE.new_RenterMaterialRef__SWIG_2(RenterMaterialRef.getCPtr(rp)), true) {
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public RenterMaterialRef Assign(RenterMaterialRef rp) {
      // The returned wrapper is built with ownership false, so disposing it skips both release
      // branches and frees nothing.
      RenterMaterialRef ret = new RenterMaterialRef(agxCollideSWIGPINVOKE.RenterMaterialRef_Assign__SWIG_0(swigCPtr, RenterMaterialRef.getCPtr(rp)), false);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Returns the same non-owning result as the other Assign overload, but the right-hand side is
    /// a RenderMaterial instead of another RenterMaterialRef.
    /// </summary>
    public RenterMaterialRef Assign(RenderMaterial ptr) {
      RenterMaterialRef ret = new RenterMaterialRef(agxCollideSWIGPINVOKE.RenterMaterialRef_Assign__SWIG_1(swigCPtr, RenderMaterial.getCPtr(ptr)), false);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The ordering is decided natively and is independent of Equals and GetHashCode.
    /// </summary>
    public bool LessThan(RenterMaterialRef rp) {
      bool ret = agxCollideSWIGPINVOKE.RenterMaterialRef_LessThan(swigCPtr, RenterMaterialRef.getCPtr(rp));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public RenderMaterial __ref__() {
      // Unlike __deref__ and get, this does not map a zero native pointer to null. The result
      // wraps whatever address comes back, without ownership.
      RenderMaterial ret = new RenderMaterial(agxCollideSWIGPINVOKE.RenterMaterialRef___ref__(swigCPtr), false);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public RenderMaterial __deref__() {
      IntPtr cPtr = agxCollideSWIGPINVOKE.RenterMaterialRef___deref__(swigCPtr);
      // A zero address becomes null, so callers must test the result. The returned wrapper does
      // not own the material.
      RenderMaterial ret = (cPtr == IntPtr.Zero) ? null : new RenderMaterial(cPtr, false);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public RenderMaterial get() {
      // Equals and GetHashCode rely on this call. A zero address yields null rather than a
      // wrapper.
      IntPtr cPtr = agxCollideSWIGPINVOKE.RenterMaterialRef_get(swigCPtr);
      RenderMaterial ret = (cPtr == IntPtr.Zero) ? null : new RenderMaterial(cPtr, false);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public bool Not() {
      bool ret = agxCollideSWIGPINVOKE.RenterMaterialRef_Not(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public bool isValid() {
      bool ret = agxCollideSWIGPINVOKE.RenterMaterialRef_isValid(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public RenderMaterial release() {
      // The returned material wrapper does not own the material, and a zero address gives null.
      IntPtr cPtr = agxCollideSWIGPINVOKE.RenterMaterialRef_release(swigCPtr);
      RenderMaterial ret = (cPtr == IntPtr.Zero) ? null : new RenderMaterial(cPtr, false);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void forceClear() {
      agxCollideSWIGPINVOKE.RenterMaterialRef_forceClear(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void swap(RenterMaterialRef rp) {
      // A null rp is forwarded as a zero handle through getCPtr.
      agxCollideSWIGPINVOKE.RenterMaterialRef_swap(swigCPtr, RenterMaterialRef.getCPtr(rp));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void setName(string name) {
      // The name is sent as UTF-8 bytes, and getName reads it back with the matching decoder.
      agxCollideSWIGPINVOKE.RenterMaterialRef_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public string getName() {
      string ret = agx.agxSWIG.Utf8BytesToString(agxCollideSWIGPINVOKE.RenterMaterialRef_getName(swigCPtr));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void setTransparency(float transparency) {
      agxCollideSWIGPINVOKE.RenterMaterialRef_setTransparency(swigCPtr, transparency);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool hasTransparency() {
      bool ret = agxCollideSWIGPINVOKE.RenterMaterialRef_hasTransparency(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public float getTransparency() {
      float ret = agxCollideSWIGPINVOKE.RenterMaterialRef_getTransparency(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void setShininess(float shininess) {
      agxCollideSWIGPINVOKE.RenterMaterialRef_setShininess(swigCPtr, shininess);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool hasShininess() {
      bool ret = agxCollideSWIGPINVOKE.RenterMaterialRef_hasShininess(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public float getShininess() {
      float ret = agxCollideSWIGPINVOKE.RenterMaterialRef_getShininess(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Colors cross the boundary as agx.Vec4f values. The same set/has/get pattern repeats below
    /// for the specular, ambient and emissive colors.
    /// </summary>
    public void setDiffuseColor(agx.Vec4f color) {
      agxCollideSWIGPINVOKE.RenterMaterialRef_setDiffuseColor(swigCPtr, color);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool hasDiffuseColor() {
      bool ret = agxCollideSWIGPINVOKE.RenterMaterialRef_hasDiffuseColor(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public agx.Vec4f getDiffuseColor() {
      agx.Vec4f ret = agxCollideSWIGPINVOKE.RenterMaterialRef_getDiffuseColor(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void setSpecularColor(agx.Vec4f color) {
      agxCollideSWIGPINVOKE.RenterMaterialRef_setSpecularColor(swigCPtr, color);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool hasSpecularColor() {
      bool ret = agxCollideSWIGPINVOKE.RenterMaterialRef_hasSpecularColor(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public agx.Vec4f getSpecularColor() {
      agx.Vec4f ret = agxCollideSWIGPINVOKE.RenterMaterialRef_getSpecularColor(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void setAmbientColor(agx.Vec4f color) {
      agxCollideSWIGPINVOKE.RenterMaterialRef_setAmbientColor(swigCPtr, color);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool hasAmbientColor() {
      bool ret = agxCollideSWIGPINVOKE.RenterMaterialRef_hasAmbientColor(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public agx.Vec4f getAmbientColor() {
      agx.Vec4f ret = agxCollideSWIGPINVOKE.RenterMaterialRef_getAmbientColor(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void setEmissiveColor(agx.Vec4f color) {
      agxCollideSWIGPINVOKE.RenterMaterialRef_setEmissiveColor(swigCPtr, color);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool hasEmissiveColor() {
      bool ret = agxCollideSWIGPINVOKE.RenterMaterialRef_hasEmissiveColor(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public agx.Vec4f getEmissiveColor() {
      agx.Vec4f ret = agxCollideSWIGPINVOKE.RenterMaterialRef_getEmissiveColor(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Uses the same UTF-8 conversion as setName.
    /// </summary>
    public void setMaterialSpecification(string material) {
      agxCollideSWIGPINVOKE.RenterMaterialRef_setMaterialSpecification(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(material));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public string getMaterialSpecification() {
      string ret = agx.agxSWIG.Utf8BytesToString(agxCollideSWIGPINVOKE.RenterMaterialRef_getMaterialSpecification(swigCPtr));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public bool hasMaterialSpecification() {
      bool ret = agxCollideSWIGPINVOKE.RenterMaterialRef_hasMaterialSpecification(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void setTexturePath(string path, RenderMaterial.TextureMode mode) {
      // The TextureMode enum is passed as its underlying int. The overload without a mode calls a
      // separate native entry point.
      agxCollideSWIGPINVOKE.RenterMaterialRef_setTexturePath__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(path), (int)mode);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void setTexturePath(string path) {
      agxCollideSWIGPINVOKE.RenterMaterialRef_setTexturePath__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(path));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Reads the path for a single mode, decoding the returned UTF-8 bytes into a string.
    /// </summary>
    public string getTexturePath(RenderMaterial.TextureMode mode) {
      string ret = agx.agxSWIG.Utf8BytesToString(agxCollideSWIGPINVOKE.RenterMaterialRef_getTexturePath__SWIG_0(swigCPtr, (int)mode));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public string getTexturePath() {
      string ret = agx.agxSWIG.Utf8BytesToString(agxCollideSWIGPINVOKE.RenterMaterialRef_getTexturePath__SWIG_1(swigCPtr));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public bool hasTexturePath(RenderMaterial.TextureMode mode) {
      bool ret = agxCollideSWIGPINVOKE.RenterMaterialRef_hasTexturePath__SWIG_0(swigCPtr, (int)mode);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public bool hasTexturePath() {
      bool ret = agxCollideSWIGPINVOKE.RenterMaterialRef_hasTexturePath__SWIG_1(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The comparison against a RenderMaterial is done natively, whereas Equals compares only
    /// material addresses.
    /// </summary>
    public bool equal(RenderMaterial other) {
      bool ret = agxCollideSWIGPINVOKE.RenterMaterialRef_equal(swigCPtr, RenderMaterial.getCPtr(other));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Returns the native comparison result unchanged as an int.
    /// </summary>
    public int compare(RenderMaterial other) {
      int ret = agxCollideSWIGPINVOKE.RenterMaterialRef_compare(swigCPtr, RenderMaterial.getCPtr(other));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// This native hash is separate from GetHashCode, which hashes the material address.
    /// </summary>
    public uint getHash() {
      uint ret = agxCollideSWIGPINVOKE.RenterMaterialRef_getHash(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public RenderMaterial clone() {
      // A zero address from the native clone maps to null. Otherwise the result is a wrapper that
      // does not own the clone.
      IntPtr cPtr = agxCollideSWIGPINVOKE.RenterMaterialRef_clone(swigCPtr);
      RenderMaterial ret = (cPtr == IntPtr.Zero) ? null : new RenderMaterial(cPtr, false);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public RenderMaterial fromSerializable(SWIGTYPE_p_agxStream__Serializable obj) {
      // obj is converted through its own getCPtr, and a zero result becomes null.
      IntPtr cPtr = agxCollideSWIGPINVOKE.RenterMaterialRef_fromSerializable(swigCPtr, SWIGTYPE_p_agxStream__Serializable.getCPtr(obj));
      RenderMaterial ret = (cPtr == IntPtr.Zero) ? null : new RenderMaterial(cPtr, false);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public SWIGTYPE_p_agxStream__Serializable asSerializable() {
      IntPtr cPtr = agxCollideSWIGPINVOKE.RenterMaterialRef_asSerializable(swigCPtr);
      SWIGTYPE_p_agxStream__Serializable ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxStream__Serializable(cPtr, false);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The pending exception is checked before any wrapper is built. The Uuid is taken from a
    /// shared object pool and reconfigured with ownership true over the returned native pointer.
    /// </summary>
    public agx.Uuid getUuid() {
      IntPtr cPtr = agxCollideSWIGPINVOKE.RenterMaterialRef_getUuid(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.Uuid ret = null;
      if (cPtr != IntPtr.Zero) {
        ret = agx.Uuid.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, true);
      }
      return ret;
    }
    
    public uint getIndex() {
      uint ret = agxCollideSWIGPINVOKE.RenterMaterialRef_getIndex(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public string getClassName() {
      // The class name comes back as a plain string, without the UTF-8 decoding that getName uses.
      string ret = agxCollideSWIGPINVOKE.RenterMaterialRef_getClassName(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void setEnableSerialization(bool flag) {
      agxCollideSWIGPINVOKE.RenterMaterialRef_setEnableSerialization(swigCPtr, flag);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void setUuid(agx.Uuid uuid) {
      // uuid is passed through agx.Uuid.getCPtr before the call.
      agxCollideSWIGPINVOKE.RenterMaterialRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool getEnableSerialization() {
      bool ret = agxCollideSWIGPINVOKE.RenterMaterialRef_getEnableSerialization(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// This method and the reference-count, finish and UUID-generation calls that follow skip the
    /// pending-exception check that the other methods perform.
    /// </summary>
    public void reference(IntPtr ptr) {
      agxCollideSWIGPINVOKE.RenterMaterialRef_reference__SWIG_0(swigCPtr, ptr);
    }
    
    public void reference() {
      agxCollideSWIGPINVOKE.RenterMaterialRef_reference__SWIG_1(swigCPtr);
    }
    
    public void unreference(IntPtr ptr) {
      agxCollideSWIGPINVOKE.RenterMaterialRef_unreference__SWIG_0(swigCPtr, ptr);
    }
    
    /// <summary>
    /// Dispose uses this parameterless form for reference-counted objects.
    /// </summary>
    public void unreference() {
      agxCollideSWIGPINVOKE.RenterMaterialRef_unreference__SWIG_1(swigCPtr);
    }
    
    /// <summary>
    /// Returns the native count directly, with no exception check.
    /// </summary>
    public int getReferenceCount() {
      int ret = agxCollideSWIGPINVOKE.RenterMaterialRef_getReferenceCount(swigCPtr);
      return ret;
    }
    
    public void setFinished() {
      agxCollideSWIGPINVOKE.RenterMaterialRef_setFinished(swigCPtr);
    }
    
    public bool isFinished() {
      bool ret = agxCollideSWIGPINVOKE.RenterMaterialRef_isFinished(swigCPtr);
      return ret;
    }
    
    /// <summary>
    /// Forwarded without an exception check, like the reference-count methods above.
    /// </summary>
    public void setEnableUuidGeneration(bool flag) {
      agxCollideSWIGPINVOKE.RenterMaterialRef_setEnableUuidGeneration(swigCPtr, flag);
    }
    
    public bool getEnableUuidGeneration() {
      bool ret = agxCollideSWIGPINVOKE.RenterMaterialRef_getEnableUuidGeneration(swigCPtr);
      return ret;
    }

  }

}
