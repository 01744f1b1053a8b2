/*
 * Forwards utility operations on rigid bodies, geometries, assemblies, meshes and materials to
 * native entry points on agxUtilSWIGPINVOKE. Every method follows the same steps: it turns managed
 * objects into native handles with their getCPtr, strings into UTF-8 bytes and enums into ints,
 * then makes one native call. After that call it tests SWIGPendingException and throws any
 * exception the native side queued. The only shared state is that pending-exception slot, so the
 * test has to come right after each call for the error to be tied to that call. Methods that
 * return Convex or Trimesh take a wrapper from that type's object pool, while RenderData and
 * ConvexRef results get freshly constructed wrappers.
 */
namespace agxUtil {
using System;

/// <summary>
/// Holds only static members and no instance state. Overloads that differ in parameter types, order
/// or count go to separately numbered native entries (suffix __SWIG_n), so C# overload resolution
/// alone decides which native function runs. Changing a signature here can therefore silently route
/// a call to a different native entry.
/// </summary>
public class agxUtilSWIG {
  /// <summary>
  /// The body–body pair goes to __SWIG_0. Both bodies cross only as raw native pointers, and the
  /// managed side reads nothing from them. The bool the native side produces is handed back
  /// unchanged, but only after the pending-exception test, so a native failure surfaces as a thrown
  /// exception rather than as a return value.
  /// </summary>
  public static bool setEnableCollisions(agx.RigidBody rb1, agx.RigidBody rb2, bool enable) {
    bool ret = agxUtilSWIGPINVOKE.setEnableCollisions__SWIG_0(agx.RigidBody.getCPtr(rb1), agx.RigidBody.getCPtr(rb2), enable);
    // Retrieve hands over the exception queued during the native call, and it is thrown in place
    // of returning ret. Each method in the class repeats this test right after its own native
    // call, so an error is not picked up by a later, unrelated wrapper.
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Body first and geometry second maps to __SWIG_1, while the reversed order in the next overload
  /// maps to __SWIG_2. Swapping the two arguments therefore selects a different native function,
  /// even though the flag and the return handling are the same.
  /// </summary>
  public static bool setEnableCollisions(agx.RigidBody body, agxCollide.Geometry geom, bool enable) {
    bool ret = agxUtilSWIGPINVOKE.setEnableCollisions__SWIG_1(agx.RigidBody.getCPtr(body), agxCollide.Geometry.getCPtr(geom), enable);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The geometry-first mirror of the previous overload, routed to __SWIG_2.
  /// </summary>
  public static bool setEnableCollisions(agxCollide.Geometry geom, agx.RigidBody body, bool enable) {
    bool ret = agxUtilSWIGPINVOKE.setEnableCollisions__SWIG_2(agxCollide.Geometry.getCPtr(geom), agx.RigidBody.getCPtr(body), enable);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The assembly–assembly pair is routed to __SWIG_3. Both assemblies are passed as native
  /// pointers only, so their contents are resolved entirely on the native side.
  /// </summary>
  public static bool setEnableCollisions(agxSDK.Assembly a1, agxSDK.Assembly a2, bool enable) {
    bool ret = agxUtilSWIGPINVOKE.setEnableCollisions__SWIG_3(agxSDK.Assembly.getCPtr(a1), agxSDK.Assembly.getCPtr(a2), enable);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Assembly-then-body (__SWIG_4) and body-then-assembly (__SWIG_5) are separate native entries,
  /// as with the body/geometry pair above.
  /// </summary>
  public static bool setEnableCollisions(agxSDK.Assembly assembly, agx.RigidBody body, bool enable) {
    bool ret = agxUtilSWIGPINVOKE.setEnableCollisions__SWIG_4(agxSDK.Assembly.getCPtr(assembly), agx.RigidBody.getCPtr(body), enable);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The body-first form of the previous overload. It differs only in argument order and native
  /// suffix (__SWIG_5).
  /// </summary>
  public static bool setEnableCollisions(agx.RigidBody body, agxSDK.Assembly assembly, bool enable) {
    bool ret = agxUtilSWIGPINVOKE.setEnableCollisions__SWIG_5(agx.RigidBody.getCPtr(body), agxSDK.Assembly.getCPtr(assembly), enable);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The assembly/geometry pair in both orders uses __SWIG_6 and __SWIG_7, which completes the
  /// eight pairwise overloads numbered 0 to 7.
  /// </summary>
  public static bool setEnableCollisions(agxSDK.Assembly assembly, agxCollide.Geometry geo, bool enable) {
    bool ret = agxUtilSWIGPINVOKE.setEnableCollisions__SWIG_6(agxSDK.Assembly.getCPtr(assembly), agxCollide.Geometry.getCPtr(geo), enable);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry first, then assembly. This is the last pairwise entry, __SWIG_7.
  /// </summary>
  public static bool setEnableCollisions(agxCollide.Geometry geo, agxSDK.Assembly assembly, bool enable) {
    bool ret = agxUtilSWIGPINVOKE.setEnableCollisions__SWIG_7(agxCollide.Geometry.getCPtr(geo), agxSDK.Assembly.getCPtr(assembly), enable);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes one body and a flag. Its native entry has no overload suffix because only one form of
  /// this name exists, unlike the single-body setEnableCollisions below.
  /// </summary>
  public static bool setEnableGeometries(agx.RigidBody body, bool enable) {
    bool ret = agxUtilSWIGPINVOKE.setEnableGeometries(agx.RigidBody.getCPtr(body), enable);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The single-body form of setEnableCollisions comes after the eight pairwise entries and is
  /// routed to __SWIG_8. It sends no second object, only the body pointer and the flag.
  /// </summary>
  public static bool setEnableCollisions(agx.RigidBody body, bool enable) {
    bool ret = agxUtilSWIGPINVOKE.setEnableCollisions__SWIG_8(agx.RigidBody.getCPtr(body), enable);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The output GeometryPtrVector is owned by the caller and travels as a native pointer, so
  /// whatever the native side writes lands in the caller's object; it must exist before the call.
  /// An assembly source uses __SWIG_0.
  /// </summary>
  public static bool extractGeometries(agxCollide.GeometryPtrVector geometries, agxSDK.Assembly assembly) {
    bool ret = agxUtilSWIGPINVOKE.extractGeometries__SWIG_0(agxCollide.GeometryPtrVector.getCPtr(geometries), agxSDK.Assembly.getCPtr(assembly));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same output pattern with a rigid body as the source, routed to __SWIG_1. The Space-source
  /// overload further down is __SWIG_2.
  /// </summary>
  public static bool extractGeometries(agxCollide.GeometryPtrVector geometries, agx.RigidBody body) {
    bool ret = agxUtilSWIGPINVOKE.extractGeometries__SWIG_1(agxCollide.GeometryPtrVector.getCPtr(geometries), agx.RigidBody.getCPtr(body));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bodies container is an opaque SWIGTYPE_p_ type that offers no element access here. Only
  /// its native pointer is passed, so reading or filling its elements happens on the native side.
  /// </summary>
  public static bool extractRigidBodies(SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t bodies, agxSDK.Assembly assembly) {
    bool ret = agxUtilSWIGPINVOKE.extractRigidBodies(SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t.getCPtr(bodies), agxSDK.Assembly.getCPtr(assembly));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same opaque-container pattern for constraints, with a DynamicsSystem as the source. The native
  /// entry has no suffix because this name has only one form.
  /// </summary>
  public static bool extractConstraints(SWIGTYPE_p_agx__VectorPODT_agx__Constraint_p_t vec, agx.DynamicsSystem system) {
    bool ret = agxUtilSWIGPINVOKE.extractConstraints(SWIGTYPE_p_agx__VectorPODT_agx__Constraint_p_t.getCPtr(vec), agx.DynamicsSystem.getCPtr(system));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The third extractGeometries overload takes a collision Space as the source and maps to
  /// __SWIG_2. The vector is named differently but is passed exactly as in the other two overloads.
  /// </summary>
  public static bool extractGeometries(agxCollide.GeometryPtrVector vec, agxCollide.Space space) {
    bool ret = agxUtilSWIGPINVOKE.extractGeometries__SWIG_2(agxCollide.GeometryPtrVector.getCPtr(vec), agxCollide.Space.getCPtr(space));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Body and material both cross as native pointers. The bool is returned unchanged once the
  /// exception test has passed.
  /// </summary>
  public static bool setBodyMaterial(agx.RigidBody body, agx.Material material) {
    bool ret = agxUtilSWIGPINVOKE.setBodyMaterial(agx.RigidBody.getCPtr(body), agx.Material.getCPtr(material));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The MotionControl enum is cast to int for the native call, so its managed member values must
  /// stay equal to the native ones; a member whose underlying value is 1 reaches the native side as
  /// 1. With no return value, the pending-exception test is the only failure signal.
  /// </summary>
  public static void setMotionControl(SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t bodies, agx.RigidBody.MotionControl motionControl) {
    agxUtilSWIGPINVOKE.setMotionControl(SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t.getCPtr(bodies), (int)motionControl);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parent body goes in the first native slot and the target body in the second, so swapping
  /// the arguments swaps their roles. The method is void, so errors show up only as a thrown
  /// pending exception.
  /// </summary>
  public static void addParentVelocity(agx.RigidBody parentBody, agx.RigidBody body) {
    agxUtilSWIGPINVOKE.addParentVelocity(agx.RigidBody.getCPtr(parentBody), agx.RigidBody.getCPtr(body));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The id is sent as an unsigned 32-bit value with no range check on the managed side. addGroup
  /// and removeGroup take identical arguments and differ only in their native entry.
  /// </summary>
  public static void addGroup(agx.RigidBody body, uint id) {
    agxUtilSWIGPINVOKE.addGroup(agx.RigidBody.getCPtr(body), id);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same argument layout as addGroup, sent to its own native entry.
  /// </summary>
  public static void removeGroup(agx.RigidBody body, uint id) {
    agxUtilSWIGPINVOKE.removeGroup(agx.RigidBody.getCPtr(body), id);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both Vec3 arguments are passed by value directly to the P/Invoke call, without getCPtr. The
  /// AffineMatrix4x4 comes back as a value, so no native object wrapper is created or pooled here.
  /// </summary>
  public static agx.AffineMatrix4x4 calculateCylinderTransform(agx.Vec3 startPoint, agx.Vec3 endPoint) {
    agx.AffineMatrix4x4 ret = agxUtilSWIGPINVOKE.calculateCylinderTransform(startPoint, endPoint);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mesh is read through its native pointer, and the two caller-owned vectors go in as
  /// pointers too, so anything the native side writes appears in vertices and indices. The uint
  /// from native is returned as is.
  /// </summary>
  public static uint getMeshData(agxCollide.Mesh mesh, agx.Vec3Vector vertices, agx.UInt32Vector indices) {
    uint ret = agxUtilSWIGPINVOKE.getMeshData(agxCollide.Mesh.getCPtr(mesh), agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The threshold is forwarded unmodified to __SWIG_0. The one-argument overload below calls
  /// __SWIG_1 and sends no threshold at all, so the value used in that case is chosen natively.
  /// </summary>
  public static bool isConvexMesh(agxCollide.Mesh mesh, double threshold) {
    bool ret = agxUtilSWIGPINVOKE.isConvexMesh__SWIG_0(agxCollide.Mesh.getCPtr(mesh), threshold);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The threshold-free form, routed to __SWIG_1.
  /// </summary>
  public static bool isConvexMesh(agxCollide.Mesh mesh) {
    bool ret = agxUtilSWIGPINVOKE.isConvexMesh__SWIG_1(agxCollide.Mesh.getCPtr(mesh));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The manager and the caller's output vector are both passed as native pointers, and the uint
  /// result is returned unchanged. getMaterialVector below has the same layout with a
  /// MaterialPtrVector.
  /// </summary>
  public static uint getContactMaterialVector(agxSDK.MaterialManager mgr, agx.ContactMaterialPtrVector contactMaterials) {
    uint ret = agxUtilSWIGPINVOKE.getContactMaterialVector(agxSDK.MaterialManager.getCPtr(mgr), agx.ContactMaterialPtrVector.getCPtr(contactMaterials));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors getContactMaterialVector, with a plain material vector in place of the
  /// contact-material one.
  /// </summary>
  public static uint getMaterialVector(agxSDK.MaterialManager mgr, agx.MaterialPtrVector materials) {
    uint ret = agxUtilSWIGPINVOKE.getMaterialVector(agxSDK.MaterialManager.getCPtr(mgr), agx.MaterialPtrVector.getCPtr(materials));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// vec is passed by value, while the two bodies go as pointers in from-then-to order; swapping
  /// fromBody and toBody swaps the pointers the native side receives. The vector and point versions
  /// take identical arguments and differ only in their native entry.
  /// </summary>
  public static agx.Vec3 transformVectorFromTo(agx.Vec3 vec, agx.RigidBody fromBody, agx.RigidBody toBody) {
    agx.Vec3 ret = agxUtilSWIGPINVOKE.transformVectorFromTo(vec, agx.RigidBody.getCPtr(fromBody), agx.RigidBody.getCPtr(toBody));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same argument layout as transformVectorFromTo, but a separate native entry is called. The Vec3
  /// result comes back by value.
  /// </summary>
  public static agx.Vec3 transformPointFromTo(agx.Vec3 point, agx.RigidBody fromBody, agx.RigidBody toBody) {
    agx.Vec3 ret = agxUtilSWIGPINVOKE.transformPointFromTo(point, agx.RigidBody.getCPtr(fromBody), agx.RigidBody.getCPtr(toBody));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// wireOptions is an opaque uint passed straight through, and the world transform goes by value.
  /// The three-argument overload below calls __SWIG_1 and sends no options value.
  /// </summary>
  public static uint jumpRequest(agxSDK.Assembly collection, agx.RigidBody parentBody, agx.AffineMatrix4x4 parentBodyWorldTransform, uint wireOptions) {
    uint ret = agxUtilSWIGPINVOKE.jumpRequest__SWIG_0(agxSDK.Assembly.getCPtr(collection), agx.RigidBody.getCPtr(parentBody), parentBodyWorldTransform, wireOptions);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The form without wireOptions, routed to __SWIG_1.
  /// </summary>
  public static uint jumpRequest(agxSDK.Assembly collection, agx.RigidBody parentBody, agx.AffineMatrix4x4 parentBodyWorldTransform) {
    uint ret = agxUtilSWIGPINVOKE.jumpRequest__SWIG_1(agxSDK.Assembly.getCPtr(collection), agx.RigidBody.getCPtr(parentBody), parentBodyWorldTransform);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The filename is converted to a UTF-8 byte array before the call, so non-ASCII path characters
  /// arrive as multi-byte sequences. transformation crosses as a native pointer, while translation
  /// goes by value. Each shorter overload drops the last parameter and moves up one suffix: this
  /// full form is __SWIG_0, and the two-argument form reaches __SWIG_3.
  /// </summary>
  public static bool createConvexDecomposition(string filename, agxCollide.ConvexVector results, uint elementResolutionPerAxis, agx.Matrix3x3 transformation, agx.Vec3 translation) {
    bool ret = agxUtilSWIGPINVOKE.createConvexDecomposition__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(filename), agxCollide.ConvexVector.getCPtr(results), elementResolutionPerAxis, agx.Matrix3x3.getCPtr(transformation), translation);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without translation, the call goes to __SWIG_1 and the managed side supplies no translation
  /// value.
  /// </summary>
  public static bool createConvexDecomposition(string filename, agxCollide.ConvexVector results, uint elementResolutionPerAxis, agx.Matrix3x3 transformation) {
    bool ret = agxUtilSWIGPINVOKE.createConvexDecomposition__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(filename), agxCollide.ConvexVector.getCPtr(results), elementResolutionPerAxis, agx.Matrix3x3.getCPtr(transformation));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Resolution only, with no transform: __SWIG_2.
  /// </summary>
  public static bool createConvexDecomposition(string filename, agxCollide.ConvexVector results, uint elementResolutionPerAxis) {
    bool ret = agxUtilSWIGPINVOKE.createConvexDecomposition__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(filename), agxCollide.ConvexVector.getCPtr(results), elementResolutionPerAxis);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Filename and results only: __SWIG_3.
  /// </summary>
  public static bool createConvexDecomposition(string filename, agxCollide.ConvexVector results) {
    bool ret = agxUtilSWIGPINVOKE.createConvexDecomposition__SWIG_3(agx.agxSWIG.StringToUtf8Bytes(filename), agxCollide.ConvexVector.getCPtr(results));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mesh-data forms continue the numbering at __SWIG_4 through __SWIG_7. vertices, indices and
  /// results are all caller-owned objects passed by pointer, and translation again goes by value.
  /// </summary>
  public static bool createConvexDecomposition(agx.Vec3Vector vertices, agx.UInt32Vector indices, agxCollide.ConvexVector results, uint elementResolutionPerAxis, agx.Matrix3x3 transformation, agx.Vec3 translation) {
    bool ret = agxUtilSWIGPINVOKE.createConvexDecomposition__SWIG_4(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), agxCollide.ConvexVector.getCPtr(results), elementResolutionPerAxis, agx.Matrix3x3.getCPtr(transformation), translation);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops translation and goes to __SWIG_5.
  /// </summary>
  public static bool createConvexDecomposition(agx.Vec3Vector vertices, agx.UInt32Vector indices, agxCollide.ConvexVector results, uint elementResolutionPerAxis, agx.Matrix3x3 transformation) {
    bool ret = agxUtilSWIGPINVOKE.createConvexDecomposition__SWIG_5(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), agxCollide.ConvexVector.getCPtr(results), elementResolutionPerAxis, agx.Matrix3x3.getCPtr(transformation));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops the transformation as well and goes to __SWIG_6.
  /// </summary>
  public static bool createConvexDecomposition(agx.Vec3Vector vertices, agx.UInt32Vector indices, agxCollide.ConvexVector results, uint elementResolutionPerAxis) {
    bool ret = agxUtilSWIGPINVOKE.createConvexDecomposition__SWIG_6(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), agxCollide.ConvexVector.getCPtr(results), elementResolutionPerAxis);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The minimal mesh-data form, __SWIG_7.
  /// </summary>
  public static bool createConvexDecomposition(agx.Vec3Vector vertices, agx.UInt32Vector indices, agxCollide.ConvexVector results) {
    bool ret = agxUtilSWIGPINVOKE.createConvexDecomposition__SWIG_7(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), agxCollide.ConvexVector.getCPtr(results));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the pointer-returning path shared by every createConvex and createFromConvex overload. A
  /// zero pointer gives null without touching the pool. Any other pointer is wrapped in a pooled
  /// Convex reconfigured with false.
  /// </summary>
  public static agxCollide.Convex createConvex(agx.Vec3Vector vertices, agx.Matrix3x3 transformation, agx.Vec3 translation) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createConvex__SWIG_0(agx.Vec3Vector.getCPtr(vertices), agx.Matrix3x3.getCPtr(transformation), translation);
    // The exception test runs before the pool is touched, so a failed native call never draws an
    // item from the pool.
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Convex ret = null;
    // A zero pointer leaves ret null, so callers must handle a null result. The pool is drawn from
    // only when there is a real native object to wrap.
    if (cPtr != IntPtr.Zero) {
      // The pooled instance may be reused, so ReconfigurePooledObject points it at the new native
      // object before it is handed out. Every pooled Convex and Trimesh result here passes the
      // same false flag.
      ret = agxCollide.Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Omits translation and goes to __SWIG_1, with the same null and pooling handling as above.
  /// </summary>
  public static agxCollide.Convex createConvex(agx.Vec3Vector vertices, agx.Matrix3x3 transformation) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createConvex__SWIG_1(agx.Vec3Vector.getCPtr(vertices), agx.Matrix3x3.getCPtr(transformation));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Convex ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Vertices only, __SWIG_2. A zero native result still comes back as null.
  /// </summary>
  public static agxCollide.Convex createConvex(agx.Vec3Vector vertices) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createConvex__SWIG_2(agx.Vec3Vector.getCPtr(vertices));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Convex ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The file-based forms take __SWIG_3 to __SWIG_5 and convert the filename to UTF-8 before the
  /// call.
  /// </summary>
  public static agxCollide.Convex createConvex(string filename, agx.Matrix3x3 transformation, agx.Vec3 translation) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createConvex__SWIG_3(agx.agxSWIG.StringToUtf8Bytes(filename), agx.Matrix3x3.getCPtr(transformation), translation);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Convex ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// File plus transformation, __SWIG_4.
  /// </summary>
  public static agxCollide.Convex createConvex(string filename, agx.Matrix3x3 transformation) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createConvex__SWIG_4(agx.agxSWIG.StringToUtf8Bytes(filename), agx.Matrix3x3.getCPtr(transformation));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Convex ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// File only, __SWIG_5. Like the others, a zero pointer is returned as null.
  /// </summary>
  public static agxCollide.Convex createConvex(string filename) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createConvex__SWIG_5(agx.agxSWIG.StringToUtf8Bytes(filename));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Convex ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The VHACD family mirrors createConvexDecomposition exactly in parameters, suffix numbering and
  /// marshalling, but calls its own native entries. Choosing between the two families only changes
  /// which native function runs.
  /// </summary>
  public static bool createVHACDConvexDecomposition(string filename, agxCollide.ConvexVector results, uint elementResolutionPerAxis, agx.Matrix3x3 transformation, agx.Vec3 translation) {
    bool ret = agxUtilSWIGPINVOKE.createVHACDConvexDecomposition__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(filename), agxCollide.ConvexVector.getCPtr(results), elementResolutionPerAxis, agx.Matrix3x3.getCPtr(transformation), translation);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without translation: __SWIG_1.
  /// </summary>
  public static bool createVHACDConvexDecomposition(string filename, agxCollide.ConvexVector results, uint elementResolutionPerAxis, agx.Matrix3x3 transformation) {
    bool ret = agxUtilSWIGPINVOKE.createVHACDConvexDecomposition__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(filename), agxCollide.ConvexVector.getCPtr(results), elementResolutionPerAxis, agx.Matrix3x3.getCPtr(transformation));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Resolution only: __SWIG_2.
  /// </summary>
  public static bool createVHACDConvexDecomposition(string filename, agxCollide.ConvexVector results, uint elementResolutionPerAxis) {
    bool ret = agxUtilSWIGPINVOKE.createVHACDConvexDecomposition__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(filename), agxCollide.ConvexVector.getCPtr(results), elementResolutionPerAxis);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Filename and results only: __SWIG_3.
  /// </summary>
  public static bool createVHACDConvexDecomposition(string filename, agxCollide.ConvexVector results) {
    bool ret = agxUtilSWIGPINVOKE.createVHACDConvexDecomposition__SWIG_3(agx.agxSWIG.StringToUtf8Bytes(filename), agxCollide.ConvexVector.getCPtr(results));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mesh-data VHACD forms, __SWIG_4 through __SWIG_7, pass caller-owned vertex, index and
  /// result vectors by pointer.
  /// </summary>
  public static bool createVHACDConvexDecomposition(agx.Vec3Vector vertices, agx.UInt32Vector indices, agxCollide.ConvexVector results, uint elementResolutionPerAxis, agx.Matrix3x3 transformation, agx.Vec3 translation) {
    bool ret = agxUtilSWIGPINVOKE.createVHACDConvexDecomposition__SWIG_4(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), agxCollide.ConvexVector.getCPtr(results), elementResolutionPerAxis, agx.Matrix3x3.getCPtr(transformation), translation);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool createVHACDConvexDecomposition(agx.Vec3Vector vertices, agx.UInt32Vector indices, agxCollide.ConvexVector results, uint elementResolutionPerAxis, agx.Matrix3x3 transformation) {
    bool ret = agxUtilSWIGPINVOKE.createVHACDConvexDecomposition__SWIG_5(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), agxCollide.ConvexVector.getCPtr(results), elementResolutionPerAxis, agx.Matrix3x3.getCPtr(transformation));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool createVHACDConvexDecomposition(agx.Vec3Vector vertices, agx.UInt32Vector indices, agxCollide.ConvexVector results, uint elementResolutionPerAxis) {
    bool ret = agxUtilSWIGPINVOKE.createVHACDConvexDecomposition__SWIG_6(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), agxCollide.ConvexVector.getCPtr(results), elementResolutionPerAxis);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The minimal mesh-data VHACD form, __SWIG_7.
  /// </summary>
  public static bool createVHACDConvexDecomposition(agx.Vec3Vector vertices, agx.UInt32Vector indices, agxCollide.ConvexVector results) {
    bool ret = agxUtilSWIGPINVOKE.createVHACDConvexDecomposition__SWIG_7(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), agxCollide.ConvexVector.getCPtr(results));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike createConvex, the mesh forms here also take indices and a sourceName. The sourceName is
  /// converted to UTF-8 bytes just like a filename, and null and pool handling match createConvex.
  /// </summary>
  public static agxCollide.Convex createFromConvex(agx.Vec3Vector vertices, agx.UInt32Vector indices, string sourceName, agx.Matrix3x3 transformation, agx.Vec3 translation) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createFromConvex__SWIG_0(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), agx.agxSWIG.StringToUtf8Bytes(sourceName), agx.Matrix3x3.getCPtr(transformation), translation);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Convex ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Drops translation and goes to __SWIG_1.
  /// </summary>
  public static agxCollide.Convex createFromConvex(agx.Vec3Vector vertices, agx.UInt32Vector indices, string sourceName, agx.Matrix3x3 transformation) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createFromConvex__SWIG_1(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), agx.agxSWIG.StringToUtf8Bytes(sourceName), agx.Matrix3x3.getCPtr(transformation));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Convex ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Keeps sourceName but no transform, __SWIG_2.
  /// </summary>
  public static agxCollide.Convex createFromConvex(agx.Vec3Vector vertices, agx.UInt32Vector indices, string sourceName) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createFromConvex__SWIG_2(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), agx.agxSWIG.StringToUtf8Bytes(sourceName));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Convex ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Vertices and indices only, __SWIG_3.
  /// </summary>
  public static agxCollide.Convex createFromConvex(agx.Vec3Vector vertices, agx.UInt32Vector indices) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createFromConvex__SWIG_3(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Convex ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The file-based createFromConvex forms use __SWIG_4 to __SWIG_6, after the four mesh-data
  /// forms.
  /// </summary>
  public static agxCollide.Convex createFromConvex(string filename, agx.Matrix3x3 transformation, agx.Vec3 translation) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createFromConvex__SWIG_4(agx.agxSWIG.StringToUtf8Bytes(filename), agx.Matrix3x3.getCPtr(transformation), translation);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Convex ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// File plus transformation, __SWIG_5.
  /// </summary>
  public static agxCollide.Convex createFromConvex(string filename, agx.Matrix3x3 transformation) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createFromConvex__SWIG_5(agx.agxSWIG.StringToUtf8Bytes(filename), agx.Matrix3x3.getCPtr(transformation));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Convex ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// File only, __SWIG_6.
  /// </summary>
  public static agxCollide.Convex createFromConvex(string filename) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createFromConvex__SWIG_6(agx.agxSWIG.StringToUtf8Bytes(filename));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Convex ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The convex goes as a native pointer and the filename as UTF-8 bytes. The native bool is
  /// returned once no exception is pending.
  /// </summary>
  public static bool exportConvex(agxCollide.Convex convex, string filename) {
    bool ret = agxUtilSWIGPINVOKE.exportConvex(agxCollide.Convex.getCPtr(convex), agx.agxSWIG.StringToUtf8Bytes(filename));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result goes directly into a new ConvexRef with true, whereas pooled Convex results
  /// use false. There is no zero test, and new never yields null, so a ConvexRef object is returned
  /// whenever no exception is pending. The wrapper is built before the exception test, so on
  /// failure it is discarded and the exception thrown.
  /// </summary>
  public static agxCollide.ConvexRef createConvexRef(agx.Vec3Vector vertices, agx.Matrix3x3 transformation, agx.Vec3 translation) {
    agxCollide.ConvexRef ret = new agxCollide.ConvexRef(agxUtilSWIGPINVOKE.createConvexRef__SWIG_0(agx.Vec3Vector.getCPtr(vertices), agx.Matrix3x3.getCPtr(transformation), translation), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without translation: __SWIG_1, with the same direct ConvexRef construction.
  /// </summary>
  public static agxCollide.ConvexRef createConvexRef(agx.Vec3Vector vertices, agx.Matrix3x3 transformation) {
    agxCollide.ConvexRef ret = new agxCollide.ConvexRef(agxUtilSWIGPINVOKE.createConvexRef__SWIG_1(agx.Vec3Vector.getCPtr(vertices), agx.Matrix3x3.getCPtr(transformation)), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vertices only: __SWIG_2.
  /// </summary>
  public static agxCollide.ConvexRef createConvexRef(agx.Vec3Vector vertices) {
    agxCollide.ConvexRef ret = new agxCollide.ConvexRef(agxUtilSWIGPINVOKE.createConvexRef__SWIG_2(agx.Vec3Vector.getCPtr(vertices)), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The createFromConvexRef forms, __SWIG_0 to __SWIG_6, copy the parameter layout of
  /// createFromConvex. They return a newly constructed ConvexRef instead of a pooled Convex.
  /// </summary>
  public static agxCollide.ConvexRef createFromConvexRef(agx.Vec3Vector vertices, agx.UInt32Vector indices, string sourceName, agx.Matrix3x3 transformation, agx.Vec3 translation) {
    agxCollide.ConvexRef ret = new agxCollide.ConvexRef(agxUtilSWIGPINVOKE.createFromConvexRef__SWIG_0(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), agx.agxSWIG.StringToUtf8Bytes(sourceName), agx.Matrix3x3.getCPtr(transformation), translation), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.ConvexRef createFromConvexRef(agx.Vec3Vector vertices, agx.UInt32Vector indices, string sourceName, agx.Matrix3x3 transformation) {
    agxCollide.ConvexRef ret = new agxCollide.ConvexRef(agxUtilSWIGPINVOKE.createFromConvexRef__SWIG_1(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), agx.agxSWIG.StringToUtf8Bytes(sourceName), agx.Matrix3x3.getCPtr(transformation)), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// sourceName without a transform: __SWIG_2.
  /// </summary>
  public static agxCollide.ConvexRef createFromConvexRef(agx.Vec3Vector vertices, agx.UInt32Vector indices, string sourceName) {
    agxCollide.ConvexRef ret = new agxCollide.ConvexRef(agxUtilSWIGPINVOKE.createFromConvexRef__SWIG_2(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), agx.agxSWIG.StringToUtf8Bytes(sourceName)), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vertices and indices only: __SWIG_3.
  /// </summary>
  public static agxCollide.ConvexRef createFromConvexRef(agx.Vec3Vector vertices, agx.UInt32Vector indices) {
    agxCollide.ConvexRef ret = new agxCollide.ConvexRef(agxUtilSWIGPINVOKE.createFromConvexRef__SWIG_3(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices)), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The file-based ConvexRef forms start at __SWIG_4.
  /// </summary>
  public static agxCollide.ConvexRef createFromConvexRef(string filename, agx.Matrix3x3 transformation, agx.Vec3 translation) {
    agxCollide.ConvexRef ret = new agxCollide.ConvexRef(agxUtilSWIGPINVOKE.createFromConvexRef__SWIG_4(agx.agxSWIG.StringToUtf8Bytes(filename), agx.Matrix3x3.getCPtr(transformation), translation), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.ConvexRef createFromConvexRef(string filename, agx.Matrix3x3 transformation) {
    agxCollide.ConvexRef ret = new agxCollide.ConvexRef(agxUtilSWIGPINVOKE.createFromConvexRef__SWIG_5(agx.agxSWIG.StringToUtf8Bytes(filename), agx.Matrix3x3.getCPtr(transformation)), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// File only: __SWIG_6.
  /// </summary>
  public static agxCollide.ConvexRef createFromConvexRef(string filename) {
    agxCollide.ConvexRef ret = new agxCollide.ConvexRef(agxUtilSWIGPINVOKE.createFromConvexRef__SWIG_6(agx.agxSWIG.StringToUtf8Bytes(filename)), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Trimesh results follow the same zero test and pool reconfiguration as Convex. trimeshOptions
  /// is an opaque uint passed through unchanged. vertexRotateAndScale crosses as a pointer, while
  /// vertexTranslate goes by value.
  /// </summary>
  public static agxCollide.Trimesh createTrimesh(string filename, uint trimeshOptions, agx.Matrix3x3 vertexRotateAndScale, agx.Vec3 vertexTranslate) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createTrimesh__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(filename), trimeshOptions, agx.Matrix3x3.getCPtr(vertexRotateAndScale), vertexTranslate);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Trimesh ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Drops vertexTranslate and goes to __SWIG_1.
  /// </summary>
  public static agxCollide.Trimesh createTrimesh(string filename, uint trimeshOptions, agx.Matrix3x3 vertexRotateAndScale) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createTrimesh__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(filename), trimeshOptions, agx.Matrix3x3.getCPtr(vertexRotateAndScale));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Trimesh ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Options only, __SWIG_2.
  /// </summary>
  public static agxCollide.Trimesh createTrimesh(string filename, uint trimeshOptions) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createTrimesh__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(filename), trimeshOptions);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Trimesh ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Filename only, __SWIG_3.
  /// </summary>
  public static agxCollide.Trimesh createTrimesh(string filename) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createTrimesh__SWIG_3(agx.agxSWIG.StringToUtf8Bytes(filename));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Trimesh ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The mesh-data Trimesh forms use __SWIG_4 to __SWIG_7, with vertices and indices passed as
  /// caller-owned vectors.
  /// </summary>
  public static agxCollide.Trimesh createTrimesh(agx.Vec3Vector vertices, agx.UInt32Vector indices, uint trimeshOptions, agx.Matrix3x3 vertexRotateAndScale, agx.Vec3 vertexTranslate) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createTrimesh__SWIG_4(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), trimeshOptions, agx.Matrix3x3.getCPtr(vertexRotateAndScale), vertexTranslate);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Trimesh ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public static agxCollide.Trimesh createTrimesh(agx.Vec3Vector vertices, agx.UInt32Vector indices, uint trimeshOptions, agx.Matrix3x3 vertexRotateAndScale) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createTrimesh__SWIG_5(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), trimeshOptions, agx.Matrix3x3.getCPtr(vertexRotateAndScale));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Trimesh ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Options but no transform: __SWIG_6.
  /// </summary>
  public static agxCollide.Trimesh createTrimesh(agx.Vec3Vector vertices, agx.UInt32Vector indices, uint trimeshOptions) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createTrimesh__SWIG_6(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), trimeshOptions);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Trimesh ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Vertices and indices only: __SWIG_7.
  /// </summary>
  public static agxCollide.Trimesh createTrimesh(agx.Vec3Vector vertices, agx.UInt32Vector indices) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createTrimesh__SWIG_7(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Trimesh ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// bottomMargin is a double forwarded unmodified. createTrimeshTerrain has its own suffix
  /// sequence, 0 to 3, independent of createTrimesh.
  /// </summary>
  public static agxCollide.Trimesh createTrimeshTerrain(string filename, double bottomMargin, uint trimeshOptions, agx.Matrix3x3 vertexRotateAndScale, agx.Vec3 vertexTranslate) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createTrimeshTerrain__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(filename), bottomMargin, trimeshOptions, agx.Matrix3x3.getCPtr(vertexRotateAndScale), vertexTranslate);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Trimesh ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Drops vertexTranslate: __SWIG_1.
  /// </summary>
  public static agxCollide.Trimesh createTrimeshTerrain(string filename, double bottomMargin, uint trimeshOptions, agx.Matrix3x3 vertexRotateAndScale) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createTrimeshTerrain__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(filename), bottomMargin, trimeshOptions, agx.Matrix3x3.getCPtr(vertexRotateAndScale));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Trimesh ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Filename, margin and options: __SWIG_2.
  /// </summary>
  public static agxCollide.Trimesh createTrimeshTerrain(string filename, double bottomMargin, uint trimeshOptions) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createTrimeshTerrain__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(filename), bottomMargin, trimeshOptions);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Trimesh ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Filename and margin only: __SWIG_3.
  /// </summary>
  public static agxCollide.Trimesh createTrimeshTerrain(string filename, double bottomMargin) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createTrimeshTerrain__SWIG_3(agx.agxSWIG.StringToUtf8Bytes(filename), bottomMargin);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Trimesh ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The height-field overload of createTrimesh gets suffix __SWIG_8, after the file and mesh-data
  /// forms. A zero pointer still comes back as null.
  /// </summary>
  public static agxCollide.Trimesh createTrimesh(agxCollide.HeightField heightField) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createTrimesh__SWIG_8(agxCollide.HeightField.getCPtr(heightField));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Trimesh ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The trimesh goes as a native pointer and the filename as UTF-8 bytes. The native bool is
  /// returned unchanged.
  /// </summary>
  public static bool exportTrimesh(agxCollide.Trimesh trimesh, string filename) {
    bool ret = agxUtilSWIGPINVOKE.exportTrimesh(agxCollide.Trimesh.getCPtr(trimesh), agx.agxSWIG.StringToUtf8Bytes(filename));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// RenderData is not pooled; a nonzero pointer gets a fresh wrapper constructed with false. The
  /// ternary builds that wrapper before the exception test, so if an exception is pending the new
  /// wrapper is dropped and the exception thrown.
  /// </summary>
  public static agxCollide.RenderData createRenderData(string filename, agx.Matrix3x3 vertexRotateAndScale, agx.Vec3 vertexTranslate) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createRenderData__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(filename), agx.Matrix3x3.getCPtr(vertexRotateAndScale), vertexTranslate);
    agxCollide.RenderData ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.RenderData(cPtr, false);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without vertexTranslate, __SWIG_1, with the same zero test and construction order.
  /// </summary>
  public static agxCollide.RenderData createRenderData(string filename, agx.Matrix3x3 vertexRotateAndScale) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createRenderData__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(filename), agx.Matrix3x3.getCPtr(vertexRotateAndScale));
    agxCollide.RenderData ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.RenderData(cPtr, false);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Filename only, __SWIG_2.
  /// </summary>
  public static agxCollide.RenderData createRenderData(string filename) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.createRenderData__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(filename));
    agxCollide.RenderData ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.RenderData(cPtr, false);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two input vectors and two output vectors, all passed as native pointers, plus precision as a
  /// plain double. The method is void, so results appear only in remainingVertices and
  /// remainingIndices.
  /// </summary>
  public static void mergeDuplicateVertices(agx.Vec3Vector originalVertices, agx.UInt32Vector originalIndices, agx.Vec3Vector remainingVertices, agx.UInt32Vector remainingIndices, double precision) {
    agxUtilSWIGPINVOKE.mergeDuplicateVertices(agx.Vec3Vector.getCPtr(originalVertices), agx.UInt32Vector.getCPtr(originalIndices), agx.Vec3Vector.getCPtr(remainingVertices), agx.UInt32Vector.getCPtr(remainingIndices), precision);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The indices vector is the only argument, so any change happens in place in the caller's
  /// UInt32Vector; no new vector is returned.
  /// </summary>
  public static void changeWindingToCounterclockwise(agx.UInt32Vector indices) {
    agxUtilSWIGPINVOKE.changeWindingToCounterclockwise(agx.UInt32Vector.getCPtr(indices));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// reductionRatio and aggressiveness are forwarded unchanged. The shorter overloads drop
  /// aggressiveness (__SWIG_1) and then reductionRatio too (__SWIG_2), leaving those values to the
  /// native side.
  /// </summary>
  public static bool reduceMesh(agx.Vec3Vector vertices, agx.UInt32Vector indices, agx.Vec3Vector outVertices, agx.UInt32Vector outIndices, double reductionRatio, double aggressiveness) {
    bool ret = agxUtilSWIGPINVOKE.reduceMesh__SWIG_0(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), agx.Vec3Vector.getCPtr(outVertices), agx.UInt32Vector.getCPtr(outIndices), reductionRatio, aggressiveness);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops aggressiveness: __SWIG_1.
  /// </summary>
  public static bool reduceMesh(agx.Vec3Vector vertices, agx.UInt32Vector indices, agx.Vec3Vector outVertices, agx.UInt32Vector outIndices, double reductionRatio) {
    bool ret = agxUtilSWIGPINVOKE.reduceMesh__SWIG_1(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), agx.Vec3Vector.getCPtr(outVertices), agx.UInt32Vector.getCPtr(outIndices), reductionRatio);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops both tuning values: __SWIG_2.
  /// </summary>
  public static bool reduceMesh(agx.Vec3Vector vertices, agx.UInt32Vector indices, agx.Vec3Vector outVertices, agx.UInt32Vector outIndices) {
    bool ret = agxUtilSWIGPINVOKE.reduceMesh__SWIG_2(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), agx.Vec3Vector.getCPtr(outVertices), agx.UInt32Vector.getCPtr(outIndices));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// halfExtents and transform are passed by ref straight to P/Invoke, so the native side can write
  /// into the caller's variables. Because C# ref needs definite assignment, callers must initialize
  /// both variables before the call.
  /// </summary>
  public static bool computeOrientedBox(agx.Vec3Vector vertices, ref agx.Vec3 halfExtents, ref agx.AffineMatrix4x4 transform) {
    bool ret = agxUtilSWIGPINVOKE.computeOrientedBox(agx.Vec3Vector.getCPtr(vertices), ref halfExtents, ref transform);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// radiusHeight and localRotation are passed by ref, as in computeOrientedBox. The orientation
  /// enum is cast to int, so its member values must match the native ones. The three-argument
  /// overload sends no orientation.
  /// </summary>
  public static bool computeOrientedCylinder(agx.Vec3Vector vertices, ref agx.Vec2 radiusHeight, ref agx.AffineMatrix4x4 localRotation, ShapeOrientation.Orientation orientation) {
    bool ret = agxUtilSWIGPINVOKE.computeOrientedCylinder__SWIG_0(agx.Vec3Vector.getCPtr(vertices), ref radiusHeight, ref localRotation, (int)orientation);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without orientation: __SWIG_1.
  /// </summary>
  public static bool computeOrientedCylinder(agx.Vec3Vector vertices, ref agx.Vec2 radiusHeight, ref agx.AffineMatrix4x4 localRotation) {
    bool ret = agxUtilSWIGPINVOKE.computeOrientedCylinder__SWIG_1(agx.Vec3Vector.getCPtr(vertices), ref radiusHeight, ref localRotation);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The capsule version has the same layout, ref handling and enum cast as
  /// computeOrientedCylinder, with its own native entries.
  /// </summary>
  public static bool computeOrientedCapsule(agx.Vec3Vector vertices, ref agx.Vec2 radiusHeight, ref agx.AffineMatrix4x4 localRotation, ShapeOrientation.Orientation orientation) {
    bool ret = agxUtilSWIGPINVOKE.computeOrientedCapsule__SWIG_0(agx.Vec3Vector.getCPtr(vertices), ref radiusHeight, ref localRotation, (int)orientation);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without orientation: __SWIG_1.
  /// </summary>
  public static bool computeOrientedCapsule(agx.Vec3Vector vertices, ref agx.Vec2 radiusHeight, ref agx.AffineMatrix4x4 localRotation) {
    bool ret = agxUtilSWIGPINVOKE.computeOrientedCapsule__SWIG_1(agx.Vec3Vector.getCPtr(vertices), ref radiusHeight, ref localRotation);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For these scalar conversions, the doubles pass both ways with no managed arithmetic, so the
  /// formula lives entirely on the native side. The exception test still runs after each
  /// conversion.
  /// </summary>
  public static double convertSpringConstantToCompliance(double springConstant) {
    double ret = agxUtilSWIGPINVOKE.convertSpringConstantToCompliance(springConstant);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The inverse direction of the previous conversion, also computed natively.
  /// </summary>
  public static double convertComplianceToSpringConstant(double compliance) {
    double ret = agxUtilSWIGPINVOKE.convertComplianceToSpringConstant(compliance);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A single double in and out.
  /// </summary>
  public static double convertElasticityToCompliance(double elasticity) {
    double ret = agxUtilSWIGPINVOKE.convertElasticityToCompliance(elasticity);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The reverse of convertElasticityToCompliance, with the same single-double marshalling.
  /// </summary>
  public static double convertComplianceToElasticity(double compliance) {
    double ret = agxUtilSWIGPINVOKE.convertComplianceToElasticity(compliance);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes two inputs in the order dampingCoefficient, springConstant. Swapping them at the call
  /// site would still compile, because both are doubles.
  /// </summary>
  public static double convertDampingCoefficientToSpookDamping(double dampingCoefficient, double springConstant) {
    double ret = agxUtilSWIGPINVOKE.convertDampingCoefficientToSpookDamping(dampingCoefficient, springConstant);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-double layout, with spookDamping first and springConstant second.
  /// </summary>
  public static double convertSpookDampingToDampingCoefficient(double spookDamping, double springConstant) {
    double ret = agxUtilSWIGPINVOKE.convertSpookDampingToDampingCoefficient(spookDamping, springConstant);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read once from the native getter during type initialization. As a readonly field it keeps that
  /// value for the life of the process.
  /// </summary>
  public readonly static int IN_AGXUTIL = agxUtilSWIGPINVOKE.IN_AGXUTIL_get();
}

}
