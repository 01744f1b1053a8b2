// Stand-in for the native engine: one frame model behind the positions, rotations and transforms of
// bodies, geometries, shapes, assemblies, frames and observer frames. Each has a frame (a local
// matrix and a parent frame); world = local * parent's world, with row vectors and the translation
// in e30..e32, as the math structs in stubs/agx/math use.
using System;
using agx;

namespace agxNative {

public static partial class R {
  static Type[] frameHolders;
  static Type[] FrameHolders => frameHolders ??= new[] { T_Frame, T_ObserverFrame, T_RigidBody, T_Geometry, T_Shape, T_Assembly };

  internal static bool HasFrame(Obj o) {
    if (o == null) return false;
    foreach (var t in FrameHolders) if (Is(o, t)) return true;
    return false;
  }

  /// <summary>A frame is its own frame; anything else gets its frame on first use (getFrame).</summary>
  internal static Obj FrameOf(Obj o) => Is(o, T_Frame) ? o : Get(Child(o, "frame", T_Frame));

  static AffineMatrix4x4 Local(Obj f) => f.P.TryGetValue("$local", out var m) && m is AffineMatrix4x4 a ? a : AffineMatrix4x4.identity();

  internal static void SetLocal(Obj f, AffineMatrix4x4 m) { f.P["$local"] = m; }

  static Obj ParentFrame(Obj f) => f.P.TryGetValue("$parent", out var p) ? Get(p) : null;

  internal static AffineMatrix4x4 World(Obj f) {
    var m = Local(f);
    var p = ParentFrame(f);
    for (int depth = 0; p != null && p != f && depth < 64; depth++) {
      m = m * Local(p);
      p = ParentFrame(p);
    }
    return m;
  }

  static void SetWorld(Obj f, AffineMatrix4x4 w) {
    var p = ParentFrame(f);
    SetLocal(f, p == null ? w : w * World(p).inverse());
  }

  static Vec3? AsVec3(object[] a) {
    if (a.Length == 1 && a[0] is Vec3 v) return v;
    if (a.Length == 1 && a[0] != null && a[0].GetType().IsValueType && !a[0].GetType().IsPrimitive) return (Vec3)ConvTo(a[0], typeof(Vec3));
    if (a.Length == 3) return new Vec3(Convert.ToDouble(a[0]), Convert.ToDouble(a[1]), Convert.ToDouble(a[2]));
    return null;
  }

  static Quat? AsQuat(object[] a) {
    if (a.Length == 1 && a[0] is Quat q) return q;
    if (a.Length == 1 && a[0] is EulerAngles e) return new Quat(e);
    if (a.Length == 4 && Array.TrueForAll(a, x => x is double)) return new Quat((double)a[0], (double)a[1], (double)a[2], (double)a[3]);
    return null;   // an OrthoMatrix3x3 handle: no stored matrix to read
  }

  static bool FrameOp(string m, Obj self, object[] a, Type t, out object r) {
    r = null;
    if (!HasFrame(self)) return false;
    bool isFrame = Is(self, T_Frame);
    switch (m) {
      case "setPosition": case "setTranslate": case "setLocalPosition": case "setLocalTranslate": {
        var v = AsVec3(a);
        if (v == null) return false;
        var f = FrameOf(self);
        bool local = m.Contains("Local");
        var mat = local ? Local(f) : World(f);
        mat.setTranslate(v.Value);
        if (local) SetLocal(f, mat); else SetWorld(f, mat);
        return true;
      }
      case "setRotation": case "setRotate": case "setLocalRotation": case "setLocalRotate": {
        var q = AsQuat(a);
        // An OrthoMatrix3x3 handle is accepted but the rotation is left unchanged in this stub,
        // unlike AGX, where setRotation with an OrthoMatrix3x3 sets the rotation from that matrix.
        if (q == null) return a.Length == 1 && a[0] is H;
        var f = FrameOf(self);
        bool local = m.Contains("Local");
        var mat = local ? Local(f) : World(f);
        mat.setRotate(q.Value);
        if (local) SetLocal(f, mat); else SetWorld(f, mat);
        return true;
      }
      case "setTransform": case "setMatrix": case "setLocalTransform": case "setLocalMatrix": {
        if (a.Length != 1 || !(a[0] is AffineMatrix4x4 mat)) return false;
        var f = FrameOf(self);
        if (m.Contains("Local")) SetLocal(f, mat); else SetWorld(f, mat);
        return true;
      }
      case "getPosition": case "getTranslate": case "getLocalPosition": case "getLocalTranslate":
        if (a.Length != 0) return false;
        r = (m.Contains("Local") ? Local(FrameOf(self)) : World(FrameOf(self))).getTranslate();
        return true;
      case "getRotation": case "getRotate": case "getLocalRotation": case "getLocalRotate":
        if (a.Length != 0) return false;
        r = (m.Contains("Local") ? Local(FrameOf(self)) : World(FrameOf(self))).getRotate();
        return true;
      case "getTransform": case "getMatrix": case "getLocalTransform": case "getLocalMatrix":
        if (a.Length != 0) return false;
        r = m.Contains("Local") ? Local(FrameOf(self)) : World(FrameOf(self));
        return true;
      case "setParent" when isFrame:
      case "setParentFrame": {
        var f = FrameOf(self);
        var p = a.Length > 0 ? Get(a[0]) : null;
        if (p == null) f.P.Remove("$parent"); else f.P["$parent"] = FrameOf(p).Ref;
        r = true;
        return true;
      }
      case "getParent" when isFrame:
      case "getParentFrame":
        r = FrameOf(self).P.TryGetValue("$parent", out var pf) ? pf : null;
        return true;
    }
    return false;
  }
}
}
