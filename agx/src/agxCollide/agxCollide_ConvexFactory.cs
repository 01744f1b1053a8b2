/*
 * Wraps a native convex-shape factory and its parameter objects for managed code. Each method
 * passes this object's native handle, and the handles of its arguments, to a matching
 * agxCollideSWIGPINVOKE function, then rethrows any exception that call left pending. Callers
 * create a ConvexFactory, optionally fill a Parameters or VHACDParameters object, call a build
 * overload with vertex and index vectors or an agxIO.MeshReader, and then read results through
 * getConvexShapes, getShape and getNumShapes. Each wrapper level keeps its own HandleRef, and
 * Dispose releases the native object according to an ownership flag fixed at construction.
 */
namespace agxCollide {

/// <summary>
/// Managed handle to a native factory object, whose lifetime is governed by the agx.Referenced base
/// through reference counting.
/// </summary>
public class ConvexFactory : agx.Referenced {
  /// <summary>
  /// Declared with new to hide the base field, so this level holds the raw ConvexFactory pointer
  /// while agx.Referenced holds the upcast pointer it received in the constructor.
  /// </summary>
  private new System.Runtime.InteropServices.HandleRef swigCPtr;
  
  /// <summary>
  /// The base gets the pointer converted by ConvexFactory_SWIGUpcast, and this class keeps the
  /// unconverted one. cMemoryOwn decides whether Dispose may release the native object.
  /// </summary>
  public ConvexFactory(nint cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.ConvexFactory_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null wrapper maps to a HandleRef holding IntPtr.Zero, so passing null for an argument sends
  /// a null pointer to the native call instead of throwing here.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(ConvexFactory obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both levels must be repointed together: this level gets cPtr as given and the base gets the
  /// upcast form, otherwise the two stored pointers would refer to different objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(nint cPtr) { 
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr); 
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.ConvexFactory_SWIGUpcast(cPtr)); 
  } 

  /// <summary>
  /// The lock serialises concurrent Dispose calls on the same wrapper, so the ownership flag is
  /// tested and cleared only once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // Referenced classes are released by dropping a reference rather than deleting, so the
      // native object lives on while other holders still reference it.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          // The flag is cleared before the native call, so a second Dispose, or one after a failed
          // unreference, finds nothing left to release.
          swigCMemOwn = false;
          try {
            // An AccessViolationException raised while dropping the reference is caught and
            // ignored, and disposal carries on to clear the handle and call the base.
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      }
      else if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
        // For a non-referenced, owned instance, the flag is cleared and an exception is thrown
        // instead of deleting. That exception leaves the lock before the handle is zeroed and
        // before the base Dispose runs.
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      // Zeroing the handle makes later getCPtr calls on this wrapper yield a null pointer.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native factory and marks the wrapper as its owner.
  /// </summary>
  public ConvexFactory() : this(agxCollideSWIGPINVOKE.new_ConvexFactory(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The five-argument form passes the rotation matrix by handle and translation as-is, without
  /// getCPtr. The shorter overloads below each call a separate native entry point that leaves out
  /// the trailing arguments.
  /// </summary>
  public uint build(agx.Vec3Vector vertices, agx.UInt32Vector indices, ConvexFactory.Parameters parameters, agx.Matrix3x3 transformation, agx.Vec3 translation) {
    uint ret = agxCollideSWIGPINVOKE.ConvexFactory_build__SWIG_0(swigCPtr, agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), ConvexFactory.Parameters.getCPtr(parameters), agx.Matrix3x3.getCPtr(transformation), translation);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above, but without translation.
  /// </summary>
  public uint build(agx.Vec3Vector vertices, agx.UInt32Vector indices, ConvexFactory.Parameters parameters, agx.Matrix3x3 transformation) {
    uint ret = agxCollideSWIGPINVOKE.ConvexFactory_build__SWIG_1(swigCPtr, agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), ConvexFactory.Parameters.getCPtr(parameters), agx.Matrix3x3.getCPtr(transformation));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes vertices, indices and parameters only, with no transformation passed.
  /// </summary>
  public uint build(agx.Vec3Vector vertices, agx.UInt32Vector indices, ConvexFactory.Parameters parameters) {
    uint ret = agxCollideSWIGPINVOKE.ConvexFactory_build__SWIG_2(swigCPtr, agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), ConvexFactory.Parameters.getCPtr(parameters));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes just the vertex and index vectors, with no Parameters object. What the native build
  /// does without one is not decided here.
  /// </summary>
  public uint build(agx.Vec3Vector vertices, agx.UInt32Vector indices) {
    uint ret = agxCollideSWIGPINVOKE.ConvexFactory_build__SWIG_3(swigCPtr, agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors the vertex/index overloads, but takes the mesh from an agxIO.MeshReader handle. The
  /// same pattern applies: parameters, rotation and translation may be dropped from the end.
  /// </summary>
  public uint build(agxIO.MeshReader reader, ConvexFactory.Parameters parameters, agx.Matrix3x3 transformation, agx.Vec3 translation) {
    uint ret = agxCollideSWIGPINVOKE.ConvexFactory_build__SWIG_4(swigCPtr, agxIO.MeshReader.getCPtr(reader), ConvexFactory.Parameters.getCPtr(parameters), agx.Matrix3x3.getCPtr(transformation), translation);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint build(agxIO.MeshReader reader, ConvexFactory.Parameters parameters, agx.Matrix3x3 transformation) {
    uint ret = agxCollideSWIGPINVOKE.ConvexFactory_build__SWIG_5(swigCPtr, agxIO.MeshReader.getCPtr(reader), ConvexFactory.Parameters.getCPtr(parameters), agx.Matrix3x3.getCPtr(transformation));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reader and parameters only, with no transformation passed.
  /// </summary>
  public uint build(agxIO.MeshReader reader, ConvexFactory.Parameters parameters) {
    uint ret = agxCollideSWIGPINVOKE.ConvexFactory_build__SWIG_6(swigCPtr, agxIO.MeshReader.getCPtr(reader), ConvexFactory.Parameters.getCPtr(parameters));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reader only, with all the remaining arguments left out.
  /// </summary>
  public uint build(agxIO.MeshReader reader) {
    uint ret = agxCollideSWIGPINVOKE.ConvexFactory_build__SWIG_7(swigCPtr, agxIO.MeshReader.getCPtr(reader));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConvexVector getConvexShapes() {
    // Wrapped with ownership false, so disposing the returned ConvexVector is not set up to free
    // the native vector through this path.
    ConvexVector ret = new ConvexVector(agxCollideSWIGPINVOKE.ConvexFactory_getConvexShapes(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConvexRef getShape(uint i) {
    // Unlike getConvexShapes, the ConvexRef is wrapped with ownership true, so disposing it
    // releases what the native call returned. i is passed unchecked, so any range rule is the
    // native side's.
    ConvexRef ret = new ConvexRef(agxCollideSWIGPINVOKE.ConvexFactory_getShape(swigCPtr, i), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the count straight from the native factory on each call, with no value cached in managed
  /// code.
  /// </summary>
  public uint getNumShapes() {
    uint ret = agxCollideSWIGPINVOKE.ConvexFactory_getNumShapes(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Nested parameter type accepted by every build overload that takes parameters. It is a referenced
/// object with its own native pointer.
/// </summary>
public class Parameters : agx.Referenced {
  private new System.Runtime.InteropServices.HandleRef swigCPtr;
  
  /// <summary>
  /// Follows the same split as ConvexFactory: the upcast pointer goes to agx.Referenced and the raw
  /// pointer stays here.
  /// </summary>
  public Parameters(nint cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.ConvexFactory_Parameters_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// As in ConvexFactory, a null Parameters maps to a zero handle, so build receives a null
  /// parameters pointer.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(ConvexFactory.Parameters obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Keeps this level's pointer and the base's upcast pointer in step.
  /// </summary>
  protected new void ReconfigureSwigPointer(nint cPtr) { 
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr); 
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.ConvexFactory_Parameters_SWIGUpcast(cPtr)); 
  } 

  /// <summary>
  /// Matches ConvexFactory.Dispose, except that a non-referenced owned instance is deleted through
  /// delete_ConvexFactory_Parameters instead of causing an exception.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      }
      else if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
        swigCMemOwn = false;
        // The flag was cleared first, so this delete runs at most once per wrapper.
        agxCollideSWIGPINVOKE.delete_ConvexFactory_Parameters(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native parameter object with whatever defaults its constructor sets, owned by this
  /// wrapper.
  /// </summary>
  public Parameters() : this(agxCollideSWIGPINVOKE.new_ConvexFactory_Parameters(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Derives from Parameters, so an instance can be passed to build. Parameters.getCPtr then returns
/// the base-level field, which holds the pointer upcast by
/// ConvexFactory_VHACDParameters_SWIGUpcast.
/// </summary>
public class VHACDParameters : ConvexFactory.Parameters {
  private new System.Runtime.InteropServices.HandleRef swigCPtr;
  
  /// <summary>
  /// Three pointers coexist per instance: the raw one here, the Parameters-level upcast, and
  /// whatever the Parameters constructor upcasts further for agx.Referenced.
  /// </summary>
  public VHACDParameters(nint cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.ConvexFactory_VHACDParameters_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  public static System.Runtime.InteropServices.HandleRef getCPtr(ConvexFactory.VHACDParameters obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints this level, then hands the upcast pointer to Parameters, which in turn repoints
  /// agx.Referenced.
  /// </summary>
  protected new void ReconfigureSwigPointer(nint cPtr) { 
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr); 
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.ConvexFactory_VHACDParameters_SWIGUpcast(cPtr)); 
  } 

  /// <summary>
  /// Same release rules as Parameters, using this type's own native delete function for
  /// non-referenced owned instances.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      }
      else if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
        swigCMemOwn = false;
        agxCollideSWIGPINVOKE.delete_ConvexFactory_VHACDParameters(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each property below holds no managed copy. Getting and setting go straight to the native
  /// field, so values survive only as long as the native object does, and any validation happens
  /// natively.
  /// </summary>
  public uint resolution { 
    set {
      agxCollideSWIGPINVOKE.ConvexFactory_VHACDParameters_resolution_set(swigCPtr, value);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = agxCollideSWIGPINVOKE.ConvexFactory_VHACDParameters_resolution_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Double-valued native field, read and written with the same pending-exception check as the
  /// integer fields.
  /// </summary>
  public double concavity { 
    set {
      agxCollideSWIGPINVOKE.ConvexFactory_VHACDParameters_concavity_set(swigCPtr, value);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxCollideSWIGPINVOKE.ConvexFactory_VHACDParameters_concavity_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unsigned native field, accessed the same way as resolution.
  /// </summary>
  public uint planeDownsampling { 
    set {
      agxCollideSWIGPINVOKE.ConvexFactory_VHACDParameters_planeDownsampling_set(swigCPtr, value);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = agxCollideSWIGPINVOKE.ConvexFactory_VHACDParameters_planeDownsampling_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unsigned native field, accessed like planeDownsampling.
  /// </summary>
  public uint convexhullDownsampling { 
    set {
      agxCollideSWIGPINVOKE.ConvexFactory_VHACDParameters_convexhullDownsampling_set(swigCPtr, value);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = agxCollideSWIGPINVOKE.ConvexFactory_VHACDParameters_convexhullDownsampling_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Double-valued native field, set and read directly.
  /// </summary>
  public double alpha { 
    set {
      agxCollideSWIGPINVOKE.ConvexFactory_VHACDParameters_alpha_set(swigCPtr, value);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxCollideSWIGPINVOKE.ConvexFactory_VHACDParameters_alpha_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Double-valued native field, accessed like alpha.
  /// </summary>
  public double beta { 
    set {
      agxCollideSWIGPINVOKE.ConvexFactory_VHACDParameters_beta_set(swigCPtr, value);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxCollideSWIGPINVOKE.ConvexFactory_VHACDParameters_beta_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Boolean native field, passed as a managed bool in both directions.
  /// </summary>
  public bool pca { 
    set {
      agxCollideSWIGPINVOKE.ConvexFactory_VHACDParameters_pca_set(swigCPtr, value);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = agxCollideSWIGPINVOKE.ConvexFactory_VHACDParameters_pca_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Stored as an unsigned integer, so no managed enum restricts which values can be written.
  /// </summary>
  public uint mode { 
    set {
      agxCollideSWIGPINVOKE.ConvexFactory_VHACDParameters_mode_set(swigCPtr, value);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = agxCollideSWIGPINVOKE.ConvexFactory_VHACDParameters_mode_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unsigned native field; any limit on its value is left to the native code.
  /// </summary>
  public uint maxNumVerticesPerConvex { 
    set {
      agxCollideSWIGPINVOKE.ConvexFactory_VHACDParameters_maxNumVerticesPerConvex_set(swigCPtr, value);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = agxCollideSWIGPINVOKE.ConvexFactory_VHACDParameters_maxNumVerticesPerConvex_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Double-valued native field, accessed like the other doubles.
  /// </summary>
  public double minVolumePerConvex { 
    set {
      agxCollideSWIGPINVOKE.ConvexFactory_VHACDParameters_minVolumePerConvex_set(swigCPtr, value);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxCollideSWIGPINVOKE.ConvexFactory_VHACDParameters_minVolumePerConvex_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Boolean native field, accessed like pca.
  /// </summary>
  public bool convexhullApproximation { 
    set {
      agxCollideSWIGPINVOKE.ConvexFactory_VHACDParameters_convexhullApproximation_set(swigCPtr, value);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = agxCollideSWIGPINVOKE.ConvexFactory_VHACDParameters_convexhullApproximation_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unsigned native field, the last property wrapped here.
  /// </summary>
  public uint maxConvexHulls { 
    set {
      agxCollideSWIGPINVOKE.ConvexFactory_VHACDParameters_maxConvexHulls_set(swigCPtr, value);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = agxCollideSWIGPINVOKE.ConvexFactory_VHACDParameters_maxConvexHulls_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a native parameter object and owns it. The result can be handed to build wherever a
  /// ConvexFactory.Parameters is expected.
  /// </summary>
  public VHACDParameters() : this(agxCollideSWIGPINVOKE.new_ConvexFactory_VHACDParameters(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
}
