/*
 * Lets a .NET subclass supply terrain tiles, terrain materials and raycast results to native
 * terrain code. The public constructor creates an owned native object and then connects directors.
 * For each of fetchTerrainTile, fetchTerrainMaterials and raycast that a subclass overrides, a
 * delegate is created and handed to the native object, which calls back through it into the
 * override. The public fetchTerrainTile and raycast use the same reflection test to choose between
 * two native entry points.
 */
namespace agxTerrain
{

using System;
using System.Runtime.InteropServices;

public class ExternalTerrainDataSource : TerrainDataSource {
  private HandleRef swigCPtr;
  /// <summary>
  /// These fields keep the callback delegates reachable while this wrapper lives, so the garbage
  /// collector does not collect a delegate that native code still calls.
  /// </summary>
  private SwigDelegateExternalTerrainDataSource_0 swigDelegate0;
  private SwigDelegateExternalTerrainDataSource_1 swigDelegate1;
  private SwigDelegateExternalTerrainDataSource_2 swigDelegate2;

  public ExternalTerrainDataSource(IntPtr cPtr, bool cMemoryOwn) : base(agxTerrainSWIGPINVOKE.ExternalTerrainDataSource_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ExternalTerrainDataSource obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxTerrainSWIGPINVOKE.ExternalTerrainDataSource_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public ExternalTerrainDataSource() : this(agxTerrainSWIGPINVOKE.new_ExternalTerrainDataSource(), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    // Connecting has to follow the chained constructor, because it needs the native pointer that
    // constructor stores.
    SwigDirectorConnect();
  }

  public override agx.RealVector fetchTerrainTile(TileSpecification ts, agx.Vec2i32 id) {
    // When a subclass overrides fetchTerrainTile, the explicit native entry is used, so a base
    // call from the override runs the native implementation instead of going back through the
    // director into the override. The returned vector wrapper owns its native vector.
    agx.RealVector ret = new agx.RealVector(SwigDerivedClassHasMethod("fetchTerrainTile", swigMethodTypes0) ? agxTerrainSWIGPINVOKE.ExternalTerrainDataSource_fetchTerrainTileSwigExplicitExternalTerrainDataSource(swigCPtr, TileSpecification.getCPtr(ts), id) : agxTerrainSWIGPINVOKE.ExternalTerrainDataSource_fetchTerrainTile(swigCPtr, TileSpecification.getCPtr(ts), id), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool raycast(agx.Vec3 start, agx.Vec3 end, ref agx.Vec3 raycastResult) {
    // Same dispatch choice as fetchTerrainTile; the ref argument carries the hit point back to the
    // caller.
    bool ret = SwigDerivedClassHasMethod("raycast", swigMethodTypes2) ? agxTerrainSWIGPINVOKE.ExternalTerrainDataSource_raycastSwigExplicitExternalTerrainDataSource(swigCPtr, start, end, ref raycastResult) : agxTerrainSWIGPINVOKE.ExternalTerrainDataSource_raycast(swigCPtr, start, end, ref raycastResult);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("fetchTerrainTile", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateExternalTerrainDataSource_0(SwigDirectorMethodfetchTerrainTile);
    if (SwigDerivedClassHasMethod("fetchTerrainMaterials", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateExternalTerrainDataSource_1(SwigDirectorMethodfetchTerrainMaterials);
    if (SwigDerivedClassHasMethod("raycast", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateExternalTerrainDataSource_2(SwigDirectorMethodraycast);
    // Delegates for methods a subclass does not override are still null here and are passed to the
    // native side as null.
    agxTerrainSWIGPINVOKE.ExternalTerrainDataSource_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Looks the method up on the runtime type, public or not, with the exact parameter types. Only
    // a declaring type strictly below ExternalTerrainDataSource counts; for a plain instance the
    // lookup finds this class's own method, and IsSubclassOf returns false.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ExternalTerrainDataSource));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodfetchTerrainTile(IntPtr ts, agx.Vec2i32 id) {
    // The native tile specification is wrapped without ownership, and the raw handle of the
    // returned vector goes back to native code.
    return agx.RealVector.getCPtr(fetchTerrainTile(new TileSpecification(ts, false), id)).Handle;
  }

  private IntPtr SwigDirectorMethodfetchTerrainMaterials(IntPtr ts, agx.Vec2i32 id, double maxHeight) {
    // Same pattern for materials, with maxHeight passed through unchanged.
    return SWIGTYPE_p_agx__VectorT_std__pairT_agxCollide__Geometry_p_unsigned_int_t_t.getCPtr(fetchTerrainMaterials(new TileSpecification(ts, false), id, maxHeight)).Handle;
  }

  /// <summary>
  /// raycastResult is passed by reference, so the hit point that the ref overload writes reaches
  /// the caller of this delegate.
  /// </summary>
  private bool SwigDirectorMethodraycast(agx.Vec3 start, agx.Vec3 end, ref agx.Vec3 raycastResult) {
    return raycast(start, end, ref raycastResult);
  }

  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(TileSpecification), typeof(agx.Vec2i32) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(TileSpecification), typeof(agx.Vec2i32), typeof(double) };
  /// <summary>
  /// MakeByRefType makes the lookup match raycast's ref parameter; a plain Vec3 entry would not
  /// match it.
  /// </summary>
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(agx.Vec3), typeof(agx.Vec3), typeof(agx.Vec3).MakeByRefType() };

  /// <summary>
  /// These signatures mirror the native callbacks: the tile and material callbacks take the tile
  /// specification as a raw pointer and return a raw pointer.
  /// </summary>
  public delegate IntPtr SwigDelegateExternalTerrainDataSource_0(IntPtr ts, agx.Vec2i32 id);
  public delegate IntPtr SwigDelegateExternalTerrainDataSource_1(IntPtr ts, agx.Vec2i32 id, double maxHeight);
  public delegate bool SwigDelegateExternalTerrainDataSource_2(agx.Vec3 start, agx.Vec3 end, ref agx.Vec3 raycastResult);
}

}
